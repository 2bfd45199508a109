/*
 * Holds the values for one rptSD41 record as plain strings, with no validation or conversion.
 * Every member is a get/set auto-property, so callers may fill fields in any order and any field
 * left unset stays null.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
	internal class rptSD41Entity
	{
		public string Firstname { get; set; }
		public string Lastname { get; set; }
		public string BirthDate { get; set; }
		public string FatherName { get; set; }
		public string MotherName { get; set; }
		/// <summary>
		/// Day, month and year are kept as separate strings, once with a w prefix and once with an
		/// n prefix, so formatting each part is up to whoever fills them.
		/// </summary>
		public string wDay { get; set; }
		public string wMonth { get; set; }
		public string wYear { get; set; }
		public string nDay { get; set; }
		public string nMonth { get; set; }
		public string nYear { get; set; }
		public string IDENTIFICATIONNUMBER { get; set; }
		public string HOMENO { get; set; }
		public string MOO { get; set; }
		public string DISTRICT { get; set; }
		public string SUBDISTRICT { get; set; }
		public string ROAD { get; set; }
		public string SOI { get; set; }
		public string TROK { get; set; }
		public string CITY { get; set; }
		/// <summary>
		/// The CENSUS-prefixed fields repeat the address layout above as a second, independent
		/// address that also carries a postal code, which the first set lacks.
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
		/// <summary>
		/// Age is a string as well, so no arithmetic or range check happens here.
		/// </summary>
		public string Age { get; set; }
		public string BookNo { get; set; }
		public string BookDistrict { get; set; }
		public string BookProvince { get; set; }
		public string TypeStudent { get; set; }
		public string Country { get; set; }
		public string TimeLine { get; set; }
		public string Ifcome { get; set; }
	}
}
