/*
 * Plain data holder of four string properties; each starts as null and nothing validates them.
 */
namespace Sysaza.Client.WinApp.General
{
    public class MovementListOutClassEntity
    {
        public string IDNO { get; set; }
        public string NAME { get; set; }
        public string MOVETO { get; set; }
        public string STATUS { get; set; }
    }
}
