/*
 * Shows a two-button menu. One button opens the section 27(4) deferment form and the other opens
 * the section-14 exemption list. Each form opens modally, so its click handler returns only after
 * that form closes.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Exceptional.WorkingForms;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// The exceptions menu ("งานจำหน่าย"): the section 27(4) deferments and the exemption list.
    /// </summary>
    public class FormExceptionMain : RadForm
    {
        private RadButton btn27_4;
        private RadButton btnExceptionList;

        public FormExceptionMain()
        {
            this.btn27_4 = new RadButton();
            this.btnExceptionList = new RadButton();
            this.SuspendLayout();
            this.btn27_4.Location = new System.Drawing.Point(12, 14);
            this.btn27_4.Name = "btn27_4";
            this.btn27_4.Size = new System.Drawing.Size(180, 100);
            this.btn27_4.Text = "ผ่อนผันตามมาตรา 27(4)";
            this.btn27_4.Click += new System.EventHandler(this.btn27_4_Click);
            this.btnExceptionList.Location = new System.Drawing.Point(200, 14);
            this.btnExceptionList.Name = "btnExceptionList";
            this.btnExceptionList.Size = new System.Drawing.Size(180, 100);
            this.btnExceptionList.Text = "รายการการผ่อนผัน";
            this.btnExceptionList.Click += new System.EventHandler(this.btnExceptionList_Click);
            this.ClientSize = new System.Drawing.Size(394, 128);
            this.Controls.Add(this.btn27_4);
            this.Controls.Add(this.btnExceptionList);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Name = "FormExceptionMain";
            // CenterParent centres this menu on its owner form and takes effect only when the
            // caller supplies one.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "งานจำหน่าย";
            this.ResumeLayout(false);
        }

        private void btn27_4_Click(object sender, EventArgs e)
        {
            // A fresh form is created on every click, so no state carries over between openings.
            new FormException27_4().ShowDialog();
        }

        private void btnExceptionList_Click(object sender, EventArgs e)
        {
            // The list shown here holds the EX-14 exemptions, which are loaded from the database
            // when that form loads. It does not show the section 27(4) entries.
            new FormSection14List().ShowDialog();
        }
    }
}
