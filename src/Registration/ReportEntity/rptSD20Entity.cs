/*
 * Holds one row of the SD20 form with the person's names, age, birth year and addresses as plain
 * strings, and no logic.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD20 form printed by rptSD.SD20: the person and the census address.
    /// </summary>
    public class rptSD20Entity
    {
        public string Age { get; set; }
        public string BirthYear { get; set; }
        /// <summary>
        /// The CENSUS-prefixed fields and the plain HomeNo, Moo, Road, Soi, SubDistrict, Trok,
        /// District and Province fields are two independent address sets; nothing here fills one
        /// from the other.
        /// </summary>
        public string CENSUSCITY { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSHOMENO { get; set; }
        public string CENSUSMOO { get; set; }
        public string CENSUSPOSTALCODE { get; set; }
        public string CENSUSROAD { get; set; }
        public string CENSUSSOI { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string CENSUSTROK { get; set; }
        public string District { get; set; }
        public string FATHERNAME { get; set; }
        /// <summary>
        /// Fullname is one string, so any joining of name parts happens before the row is filled,
        /// while FATHERNAME and MOTHERNAME stay separate.
        /// </summary>
        public string Fullname { get; set; }
        public string HomeNo { get; set; }
        public string MOTHERNAME { get; set; }
        public string Moo { get; set; }
        public string Province { get; set; }
        public string Road { get; set; }
        public string Soi { get; set; }
        public string SubDistrict { get; set; }
        public string Trok { get; set; }
    }
}
