/*
 * Bundles four REGISTRATION records with an identifier and a start time; the constructor fills
 * every property, so a new instance holds non-null records, a fresh GUID string and the current
 * time.
 */
using System;
using System.Runtime.InteropServices;

namespace Sysaza.Client.WinApp.General
{
    public class RegistrationWraperClass
    {
        public REGISTRATION SD44 { get; set; }
        public REGISTRATION OtherComeRep { get; set; }
        public REGISTRATION Cencius { get; set; }
        public REGISTRATION Papers { get; set; }
        public String     RegisrationGUID { get; set; }
        public DateTime? InputStart { get; set; }

        public RegistrationWraperClass()
        {
            this.Cencius = new REGISTRATION();
            this.OtherComeRep = new REGISTRATION();
            this.Papers = new REGISTRATION();
            this.SD44 = new REGISTRATION();
            this.RegisrationGUID = Guid.NewGuid().ToString();
            // Local clock time, not UTC; the property is nullable, so callers can clear it later.
            this.InputStart = DateTime.Now;
        }
    }
}
