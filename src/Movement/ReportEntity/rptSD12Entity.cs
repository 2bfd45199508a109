/*
 * Holds the values for one report of the Movement section as plain string properties with no
 * logic. Day, month and year parts, addresses and names are all text, so nothing here checks or
 * converts a value.
 */
namespace Sysaza.Client.WinApp.Movement.ReportEntity
{
    /// <summary>
    /// Every property starts out null and changes only when the code filling the object sets it;
    /// there is no constructor body or validation.
    /// </summary>
    public class rptSD12Entity
    {
        public string ndate { get; set; }
        public string people { get; set; }
        public string subject { get; set; }
        public string locationMove { get; set; }
        public string Data { get; set; }
        public string moveNameLastname { get; set; }
        /// <summary>
        /// A move date is split into three separate strings rather than held as one date value.
        /// </summary>
        public string moveDay { get; set; }
        public string moveMonth { get; set; }
        public string moveYear { get; set; }
        public string moveGovernor { get; set; }
        public string moveAttachfile { get; set; }
        public string moveMark { get; set; }
        public string moveBirthYear { get; set; }
        public string moveScar { get; set; }
        public string moveTypeArmy { get; set; }
        public string moveLastname { get; set; }
        public string moveType { get; set; }
        public string moveFloor { get; set; }
        public string moveNameFather { get; set; }
        public string moveNameMother { get; set; }
        public string moveHomeNo { get; set; }
        public string moveTrokSoi { get; set; }
        public string moveMoo { get; set; }
        public string moveDistrict { get; set; }
        public string moveAmphur { get; set; }
        public string moveProvince { get; set; }
        public string moveGorPlace { get; set; }
        public string moveProvinceBefore { get; set; }
        /// <summary>
        /// A second day, month and year set, kept apart from moveDay, moveMonth and moveYear.
        /// </summary>
        public string moveAddDay { get; set; }
        public string moveAddMonth { get; set; }
        public string moveAddYear { get; set; }
        /// <summary>
        /// Properties starting with o form a second address group, separate from the move* address
        /// properties above.
        /// </summary>
        public string oHomeNo { get; set; }
        public string oSoi { get; set; }
        public string oRoad { get; set; }
        public string oDistrict { get; set; }
        public string oAmphur { get; set; }
        public string oProvince { get; set; }
        public string loginAmphur { get; set; }

      
    }
}
