/*
 * Defines a flat record of string properties for one rptSD27 report row, with no logic, defaults
 * or validation. Every value, including dates, ages and numbers, is held as text, so any
 * formatting is up to whoever fills it in. rptSD27Class inherits it unchanged.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    public class rptSD27Entity
    {
        public string District { get; set; }
        public string Province { get; set; }
        public string Sangkat { get; set; }
        public string ClassYear { get; set; }
        public string No { get; set; }
        public string Release { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Mark { get; set; }
        /// <summary>
        /// BirthDate and Age are independent strings; Age is not computed from BirthDate here.
        /// </summary>
        public string BirthDate { get; set; }
        public string Age { get; set; }
        public string Flaw { get; set; }
        public string Home { get; set; }
        public string HomeNoMoo { get; set; }
        public string SubDistrict { get; set; }
        /// <summary>
        /// Each parent's name is split into first and last name, unlike rptSD9Entity, which has a
        /// single FATHERNAME and MOTHERNAME.
        /// </summary>
        public string Father { get; set; }
        public string FatherLastName { get; set; }
        public string Mother { get; set; }
        public string MotherLastName { get; set; }
        public string Kongkern { get; set; }
        public string Noon1 { get; set; }
        public string Noon2 { get; set; }
        public string Noon3 { get; set; }
        public string Retire { get; set; }
        public string Book { get; set; }
        public string BookNo { get; set; }
        public string Year2 { get; set; }
        public string DateMonthYear { get; set; }
        public string Reason { get; set; }
        public string BookNos { get; set; }
        public string BookDate { get; set; }
        public string TrainYear { get; set; }
        public string Remark { get; set; }
    }
}
