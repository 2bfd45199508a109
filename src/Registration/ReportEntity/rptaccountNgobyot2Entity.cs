/*
 * Holds one row of the budget account report: figures per class and year, each with an
 * Amount-prefixed partner, plus class totals and a heading year. Every value is a string, so all
 * arithmetic happens before the row is filled. Each class covers a different number of years, and
 * a year outside that range has no field at all.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// Row of the budget account report: amounts per class and year, with totals.
    /// </summary>
    public class rptaccountNgobyot2Entity
    {
        /// <summary>
        /// GongGen has years 1 to 12, NoonClass1 years 1 to 7, NoonClass2 years 1 to 10 and
        /// NoonClass3 years 1 to 6; the properties are listed by name, so Year10 and above come
        /// before Year2.
        /// </summary>
        public string AmountGongGenYear1 { get; set; }
        public string AmountGongGenYear10 { get; set; }
        public string AmountGongGenYear11 { get; set; }
        public string AmountGongGenYear12 { get; set; }
        public string AmountGongGenYear2 { get; set; }
        public string AmountGongGenYear3 { get; set; }
        public string AmountGongGenYear4 { get; set; }
        public string AmountGongGenYear5 { get; set; }
        public string AmountGongGenYear6 { get; set; }
        public string AmountGongGenYear7 { get; set; }
        public string AmountGongGenYear8 { get; set; }
        public string AmountGongGenYear9 { get; set; }
        public string AmountNoonClass1Year1 { get; set; }
        public string AmountNoonClass1Year2 { get; set; }
        public string AmountNoonClass1Year3 { get; set; }
        public string AmountNoonClass1Year4 { get; set; }
        public string AmountNoonClass1Year5 { get; set; }
        public string AmountNoonClass1Year6 { get; set; }
        public string AmountNoonClass1Year7 { get; set; }
        public string AmountNoonClass2Year1 { get; set; }
        public string AmountNoonClass2Year10 { get; set; }
        public string AmountNoonClass2Year2 { get; set; }
        public string AmountNoonClass2Year3 { get; set; }
        public string AmountNoonClass2Year4 { get; set; }
        public string AmountNoonClass2Year5 { get; set; }
        public string AmountNoonClass2Year6 { get; set; }
        public string AmountNoonClass2Year7 { get; set; }
        public string AmountNoonClass2Year8 { get; set; }
        public string AmountNoonClass2Year9 { get; set; }
        public string AmountNoonClass3Year1 { get; set; }
        public string AmountNoonClass3Year2 { get; set; }
        public string AmountNoonClass3Year3 { get; set; }
        public string AmountNoonClass3Year4 { get; set; }
        public string AmountNoonClass3Year5 { get; set; }
        public string AmountNoonClass3Year6 { get; set; }
        public string District { get; set; }
        /// <summary>
        /// Each Amount-prefixed field pairs with the unprefixed field of the same class and year,
        /// for example AmountNoonClass2Year4 with NoonClass2Year4; both are text, so no arithmetic
        /// links them here.
        /// </summary>
        public string GongGenYear1 { get; set; }
        public string GongGenYear10 { get; set; }
        public string GongGenYear11 { get; set; }
        public string GongGenYear12 { get; set; }
        public string GongGenYear2 { get; set; }
        public string GongGenYear3 { get; set; }
        public string GongGenYear4 { get; set; }
        public string GongGenYear5 { get; set; }
        public string GongGenYear6 { get; set; }
        public string GongGenYear7 { get; set; }
        public string GongGenYear8 { get; set; }
        public string GongGenYear9 { get; set; }
        public string NoonClass1Year1 { get; set; }
        public string NoonClass1Year2 { get; set; }
        public string NoonClass1Year3 { get; set; }
        public string NoonClass1Year4 { get; set; }
        public string NoonClass1Year5 { get; set; }
        public string NoonClass1Year6 { get; set; }
        public string NoonClass1Year7 { get; set; }
        public string NoonClass2Year1 { get; set; }
        public string NoonClass2Year10 { get; set; }
        public string NoonClass2Year2 { get; set; }
        public string NoonClass2Year3 { get; set; }
        public string NoonClass2Year4 { get; set; }
        public string NoonClass2Year5 { get; set; }
        public string NoonClass2Year6 { get; set; }
        public string NoonClass2Year7 { get; set; }
        public string NoonClass2Year8 { get; set; }
        public string NoonClass2Year9 { get; set; }
        public string NoonClass3Year1 { get; set; }
        public string NoonClass3Year2 { get; set; }
        public string NoonClass3Year3 { get; set; }
        public string NoonClass3Year4 { get; set; }
        public string NoonClass3Year5 { get; set; }
        public string NoonClass3Year6 { get; set; }
        /// <summary>
        /// TotalClass1, TotalClass2, TotalClass3 and TotalGongGen are stored rather than computed,
        /// so nothing here derives them from the year fields.
        /// </summary>
        public string TotalClass1 { get; set; }
        public string TotalClass2 { get; set; }
        public string TotalClass3 { get; set; }
        public string TotalGongGen { get; set; }
        /// <summary>
        /// headYear is one string for the whole row, separate from the numbered Year suffixes.
        /// </summary>
        public string headYear { get; set; }
    }
}
