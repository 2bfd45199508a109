using System.Linq;
using Sysaza.Client.WinApp.Selection.Selection1;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    /// <summary>
    /// Shows the selection-day setup that the desks keep: the working times of the desks per
    /// selection date (SELECTION_TIMEs), read only. The code gives no more than the form's name.
    /// </summary>
    public class FrmMenuShowSetup : DeskDialog
    {
        public FrmMenuShowSetup()
            : base("แสดงการตั้งค่า", 640)
        {
            System.Windows.Forms.DataGridView grid = AddRow(null, new System.Windows.Forms.DataGridView { ReadOnly = true, AllowUserToAddRows = false });
            grid.Height = 300;
            grid.DataSource = clientApp.SELECTION_TIMEs.OrderBy(t => t.SELECTIONDATE).ToList()
                .Select(t => new { วันที่ = t.SELECTIONDATE.HasValue ? t.SELECTIONDATE.Value.ToString("d MMM yyyy") : "", โต๊ะ1 = t.TIMESTART_T1 + " - " + t.TIMEEND_T1, โต๊ะ2 = t.TIMESTART_T2 + " - " + t.TIMEEND_T2, โต๊ะ3 = t.TIMESTART_T3 + " - " + t.TIMEEND_T3 }).ToList();
            RadButton btnClose = new RadButton { Text = "ปิด" };
            btnClose.Click += (s, e) => Close();
            AddButtons(btnClose);
        }
    }
}
