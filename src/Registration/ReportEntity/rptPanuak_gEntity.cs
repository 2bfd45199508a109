/*
 * Plain data holder of auto-properties with no logic. It is internal, since no access modifier is
 * given. Most values are strings and stay null until set. NoInt, Unit and SD16No are ints, so an
 * unset one reads as 0, which cannot be told apart from a real zero.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptPanuak_gEntity
    {
        public string SendHelp { get; set; }
        public int NoInt { get; set; }
        public int Unit { get; set; }
        public int SD16No { get; set; }
        public string Section { get; set; }
        public string Duty { get; set; }
        public string Year { get; set; }
        public string Amphor { get; set; }
        public string Province { get; set; }
        public string No { get; set; }
        public string FullName { get; set; }
        public string IdentificationNumber { get; set; }
        public string BirthDate { get; set; }
        public string Flaw { get; set; }
        public string CensusHomeNo { get; set; }
        public string CensusMoo { get; set; }
        public string CensusSubdistrict { get; set; }

        /// <summary>
        /// FatherName and MotherName are separate strings; nothing here combines them with
        /// FullName.
        /// </summary>
        public string FatherName { get; set; }
        public string MotherName { get; set; }

        /// <summary>
        /// Height is a string like the fields after it, so any numeric comparison or sorting must
        /// parse it first.
        /// </summary>
        public string Height { get; set; }
        public string Cheat { get; set; }
        public string Knowladge { get; set; }
        public string Occupation { get; set; }
        public string Regious { get; set; }
        public string Agreein { get; set; }
        public string Timeline { get; set; }
        public string ComeFlag { get; set; }
        public string UnitName { get; set; }
    }
}
