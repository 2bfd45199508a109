/*
 * Holds registration details as plain settable properties with no validation or logic:
 * identity-paper fields, a birth date held in two forms, and two separate address sets, one
 * prefixed Paper and one prefixed Rep.
 */
using System;
using System;
namespace Sysaza.Client.WinApp.General
{
    public class classRegistration
    {
        /// <summary>
        /// Backing field for PaperIDNO; the property reads and writes it directly, so it behaves
        /// like the auto-properties.
        /// </summary>
        private string _PaperIDNO;
        /// <summary>
        /// The birth date is stored twice, as text here and as a DateTime below; nothing keeps the
        /// two in step.
        /// </summary>
        public string PaperIDBirthdate { set; get; }
        public DateTime PaperDtpBirthdate { set; get; }
        public string PaperBirthPlace { set; get; }
        public string PaperIDNO { get { return _PaperIDNO; } set { _PaperIDNO = value; } }
        public DateTime PaperIDNODate { set; get; }
        public string PaperIDNOPlace { set; get; }
        public string PaperHomeNo { set; get; }
        public string PaperRoad { set; get; }
        public string PaperTrok { set; get; }
        public string PaperSoi { set; get; }
        public string PaperMoo { set; get; }
        public string PaperDistrict { set; get; }
        public string PaperAmphur { set; get; }
        public string PaperProvince { set; get; }
        public string PaperPostcode { set; get; }
        public string RepHomeNo { set; get; }
        public string RepMoo { set; get; }
        public string RepSoi { set; get; }
        public string RepTrok { set; get; }
        public string RepSubDistrict { set; get; }
        public string RepDistrict { set; get; }
        public string RepProvince { set; get; }
        public string RepPostalCode { set; get; }
        public string RepRoad { set; get; }

        
    }
}
