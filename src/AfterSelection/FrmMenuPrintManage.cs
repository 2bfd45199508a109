using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.AfterSelection;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// "บัญชี ก" (accounts), opened by FormAfterSelectionMain's button of that name. The code gives
    /// no more than the name, so the menu holds the account report screens of this folder that
    /// nothing else opens, one button each.
    /// </summary>
    public class FrmMenuPrintManage : RadForm
    {
        public FrmMenuPrintManage()
        {
            this.ClientSize = new System.Drawing.Size(520, 290);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "บัญชี ก";
            AddButton(0, "บัญชียอดจำนวนทหารกองเกิน", () => new FrmMenu_PrintAccountGonggen());
            AddButton(1, "บัญชีงบยอดจำนวนทหารกองประจำการและทหารกองหนุนประเภทที่ 2", () => new FrmMenu_PrintAccountGonggenAndGongNoon());
            AddButton(2, "ปกใน สด.27", () => new FrmMenu_PrintAccountGonggenSD27());
            AddButton(3, "บัญชียอดจำนวนทหารกองหนุนประเภทที่ 1", () => new FrmMenu_PrintAccountGongGenProjamgan2());
            AddButton(4, "งบยอด 1", () => new FrmMenu_printaccountNgobYot1());
            AddButton(5, "งบยอด 2", () => new FrmMenu_printaccountNgobYot2());
        }

        // Buttons in two columns of three; each opens its screen modally, as the main menu does.
        private void AddButton(int i, string text, Func<Form> open)
        {
            RadButton button = new RadButton();
            button.Location = new System.Drawing.Point(15 + (i % 2) * 250, 15 + (i / 2) * 90);
            button.Size = new System.Drawing.Size(240, 80);
            button.Text = text;
            button.Click += (s, e) => open().ShowDialog();
            this.Controls.Add(button);
        }
    }
}
