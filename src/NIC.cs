/*
 * Holds a name, an IP string and a DHCP flag in public fields with non-null defaults, so unset
 * values read as empty or false.
 */
using System.Management;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Xml.XPath;
using System.IO.Ports;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;

namespace Sysaza.Client.WinApp
{
    class NIC
    {
        /// <summary>
        /// Name and IP start as empty strings rather than null, so callers can read them without
        /// null checks.
        /// </summary>
        public string Name = "";
        public string IP = "";
        public bool DHCPEnabled = false;
    }
}
