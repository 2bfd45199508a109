/*
 * Runs a user-account admin form: it creates logins, changes passwords and permission groups, and
 * deletes logins, all through one shared connection. Each MS_USER row is tied to a PERSONAL row
 * whose IDNUMBER equals the USERNAME, and that PERSONAL row holds the CREATEUSER flag and
 * USERPERMISSION_ID. Double-clicking a grid row puts the form into edit mode: it remembers the
 * selected username and stored password hash in fields, which the password-save handler later
 * checks. After each create, edit or delete, the user combo and the grid are rebuilt from the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Security.Cryptography;

namespace Sysaza.Client.WinApp
{
    public partial class manageuser : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Username of the row last double-clicked in the grid, taken from grid column 6 after
        /// backIdPadding.
        /// </summary>
        private string strid;
        /// <summary>
        /// Stored password hash of the double-clicked account; the password-save handler compares
        /// the hashed current-password box against it.
        /// </summary>
        private string strpass;
        private string funcSearch;
        /// <summary>
        /// Incremented by the delete handler's self-check loop and never reset or read in the shown
        /// code.
        /// </summary>
        private int countdel;
        /// <summary>
        /// Single connection shared by every handler, so all queries, adds, deletes and SaveChanges
        /// calls go through the same object for the form's lifetime.
        /// </summary>
        MyConnection connection = new MyConnection();        

        public manageuser()
        {

            
            InitializeComponent();

            // Fills the permission-group combo before Load runs, so it is populated before the
            // grid or user combo.
            Sysaza.Client.WinApp.General.Common.GetUnit(connection, radComboBox1);
            
            
        }

        private void manageuser_Load(object sender, EventArgs e)
        {
            General.Common.getUser(connection, cboUser);
            // Index 1 is the second item. Setting it raises cboUser_SelectedIndexChanged, which
            // copies that item's value into txtUsername; index 0 is skipped by that handler.
            cboUser.SelectedIndex = 1;
            loadGridUser();
            // The save-password button stays disabled until a grid row is double-clicked, because
            // its handler needs strpass to have been set.
            radToggleButton1.Enabled = false;
        }

        #region MD5
        /// <summary>
        /// Encodes the input as UTF-8, hashes it with MD5 and writes each of the 16 bytes as two
        /// lowercase hex digits, giving a 32-character string. For example, byte 0x0A becomes "0a".
        /// Both the create and change-password handlers store and compare passwords in this form.
        /// </summary>
        public string GetMD5Hash(string input)
        {
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(input);
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                s.Append(b.ToString("x2").ToLower());
            }
            return s.ToString();
        }
        #endregion

        #region บันทึกผู้ใช้
        private void radToggleButton2_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Rejects the new login if any MS_USER already has this username; the checks run in
            // order and the first failure shows an error and stops.
            var username = from basicData in connection.MS_USERs
                        where basicData.USERNAME == txtUsername.Text
                        select basicData;
            var dataUser = username.ToList<MS_USER>();
            if (dataUser.Count > 0)
            {
                General.Dialogs.Error("มีผู้ใช้งานอยู่แล้ว","แจ้งเตือน");
                return;
            }

            if (txtNewpass.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกรหัสผ่านใหม่", "แจ้งเตือน");
                return;
            }
            if (txtNewpass2.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกรหัสผ่านใหม่อีกครั้ง", "แจ้งเตือน");
                return;
            }
            if (txtNewpass.Text != txtNewpass2.Text)
            {
                General.Dialogs.Error("รหัสผ่านอีกครั้งไม่ตรงกัน", "แจ้งเตือน");
                return;
            }
            if (radComboBox1.Text == "")
            {
                General.Dialogs.Error("กรุณาเลือกกลุ่มผู้ใช้งาน", "แจ้งเตือน");
                return;
            }
            
            // Takes the highest IDX and adds one. For example, if the largest IDX is 41, the new
            // user gets 42.
            var maxid = (from basicData in connection.MS_USERs
                         orderby basicData.IDX descending
                         select basicData.IDX).FirstOrDefault();
            maxid = int.Parse(maxid.ToString()) + 1;

            MS_USER user = new MS_USER();
            user.USERNAME = txtUsername.Text;
            user.USERPASSWORD = GetMD5Hash(txtNewpass.Text);
            user.IDX = maxid;
 

            connection.Add(user);
            connection.SaveChanges();
            
            // Links the login to its personnel record by setting CREATEUSER to "t" and storing the
            // chosen group id. This is skipped when no PERSONAL row has this IDNUMBER, and then
            // the new user does not appear in the grid's join.
            var data = (from basicData in connection.PERSONALs
                        where basicData.IDNUMBER == txtUsername.Text
                        select basicData).FirstOrDefault();
            if (data != null)
            {
                data.CREATEUSER = "t";
                data.USERPERMISSION_ID = radComboBox1.SelectedValue.ToString();
                connection.Add(data);
                connection.SaveChanges();
            }
            // Removes the MS_USER row with this fixed username, if one exists, after every
            // successful create.
            var card = (from basicData in connection.MS_USERs
                        where basicData.USERNAME == "1111111111111"
                        select basicData).FirstOrDefault();
            if (card != null)
            {
                connection.Delete(card);
                connection.SaveChanges();
            }
            

            General.Dialogs.SaveComplete("บันทึกข้อมูลผู้ใช้");
            
            // Clears the data source before refilling the user combo and resets to index 0, which
            // the combo's change handler ignores.
            cboUser.DataSource = null;
            General.Common.getUser(connection, cboUser);
            loadGridUser();
            cboUser.SelectedIndex = 0;

            txtUsername.Text = "";
            txtpassCurrent.Text = "";
            txtNewpass.Text = "";
            txtNewpass2.Text = "";
        }

        #endregion

        /// <summary>
        /// Inner-joins logins to personnel records on USERNAME = IDNUMBER, so logins without a
        /// PERSONAL row are not listed. Row numbers start at 1 in join order.
        /// </summary>
        private void loadGridUser()
        {
            var query = from personal in connection.MS_USERs
                        join register in connection.PERSONALs
                       on personal.USERNAME equals register.IDNUMBER
                       
                        select new { personal, register };
            var data = query.ToList();

            List<General.RegistrationListUser> lrg = new List<General.RegistrationListUser>();
            int countItem = 1;
            foreach (var item in data)
            {

                General.RegistrationListUser rl = new General.RegistrationListUser();
                rl.idno = countItem.ToString();
                rl.Rank = General.Common.GETNAMERank(item.register.RANK_ID.ToString());
                rl.NAME = item.register.NAME;
                rl.LASTNAME = item.register.LASTNAME;
                // The district suffix comes from the logged-in profile's DistrictId, not from the
                // listed person's record, so every row gets the same suffix.
                rl.POSITION = General.Common.GetNamePosition(item.register.POSITION_ID.ToString()) + General.Common.GetDistrict(General.Common.Profiles.DistrictId.ToString());
                rl.IDCARDNO = General.Common.format_id(item.register.IDNUMBER);
                rl.USERNO = item.register.CARDNO;



                // Runs one query per row, matching the group by comparing UNIT_ID as text with the
                // stored USERPERMISSION_ID string; it yields null when no unit matches.
                rl.UserGroup = (from ss in connection.UNITs
                                where ss.UNIT_ID.ToString() == item.register.USERPERMISSION_ID
                                select ss.UNITNAME).FirstOrDefault();

                lrg.Add(rl);
                countItem++;
            }
            radGridView1.DataSource = lrg;
            radGridView1.GridElement.RowHeight = 60;
        }

        private void cboUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and empty selections are ignored, so resetting the combo to 0 leaves
            // txtUsername unchanged.
            if (cboUser.SelectedIndex > 0 && cboUser.SelectedValue != null && cboUser.Text != "")
            {
                txtUsername.Text = cboUser.SelectedValue.ToString();
            }
        }
        #region จัดการผู้ใช้

        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Column 6 holds the formatted ID; backIdPadding turns it back into the form stored in
            // USERNAME.
            strid = General.Common.backIdPadding(e.Row.Cells[6].Value.ToString());

            var account = (from user in connection.MS_USERs

                           where user.USERNAME == strid
                           select user).FirstOrDefault();
            if (account == null)
            {
                General.Dialogs.Error("ไม่มีข้อมูลของผู้ใช้งานนี้", "ผิดพลาด");
                return;
            }
            if (account != null)
            {
                strpass = account.USERPASSWORD;                
                
                // Switches to edit mode: it disables creating, enables the save-password button
                // and shows the current-password box with its label.
                radToggleButton2.Enabled = false;
                radToggleButton1.Enabled = true;
                txtpassCurrent.Enabled = true;
                radLabel3.Enabled = true;
                txtpassCurrent.Visible = true;
                radLabel3.Visible = true;
                var personal = (from person in connection.PERSONALs
                                where person.IDNUMBER == strid
                                select person).FirstOrDefault();
                // Stores the person's group id in the shared bindCombobox.msUser and selects it in
                // the group combo. A non-numeric USERPERMISSION_ID makes long.Parse throw.
                General.Common.bindCombobox.msUser = long.Parse(personal.USERPERMISSION_ID);
                radComboBox1.SelectedValue = General.Common.bindCombobox.msUser;
                // The user combo is locked while editing, so the edited username comes only from
                // the double-clicked row until the save handler re-enables it.
                cboUser.Enabled = false;
                cboUser.Text = General.Common.getUser2(strid);
                txtUsername.Text = strid;
                txtpassCurrent.Text = "";
                txtNewpass.Text = "";
                txtNewpass2.Text = "";
                funcSearch = "search";

            }

        }
        #endregion

        #region บันทึกรหัสผ่าน
        private void radToggleButton1_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (txtNewpass.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกรหัสผ่าน", "ผิดพลาด");
                return;
            }
            if (txtNewpass2.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกรหัสผ่านอีกครั้ง", "ผิดพลาด");
                return;
            }
            if (txtNewpass.Text != txtNewpass2.Text)
            {
                General.Dialogs.Error("รหัสผ่านอีกครั้งไม่ตรงกัน", "ผิดพลาด");
                return;
            }
            // Hashes the typed current password and compares it with strpass from the last
            // double-click. strpass is set to "" after a successful save, and a 32-character hash
            // never equals "", so a further save needs a new double-click.
            if (strpass != GetMD5Hash(txtpassCurrent.Text))
            {
                General.Dialogs.Error("กรอกรหัสผ่านปัจจุบันไม่ถูกต้อง", "ผิดพลาด");
                return;
            }

            var account = (from sta in connection.MS_USERs
                           where sta.USERNAME == txtUsername.Text
                           select sta).FirstOrDefault();

            if (account != null)
            {
                try
                {
                    // Saves the new password hash first, then the group change on the PERSONAL
                    // row, as two separate SaveChanges calls. If the second call throws, the new
                    // password is already stored.
                    account.USERPASSWORD = GetMD5Hash(txtNewpass.Text);
                    connection.Add(account);
                    connection.SaveChanges();

                    var personal = (from person in connection.PERSONALs
                                    where person.IDNUMBER == txtUsername.Text
                                    select person).FirstOrDefault();
                    if (personal != null)
                    {
                        personal.USERPERMISSION_ID = radComboBox1.SelectedValue.ToString();
                        connection.Add(personal);
                        connection.SaveChanges();
                    }
                    General.Dialogs.SaveComplete("บันทึกข้อมูลผู้ใช้งาน");

                    // Leaves edit mode: it clears the inputs and strpass, reloads the grid,
                    // unlocks the user combo and hides the current-password box.
                    cboUser.SelectedIndex = 0;
                    txtUsername.Text = "";
                    txtNewpass.Text = "";
                    txtNewpass2.Text = "";
                    strpass = "";
                    loadGridUser();
                    cboUser.Enabled = true;
                    txtpassCurrent.Visible = false;
                    radLabel3.Visible = false;
                    txtpassCurrent.Text = "";
                }
                catch (Exception)
                {
                    General.Dialogs.ErrorSave("ไม่สามารถบันทึกข้อมูลผู้ใช้งาน");
                }


            }
        }
        #endregion

        #region ลบผู้ใช้
        private void radToggleButton3_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var result = (from sta in connection.MS_USERs                          
                          select sta).ToList();
            // Counts all MS_USER rows, not just the checked ones, and refuses to delete when only
            // one login exists.
            if (result.Count == 1)
            {
                General.Dialogs.Error("มีข้อมูลผู้ใช้งานเหลือ1คน", "ผิดพลาด");
                return;
            }
            
            #region เช็ควว่าลบตัวมันเองไม่ได้
            // Column 0 is the row's check box. If any checked row is the logged-in user's own
            // account, the whole delete is aborted before anything is removed.
            for (int j = 0; j <= radGridView1.Rows.Count - 1; j++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[j].Cells[0].Value))
                {
                    countdel++;
                    String strValue1 = General.Common.backIdPadding(radGridView1.Rows[j].Cells[6].Value.ToString());
                    if (strValue1 == General.Common.Profiles.UserName)
                    {
                        General.Dialogs.Error("ชื่อบัญชี " + strValue1 + " กำลังใช้งานอยู่", "ผิดพลาด");
                        return;
                    }
                }
                countdel++;
            }
            #endregion

            #region เช็คยังไม่ได้เลือกข้อมูล

            // Requires at least one checked row before asking for confirmation.
            string strCh = "false";
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    strCh = "true";
                }
            }
            if (strCh != "true")
            {
                General.Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                strCh = "false";
                return;
            }
            #endregion

            #region ตอบ yes หรือ no ตอนจะลบ
            if (General.Dialogs.SaveConfirm("ต้องการลบข้อมูลผู้ใช้งาน") == DialogResult.No)
            {

                return;
            }

            #endregion
 
                    // Each checked row is deleted and committed with its own SaveChanges, so an
                    // exception on a later row leaves the earlier deletions saved and stops the
                    // loop.
                    for (int k = 0; k <= radGridView1.Rows.Count - 1; k++)
                    {
                        if (Convert.ToBoolean(radGridView1.Rows[k].Cells[0].Value))
                        {
                            var userName = General.Common.backIdPadding(radGridView1.Rows[k].Cells[6].Value.ToString());
                            var account = (from sta in connection.MS_USERs
                                           where sta.USERNAME == userName
                                           select sta).FirstOrDefault();
                            if (account != null)
                            {
                                try
                                {
                                    connection.Delete(account);

                                    var data = (from sta in connection.PERSONALs
                                                where sta.IDNUMBER == userName
                                                select sta).FirstOrDefault();
                                    if (data != null)
                                    {
                                        // The personnel record is kept but marked CREATEUSER =
                                        // "f", so the person no longer has a login.
                                        data.CREATEUSER = "f";
                                    }
                                    connection.Delete(account);
                                    if (data != null)
                                        connection.Add(data);
                                    connection.SaveChanges();
                                }
                                catch (Exception)
                                {
                                    General.Dialogs.ErrorSave("ไม่สามารถลบข้อมูลผู้ใช้งาน");
                                    return;
                                }


                            }
                        }
                    }

            General.Dialogs.SaveComplete("การลบข้อมูลผู้ใช้งาน");
 
            // Refreshes the user combo and grid so deleted logins disappear.
            General.Common.getUser(connection, cboUser);
            loadGridUser();
            
        }
            #endregion

        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing any group other than the first item moves focus to the save-password
            // button.
            if (radComboBox1.SelectedIndex > 0)
                radToggleButton1.Focus();
        }

    }
}
