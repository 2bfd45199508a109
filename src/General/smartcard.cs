/*
 * Declares a plain data class holding three optional numeric ids, with no logic or validation of
 * its own.
 */
using System.ServiceModel;
using System.Windows.Forms;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Telerik.WinControls.UI;

using System.Security.Cryptography;
using System.Net.Sockets;

using System.Xml.Xsl;

using System.Xml.Serialization;


namespace Sysaza.Client.WinApp.General
{
    public class smartcard
    {
        /// <summary>
        /// Each id starts as null until set, and any long value is accepted.
        /// </summary>
        public long? ProvinceId { get; set; }
        public long? AmphurId { get; set; }
        public long? DistrictId { get; set; }   
    }
}
