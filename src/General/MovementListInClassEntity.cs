/*
 * A plain data holder for one row, with four string properties.
 */
namespace Sysaza.Client.WinApp.General
{
    public class MovementListInClassEntity
    {
        public string IDNO { get; set; }
        public string NAME { get; set; }
        public string MOVEFROM { get; set; }
        public string STATUS { get; set; }
    }
}
