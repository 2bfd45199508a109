/*
 * Holds one record as internal-only, plain string auto-properties with no logic, so any field left
 * unset stays null.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class tellMoveOut2Entity
    {
        public string Tell { get; set; }
        public string No { get; set; }

        public string pk { get; set; }

        /// <summary>
        /// nDate is a string, so a date must be formatted by the caller before it is assigned here.
        /// </summary>
        public string nDate { get; set; }

        public string Subject { get; set; }
        public string Attach { get; set; }
        public string people { get; set; }

       /// <summary>
       /// The two address groups below mirror each other part for part, except that only the second
       /// has a postal code field.
       /// </summary>
       public string locationMovein { get; set; }

        /*ที่อยู่ปัจจุบัน*/
        public string HOMENO { get; set; }

        public string MOO { get; set; }
        public string DISTRICT { get; set; }
        public string SUBDISTRICT { get; set; }
        public string ROAD { get; set; }
        public string SOI { get; set; }
        public string TROK { get; set; }
        public string CITY { get; set; }

        /*ที่อยู่ตามทะเบียน*/
        public string CENSUSHOMENO { get; set; }
        /// <summary>
        /// These fields are set independently of the first group, so copying one address into the
        /// other is left to the caller.
        /// </summary>
        public string CENSUSMOO { get; set; }
        public string CENSUSTROK { get; set; }
        public string CENSUSSOI { get; set; }
        public string CENSUSROAD { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSCITY { get; set; }
        public string CENSUSPOSTALCODE { get; set; }
    
    }
}
