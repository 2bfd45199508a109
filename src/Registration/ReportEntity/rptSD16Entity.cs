/*
 * Holds one conscript per row for several reports as a flat set of properties, mostly strings that
 * are printed as given. A few fields are numeric, nullable or binary, and their defaults differ
 * from the string fields: ints start at 0, nullable values and the byte array at null. Several
 * names appear twice with different casing or spelling, and each one is its own independent
 * property.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the SD16 family of reports (selection-day result lists, work labels, account
    /// changes): one conscript per row, values as printed text.
    /// </summary>
    public class rptSD16Entity
    {
        public string ATD_DISEASE_SICKNESS { get; set; }
        public string Address { get; set; }
        public string Age { get; set; }
        public string Amphor { get; set; }
        public string BirthDate { get; set; }
        public string BirthYear { get; set; }
        public string BodyWeigth { get; set; }
        /// <summary>
        /// C, C2, C3, H, W and NoOrderBy are ints, so a row whose caller never sets them shows 0,
        /// not an empty value.
        /// </summary>
        public int C { get; set; }
        public int C2 { get; set; }
        public int C3 { get; set; }
        public string CENSUSCITY { get; set; }
        public string CENSUSDISTRICT { get; set; }
        public string CENSUSHOMENO { get; set; }
        public string CENSUSMOO { get; set; }
        public string CENSUSPOSTALCODE { get; set; }
        public string CENSUSSUBDISTRICT { get; set; }
        public string CertNumber { get; set; }
        public string CheckNumber { get; set; }
        public string FatherName { get; set; }
        public string Firstname { get; set; }
        public int H { get; set; }
        /// <summary>
        /// HasGeneratedMoveImage is a nullable bool, so it has three states, and null stays
        /// distinct from false for any code that tests it.
        /// </summary>
        public bool? HasGeneratedMoveImage { get; set; }
        public string Height { get; set; }
        public string IDENTIFICATIONNUMBER { get; set; }
        public string Lastname { get; set; }
        public string Mark { get; set; }
        public string Measuresult { get; set; }
        public string Monk { get; set; }
        public string MotherName { get; set; }
        /// <summary>
        /// MoveBitmapClass holds raw bytes and is null when unset; the property hands back the same
        /// array it was given, so changing that array later changes what the row holds.
        /// </summary>
        public byte[] MoveBitmapClass { get; set; }
        public string No { get; set; }
        /// <summary>
        /// NoOrderBy is an int while No is text: sorting on NoOrderBy puts 2 before 10, whereas
        /// sorting on No as a string puts "10" before "2".
        /// </summary>
        public int NoOrderBy { get; set; }
        public string NoSD1 { get; set; }
        public string Noted { get; set; }
        public string PTTYPENAME { get; set; }
        /// <summary>
        /// PersonPid and personPid, like Mark and mark, differ only in case and are separate
        /// properties, so setting one leaves the other at its default.
        /// </summary>
        public long? PersonPid { get; set; }
        public string Rebel { get; set; }
        public string ResultCome { get; set; }
        public string ResultLast { get; set; }
        public string ResultSick { get; set; }
        public string SD43NO { get; set; }
        public string SICK_REASON { get; set; }
        public string SelectAmphor { get; set; }
        public string SelectProvince { get; set; }
        public string SelectYear { get; set; }
        /// <summary>
        /// SelectionTeam is a nullable long and stays null unless the caller sets it.
        /// </summary>
        public long? SelectionTeam { get; set; }
        public string Type { get; set; }
        public string TypeName125 { get; set; }
        public string TypeName34 { get; set; }
        public int W { get; set; }
        public string Weight { get; set; }
        public string YEARS { get; set; }
        public string amphur { get; set; }
        public string birthDay { get; set; }
        public string icheck1 { get; set; }
        public string icheck2 { get; set; }
        public string icheck3 { get; set; }
        public string icheck4 { get; set; }
        public string icheck5 { get; set; }
        public string icheck6 { get; set; }
        public string mark { get; set; }
        public string mark_E { get; set; }
        public string name { get; set; }
        public string pTitleName { get; set; }
        public long? personPid { get; set; }
        public string radioType1 { get; set; }
        public string radioType2 { get; set; }
        public string rdbPrint { get; set; }
        public string reMark { get; set; }
        public string reason { get; set; }
        public string releaseMonths { get; set; }
        public string text5 { get; set; }
        public string text6 { get; set; }
        public string textNo { get; set; }
        public string yYear { get; set; }
    }
}
