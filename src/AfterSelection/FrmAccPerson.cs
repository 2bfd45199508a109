using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// "ผลการดำเนินคดี" (prosecution results), opened by FormAfterSelectionMain and
    /// FormBeforeSelectionMain with no arguments. The code gives no more than the name and the
    /// button, so the form lists the rows of the table of that subject (BEFORE_KADEEs), read only.
    /// </summary>
    public class FrmAccPerson : RadForm
    {
        MyConnection connection = new MyConnection();
        RadGridView radGridView1 = new RadGridView();

        public FrmAccPerson()
        {
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ผลการดำเนินคดี";
            radGridView1.Dock = DockStyle.Fill;
            radGridView1.ReadOnly = true;
            this.Controls.Add(radGridView1);
            this.Load += (s, e) => radGridView1.DataSource = connection.BEFORE_KADEEs.OrderBy(k => k.ID).ToList()
                .Select(k => new { k.IDENTIFICATION, k.SELECTION_DATE, k.TYPE, k.PREMISE, k.MARK, k.DATETIME_END }).ToList();
        }
    }
}
