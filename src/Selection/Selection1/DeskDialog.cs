using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    /// <summary>
    /// Plain layout for the small selection-day dialogs (date, times, deferment, exemption,
    /// request, category): a caption column and a control column, one row every 32 pixels.
    /// </summary>
    public class DeskDialog : RadForm
    {
        protected MyConnection clientApp = new MyConnection();
        int row;

        protected DeskDialog(string title, int width)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(width, 60);
        }

        /// <summary>Adds one row: a caption (when given) and the control beside it.</summary>
        protected T AddRow<T>(string caption, T control, string text = null) where T : Control
        {
            int y = 12 + row++ * 32;
            if (caption != null)
                Controls.Add(new RadLabel { Text = caption, Location = new Point(12, y + 3), Size = new Size(150, 24) });
            control.Location = new Point(caption != null ? 168 : 12, y);
            control.Size = new Size(ClientSize.Width - control.Left - 12, 26);
            if (text != null) control.Text = text;
            Controls.Add(control);
            ClientSize = new Size(ClientSize.Width, y + 80);
            return control;
        }

        /// <summary>Adds the closing row of buttons; the first is the accept button.</summary>
        protected void AddButtons(params RadButton[] buttons)
        {
            int y = 8 + System.Linq.Enumerable.Max(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Control>(Controls), c => c.Bottom));
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(ClientSize.Width - 12 - (buttons.Length - i) * 106, y);
                buttons[i].Size = new Size(100, 30);
                Controls.Add(buttons[i]);
            }
            AcceptButton = buttons[0];
            ClientSize = new Size(ClientSize.Width, y + 42);
        }
    }
}
