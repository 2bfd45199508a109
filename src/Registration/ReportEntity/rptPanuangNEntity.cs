/*
 * Holds one record of text values as plain auto-properties, with no logic or checks; unset fields
 * stay null.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// No access modifier is given, so this class is internal and visible only inside its own
    /// assembly.
    /// </summary>
    class rptPanuangNEntity
    {
        public string District { get; set; }

        public string Province { get; set; }

        public string SelectionDate { get; set; }

        public string ToChabubTee { get; set; }

        public string TypeAcc { get; set; }

        public string NRSlemtee { get; set; }

        public string TangPenlemtee { get; set; }

        public string No { get; set; }

        public string TangPenChabubTee { get; set; }

        public string Subdistrict { get; set; }

        public string Noted { get; set; }

        public string Remark { get; set; }


    }
}
