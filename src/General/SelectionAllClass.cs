/*
 * Mutable record with no behaviour, carrying identity, name, age and screening values that outside
 * code sets and reads unchecked.
 */
using System;

namespace Sysaza.Client.WinApp.General
{
    /// <summary>
    /// Without an access modifier the class is internal, so it is visible only inside its own
    /// assembly.
    /// </summary>
    class SelectionAllClass
    {
        public int IndexID { get; set; }
        public string BirthYear { get; set; }
        public string NoSD16 { get; set; }
        public string Classify { get; set; }
        public string Orthersick { get; set; }
        public string Height { get; set; }
        public string cheat { get; set; }
        public string NOsd43 { get; set; }
        public string Noted { get; set; }
        public int runningID { get; set; }

        public string ID { get; set; }

        public string PersonType { get; set; }
        public string Size { get; set; }
        public string Flag { get; set; }
        /// <summary>
        /// Index and Age are nullable and can be absent, whereas IndexID and runningID default to
        /// zero when unset.
        /// </summary>
        public int? Index { get; set; }
        public string IdCardNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int? Age { get; set; }
        public string id1 { get; set; }
        public string Bom { get; set; }
    }
}
