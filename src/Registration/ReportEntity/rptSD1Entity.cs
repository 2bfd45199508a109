/*
 * Carries the values for one record as settable auto-properties, with no constructors, methods or
 * checks. Nearly every field is a string, so callers must format dates, numbers and ages before
 * assigning them. ReportToDateTime is the only typed value, which is why System is imported.
 */
using System;

namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    public class rptSD1Entity
    {
        public string position1 { get; set; }

        public string position2 { get; set; }

        public string NOsd9 { get; set; }

        public string lemNOsd9 { get; set; }

        public string idCardDay { get; set; }

        /// <summary>
        /// This CENSUS-prefixed group holds one address split into separate parts, kept apart from
        /// the Father-prefixed address fields further down.
        /// </summary>
        public string CENSUSHOMENO { get; set; }
        public string CENSUSMOO { get; set; }
        public string CENSUSTROK { get; set; }
        public string CENSUSSOI { get; set; }
        public string CENSUSROAD { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSCITY { get; set; }
        public string CENSUSPOSTALCODE { get; set; }
        public string yearAfterNo { get; set; }
        
        public string userdistrict { get; set; }
        public string SubDistrict { get; set; }

        public string RunningNo { get; set; }
        /// <summary>
        /// As a DateTime struct this is never null, unlike the strings; when left unset it reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ReportToDateTime { get; set; }
        /// <summary>
        /// WrittenDate and wDay, wMonth, wYear are independent strings, and nothing here keeps them
        /// in step, so the caller must set them consistently.
        /// </summary>
        public string WrittenDate { get; set; }
        public string Salutation { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string IdentificationNumber { get; set; }
        public string Zodiac { get; set; }
        public string BirthDate { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string MotherNationality { get; set; }
        public string FatherHomeNo { get; set; }
        public string FatherSoi { get; set; }
        public string FatherMoo { get; set; }
        public string FatherSubDistrict { get; set; }
        public string FatherDistrict { get; set; }
        public string FatherCity { get; set; }
        public string REGISTRATIONID { get; set; }
        public string EDUCATION { get; set; }
        public string SKILL { get; set; }
        public string OCCUPATION { get; set; }
        public string FLAW { get; set; }
        public string FATHERNATIONALITY { get; set; }
        public string PHONENUMBER { get; set; }
        public string RELIGIOUS { get; set; }
        /// <summary>
        /// IDX, ID and IdCardNo have no link to IdentificationNumber or GovernmentID; each is set
        /// on its own.
        /// </summary>
        public string IDX { get; set; }
        public string ID { get; set; }
        public string IdCardNo { get; set; }
        public string IdCardIssueBy { get; set; }
        /// <summary>
        /// Age is a plain string and is not derived from BirthDate, so the caller supplies it
        /// already worked out.
        /// </summary>
        public string Age { get; set; }
        public string FatherRoad { get; set; }
        public string FatherTrok { get; set; }
        public string wDay { get; set; }
        public string wMonth { get; set; }
        public string wYear { get; set; }

        public string GovernmentID { get; set; }
    }
}
