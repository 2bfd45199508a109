/*
 * An empty class with only a parameterless constructor. It holds no state and does nothing.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Registration.Report
{
    class rptSD6Class
    {
       

        public rptSD6Class()
        {

        }

    }
}
