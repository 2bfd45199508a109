/*
 * Shows the people of account type 1 for a chosen selection date in a read-only grid built
 * entirely in code. The constructor creates and places the date picker and the grid. Every change
 * of the picker's date reruns a query that joins registrations to selections and rebinds the grid.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// FormSD16Print's "บัญชีคนหลีกเลี่ยงขัดขืน": the SD16 evaders (account type 1) of a selection
    /// date, in SD16 order.
    /// </summary>
    public class FormBeforeSection16 : RadForm
    {
        private MyConnection connection = new MyConnection();
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private RadGridView radGridView1;

        public FormBeforeSection16()
        {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radGridView1 = new RadGridView();
            this.SuspendLayout();
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            // Nothing sets the picker's value, so no ValueChanged fires at construction and the
            // grid stays empty until the user picks another date.
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.radGridView1.Location = new System.Drawing.Point(12, 45);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.Size = new System.Drawing.Size(700, 350);
            this.ClientSize = new System.Drawing.Size(725, 410);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.radGridView1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FormBeforeSection16";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "บัญชีคนหลีกเลี่ยงขัดขืน";
            this.ResumeLayout(false);
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Date drops the time of day, so only selection dates stored at midnight of that day
            // pass the equality test.
            DateTime day = dateTimePicker1.Value.Date;
            // The join, filter and SD16NO ordering run in the query. After ToList the projection
            // runs in memory and joins first and last name with two spaces. The inner join leaves
            // out registrations that have no matching selection row.
            radGridView1.DataSource = (from ss in connection.REGISTRATIONs
                                       join sc in connection.SELECTIONs on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER
                                       where sc.PERSONTYPE == "1" && sc.SELECTIONDATE.Value == day
                                       orderby sc.SD16NO
                                       select new { ss, sc }).ToList()
                                       .Select(r => new { No = r.sc.SD16NO, IDENTIFICATIONNUMBER = r.sc.IDENTIFICATIONNUMBER, Firstname = r.ss.FIRSTNAME + "  " + r.ss.LASTNAME }).ToList();
        }
    }
}
