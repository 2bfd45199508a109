/*
 * Adds one user group (a UNIT row). The click handler rejects a blank name and assigns the next
 * UNIT_ID as the current maximum plus one. It then inserts and saves the row through the form's
 * own MyConnection and closes the form.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// เพิ่มกลุ่มผู้ใช้งาน: adds a UNIT (user group) for UserPermission's "add group" button.
    /// </summary>
    public partial class frmUnit : Telerik.WinControls.UI.RadForm
    {
        MyConnection connection = new MyConnection();

        public frmUnit()
        {
            InitializeComponent();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            if (txtUnitName.Text.Trim() == "")
            {
                Dialogs.Error("กรุณากรอกชื่อกลุ่มผู้ใช้งาน", "แจ้งเตือน");
                return;
            }
            // Casting to long? lets Max return null on an empty UNIT table instead of throwing,
            // and ?? 0 then gives the first group ID 1.
            long max = connection.UNITs.Select(unit => (long?)unit.UNIT_ID).Max() ?? 0;
            UNIT obj = new UNIT();
            obj.UNIT_ID = max + 1;
            obj.UNITNAME = txtUnitName.Text.Trim();
            connection.Add(obj);
            connection.SaveChanges();
            Dialogs.SaveComplete("บันทึกกลุ่มผู้ใช้งาน");
            this.Close();
        }
    }
}
