/*
 * Public empty class with a default constructor and no fields or methods.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    public class rptSD7Class
    {
        public rptSD7Class()
        {
        }
    }
}
