/*
 * Holds one record as nine settable string properties with no logic of its own, and each property
 * stays null until it is assigned.
 */
namespace Sysaza.Client.WinApp.General
{
    public class RegistrationListSelectionPlace
    {
        public string ID { get; set; }
        public string runningNO { get; set; }
        public string Amphor { get; set; }
        public string idno { get; set; }
        /// <summary>
        /// Day and Time are plain strings, so no date or time format is checked here.
        /// </summary>
        public string Day { get; set; }
        public string Time { get; set; }
        public string Place { get; set; }
        public string Mark { get; set; }
        public string Tambon { get; set; }
    }
}
