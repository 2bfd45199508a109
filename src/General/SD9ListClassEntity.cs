/*
 * Holds five string properties per record as a plain data carrier with no logic; each starts as
 * null until a caller assigns it, and nothing here validates or converts the values.
 */
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Sysaza.Client.WinApp.General
{
    public class SD9ListClassEntity
    {
        /// <summary>
        /// IDNO is separate from the other four properties and can be set on its own.
        /// </summary>
        public string IDNO { get; set; }
        public string txtbookno { get; set; }
        public string txtnumber { get; set; }
        public string txtyear { get; set; }
        public string txtmark { get; set; }
    }
}
