// Stand-in for AmiAgent, the client library of the online population registry. The registry is a
// server that cannot be reached from here, so the client finds no one: every lookup answers null.
// Only what the program uses is here: the client class and the person record its forms read.
namespace AmiAgent
{
    /// <summary>Client of the online population registry.</summary>
    public class AmiAgent
    {
        /// <summary>
        /// Looks up a person by the 13-digit citizen ID. The registry is not available, so the
        /// answer is always null (no data).
        /// </summary>
        public PersonData GetPersonData(string pid)
        {
            return null;
        }
    }

    /// <summary>
    /// A person as the registry gives it. DOB is yyyymmdd (Buddhist-era year). Addr holds the
    /// address parts separated by '#'. FFName/MFName are the father's and mother's first names,
    /// and FNat/MNat their nationalities.
    /// </summary>
    public class PersonData
    {
        public string PID { get; set; }
        public string DOB { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string Addr { get; set; }
        public string FFName { get; set; }
        public string MFName { get; set; }
        public string FNat { get; set; }
        public string MNat { get; set; }
    }
}
