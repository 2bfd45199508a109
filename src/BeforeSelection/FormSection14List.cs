/*
 * Shows, in a read-only grid, every exception whose TYPE starts with "EX-14". Each exception is
 * joined to the person's registration by identification number and numbered in IDX order. The grid
 * is filled once, in the Load handler, with ExceptionalList rows whose address names come from the
 * Common lookups.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    /// <summary>
    /// The list of the workspace's "ยกเว้น" group: the exemptions under section 14 (TYPE EX-14-n),
    /// one ExceptionalList row per person.
    /// </summary>
    public class FormSection14List : RadForm
    {
        private MyConnection connection = new MyConnection();
        private RadGridView radGridView1;

        public FormSection14List()
        {
            this.radGridView1 = new RadGridView();
            this.SuspendLayout();
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.radGridView1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FormSection14List";
            this.Text = "รายการการผ่อนผัน";
            this.Load += new System.EventHandler(this.FormSection14List_Load);
            this.ResumeLayout(false);
        }

        private void FormSection14List_Load(object sender, EventArgs e)
        {
            // This is an inner join: an exception with no registration row is dropped, and one
            // matching several registration rows appears once per match. ToList fetches the rows
            // so the indexed Select below runs in memory.
            var rows = (from exc in connection.EXCEPTIONALs
                        join regist in connection.REGISTRATIONs on exc.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                        where exc.TYPE.StartsWith("EX-14")
                        orderby exc.IDX
                        select new { exc, regist }).ToList();
            radGridView1.DataSource = rows.Select((r, i) => new ExceptionalList
            {
                IDNO = (i + 1).ToString(),
                NAME = r.regist.FIRSTNAME,
                LASTNAME = r.regist.LASTNAME,
                IDCARD = r.regist.IDENTIFICATIONNUMBER,
                BIRTHYEAR = r.regist.BIRTHDATE == null ? "" : r.regist.BIRTHDATE.Value.ToString("yyyy"),
                TAMBON = Common.GetSubDistrict(r.regist.CENSUSSUBDISTRICT),
                AMPHUR = Common.GetDistrict(r.regist.CENSUSDISTRICT),
                PROVINCE = Common.GetProvince(r.regist.CENSUSCITY)
            }).ToList();
        }
    }
}
