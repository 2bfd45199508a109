/*
 * Carries twelve string auto-properties grouped under one region, with no methods or validation.
 * Every value, including dates and amounts, is held as raw text and starts as null.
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
    public class selectionRED
    {
        #region Public Properties

        /// <summary>
        /// Province, District and runningID are grouped apart from the later fields but are set and
        /// read in the same way.
        /// </summary>
        public string Province { get; set; }
        public string District { get; set; }
        public string runningID { get; set; }

        public string ID { get; set; }
        public string IdentificationNumber { get; set; }
        public string IDno { get; set; }
        /// <summary>
        /// Date is kept as text, so nothing here checks its format; callers must parse it before
        /// comparing dates.
        /// </summary>
        public string Date { get; set; }
        public string Section { get; set; }
        public string Duty { get; set; }
        public string SendHelp { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Amount is also a string, so sums or comparisons need parsing first, and text that is not
        /// a number is only caught at that point.
        /// </summary>
        public string Amount { get; set; }

        #endregion Public Properties
    }
}
