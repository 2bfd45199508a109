/*
 * Report row type that adds no members of its own, so it carries exactly the string properties it
 * inherits from rptSD12Entity.
 */
using System.Windows.Forms;

using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;



using Sysaza.Client.WinApp.Movement.ReportEntity;


namespace Sysaza.Client.WinApp.Movement.Report
{
    public class rptSD12Class : rptSD12Entity // ---ต้องรีเข้ามาเอาค่าจาก Entity basic
    {

        public rptSD12Class()
        {
        }
    }
}
