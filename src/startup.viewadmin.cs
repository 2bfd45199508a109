/*
 * Manages the user-administration part of the startup form. It loads a person from the grid into
 * the edit controls, validates and saves edits to PERSONAL records along with their login account
 * and team assignment, deletes checked people, and adjusts the controls when the unit changes.
 * Double-clicking a row sets strid and puts the form in edit mode by disabling radToggleButton2
 * and enabling radToggleButton6. The save handler then writes the PERSONAL row keyed by id_cardno,
 * calls UpdateUSername, reloads the grid and restores both buttons. The fields strid, id_cardno,
 * countdel and IDTEAM, and the static values in Common.bindCombobox, carry state between these
 * handlers, and every write through connection is followed by its own SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp
{
    public partial class startup
    {
        /// <summary>
        /// Fills the edit controls from the PERSONAL row whose IDNUMBER equals cell 6 of the
        /// double-clicked row, after that cell's text passes through Common.backIdPadding; cell 6
        /// must hold a value or ToString throws.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            strid = Sysaza.Client.WinApp.General.Common.backIdPadding(e.Row.Cells[6].Value.ToString());
            // FirstOrDefault gives null when no person matches, and that case shows an error and
            // leaves the form unchanged.
            PERSONAL searchdata = connection.PERSONALs.Where(user => user.IDNUMBER == strid).FirstOrDefault();
            if (searchdata == null)
            {
                Dialogs.Error("ไม่มีข้อมูลของผู้ใช้งานนี้", "ผิดพลาด");
                return;
            }
            if (searchdata != null)
            {
                // funcSearch is set to "search" and the buttons are swapped so that only the save
                // toggle (radToggleButton6) is usable while a loaded person is being edited.
                funcSearch = "search";
                position_rep.SelectedIndex = 0;
                radToggleButton2.Enabled = false;
                radToggleButton6.Enabled = true;
                txtName.Text = searchdata.NAME;
                txtLastname.Text = searchdata.LASTNAME;
                maskedTextBox1.Text = searchdata.IDNUMBER;
                txtnumber.Text = searchdata.CARDNO;
                PERSONAL PERSONAL = connection.PERSONALs.Where(person => person.IDNUMBER == strid).FirstOrDefault();
                // A null USERPERMISSION_ID selects the first permission entry; otherwise the
                // stored string is parsed with long.Parse, so a non-numeric value throws here.
                if (PERSONAL.USERPERMISSION_ID == null)
                {
                    radComboBox3.SelectedIndex = 0;
                }
                else
                {
                    Common.bindCombobox.msUser = long.Parse(PERSONAL.USERPERMISSION_ID);
                    radComboBox3.SelectedValue = Common.bindCombobox.msUser;
                }
                // Each id is stored in the static Common.bindCombobox fields before being assigned
                // as SelectedValue, so other code using that class sees the last loaded person;
                // POSITION_ID and RANK_ID go through ToString and long.Parse.
                Common.bindCombobox.user_Position = long.Parse(searchdata.POSITION_ID.ToString());
                cboPosition.SelectedValue = Common.bindCombobox.user_Position;
                Common.bindCombobox.user_Rank = long.Parse(searchdata.RANK_ID.ToString());
                cboRank.SelectedValue = Common.bindCombobox.user_Rank;

                // Province (POSITION_AT2) and amphur (POSITION_AT) are optional; when either is
                // null its combo keeps whatever selection it already had.
                if (searchdata.POSITION_AT2 != null)
                {
                    Common.bindCombobox.user_Province = long.Parse(searchdata.POSITION_AT2.ToString());
                    radComboBox1.SelectedValue = Common.bindCombobox.user_Province;
                }

                if (searchdata.POSITION_AT != null)
                {
                    Common.bindCombobox.user_Amphur = long.Parse(searchdata.POSITION_AT.ToString());
                    position_at.SelectedValue = Common.bindCombobox.user_Amphur;
                }

                // Only when an acting position is stored are the acting district and province
                // labels filled, using Common.GetDistrict and Common.GetProvince on
                // POSITION_REP_AT and POSITION_REP_AT2.
                if (searchdata.POSITION_REP != null)
                {
                    Common.bindCombobox.user_PositionREP = long.Parse(searchdata.POSITION_REP.ToString());
                    position_rep.SelectedValue = Common.bindCombobox.user_PositionREP;
                    lblREPAt.Text = Common.GetDistrict(searchdata.POSITION_REP_AT.ToString());
                    lblREPAtJ.Text = Common.GetProvince(searchdata.POSITION_REP_AT2.ToString());
                }
            }
        }

        /// <summary>
        /// Save handler. The checks run in order and the first failure shows an error and returns,
        /// so nothing is written until all pass: name, last name, a full id mask, a card number of
        /// at least 10 characters, position, province, amphur, and the acting position only when
        /// that combo is enabled and visible.
        /// </summary>
        private void radToggleButton6_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (txtName.Text == "")
            {
                Dialogs.Error("กรุณากรอกชื่อ", "ผิดพลาด");
                return;
            }
            if (txtLastname.Text == "")
            {
                Dialogs.Error("กรุณากรอกนามสกุล", "ผิดพลาด");
                return;
            }
            if (maskedTextBox1.MaskFull == false)
            {
                Dialogs.Error("กรุณากรอกเลขประจำตัวประชาชน", "ผิดพลาด");
                return;
            }
            if (txtnumber.Text == "")
            {
                Dialogs.Error("กรุณากรอกเลขเครื่องหมาย", "ผิดพลาด");
                return;
            }
            // Only the length is checked: "123456789" (9 characters) is rejected and "1234567890"
            // passes.
            if (txtnumber.Text.Length < 10)
            {
                Dialogs.Error("กรุณากรอกเลขเครื่องหมายให้ถูกต้อง", "ผิดพลาด");
                return;
            }
            if (cboPosition.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกตำแหน่ง", "ผิดพลาด");
                return;
            }
            if (radComboBox1.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกอำเภอ", "ผิดพลาด");
                return;
            }
            if (position_at.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกอำเภอ", "ผิดพลาด");
                return;
            }
            if (position_rep.Enabled && position_rep.Visible && position_rep.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกตำแหน่งปฏิบัติหน้าที่แทน", "ผิดพลาด");
                return;
            }
            // When the id loaded from the grid (strid) differs from id_cardno and an account with
            // username strid exists, the change is refused until that account is removed from the
            // system users.
            if (strid != id_cardno)
            {
                MS_USER secondreader = connection.MS_USERs.Where(regist => regist.USERNAME == strid).FirstOrDefault();
                if (secondreader != null)
                {
                    Dialogs.Error("ถ้าต้องการเปลี่ยนแปลงเลขประจำตัวประชาชน กรุณาลบบัญชีผู้ใช้นี้ออกจากผู้ใช้งานระบบก่อน", "ผิดพลาด");
                    return;
                }
            }
            // The update targets the PERSONAL row found by id_cardno; when none exists the handler
            // ends without writing anything or showing a message.
            PERSONAL validateC = connection.PERSONALs.Where(sta => sta.IDNUMBER == id_cardno).FirstOrDefault();
            if (validateC != null)
            {
                // Any exception from parsing or saving, including a null SelectedValue on cboRank,
                // cboAmphur, cboProvince or cboUnit, lands in the catch below; changes already
                // saved by earlier SaveChanges calls in this block remain.
                try
                {
                    validateC.RANK_ID = long.Parse(cboRank.SelectedValue.ToString());
                    validateC.NAME = txtName.Text;
                    validateC.LASTNAME = txtLastname.Text;
                    validateC.IDNUMBER = id_cardno;
                    validateC.CARDNO = txtnumber.Text;
                    validateC.POSITION_ID = long.Parse(cboPosition.SelectedValue.ToString());
                    validateC.POSITION_AT = int.Parse(position_at.SelectedValue.ToString());
                    validateC.POSITION_AT2 = int.Parse(radComboBox1.SelectedValue.ToString());
                    // Acting-position fields are written only when position_rep is enabled and has
                    // a selection; otherwise the stored values are left as they were.
                    if (position_rep.Enabled && position_rep.SelectedValue != null)
                    {
                        validateC.POSITION_REP = int.Parse(position_rep.SelectedValue.ToString());
                        validateC.POSITION_REP_AT = int.Parse(cboAmphur.SelectedValue.ToString());
                        validateC.POSITION_REP_AT2 = int.Parse(cboProvince.SelectedValue.ToString()); ;
                    }
                    connection.Add(validateC);
                    connection.SaveChanges();
                    Dialogs.SaveComplete("ผู้ใช้งาน");
                    // UpdateUSername runs after the person is saved, so the account work reads the
                    // saved PERSONAL row; for units 69 or 70, saveUserMenuProvince also runs.
                    UpdateUSername();
                    if (cboUnit.SelectedValue.ToString() == "69" || cboUnit.SelectedValue.ToString() == "70")
                    {
                        saveUserMenuProvince();
                    }
                    // Resets the edit controls, returns the buttons to add mode and reloads the
                    // grid before the team step below.
                    cboRank.SelectedIndex = 0;
                    txtName.Text = "";
                    txtLastname.Text = "";
                    cboPosition.SelectedIndex = 0;
                    maskedTextBox1.Clear();
                    txtnumber.Text = "";
                    position_rep.SelectedIndex = 0;
                    position_at.SelectedIndex = 0;
                    radToggleButton6.Enabled = false;
                    radToggleButton2.Enabled = true;
                    loadGrid();
                    // For unit 67 with a team chosen, the SELECTION_USER row for id_cardno is
                    // created or updated. A new ID is the largest existing ID plus one, with 0
                    // when the table is empty, so the first row gets 1 and a maximum of 41 gives
                    // 42.
                    if (cboUnit.SelectedValue.ToString() == "67" && radComboBox2.SelectedValue != null)
                    {
                        long a = connection.SELECTION_USERs.Select(ss => (long?)ss.ID).Max() ?? 0;
                        SELECTION_USER AddData = connection.SELECTION_USERs.Where(ss => ss.IDENTIFICATION == id_cardno).FirstOrDefault();
                        int Id = int.Parse(a.ToString()) + 1;
                        if (AddData == null)
                        {
                            var AdD = new SELECTION_USER();
                            AdD.ID = Id;
                            AdD.IDENTIFICATION = id_cardno;
                            // For a new row, a non-empty IDTEAM field takes precedence over the
                            // team combo; the update branch below always uses the combo.
                            if (IDTEAM == null || IDTEAM == "")
                            {
                                AdD.ID_TEAM = int.Parse(radComboBox2.SelectedValue.ToString());
                            }
                            else
                            {
                                AdD.ID_TEAM = int.Parse(IDTEAM);
                            }
                            // The province is taken from the chosen team's PROVINCE_CID; when no
                            // team matches, s is null, int.Parse cannot parse it, and the outer
                            // catch reports the error.
                            long? s = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == AdD.ID_TEAM).Select(ss => ss.PROVINCE_CID).FirstOrDefault();
                            AdD.PROVINCE = int.Parse(s.ToString());
                            connection.Add(AdD);
                            connection.SaveChanges();
                        }
                        else
                        {

                            AddData.IDENTIFICATION = id_cardno;
                            AddData.ID_TEAM = int.Parse(radComboBox2.SelectedValue.ToString());
                            long? s = connection.SELECTION_TEAMs.Where(ss => ss.IDTEAMSELECTION == AddData.ID_TEAM).Select(ss => ss.PROVINCE_CID).FirstOrDefault();
                            AddData.PROVINCE = int.Parse(s.ToString());
                            connection.Add(AddData);
                            connection.SaveChanges();
                        }
                    }
                }
                catch
                {
                    Dialogs.ErrorSave("ไม่สามารถบันทึกข้อมูลผู้ใช้งาน");
                }
            }
        }

        /// <summary>
        /// Looks up the MS_USER whose USERNAME is id_cardno and calls saveUsername when there is
        /// none. For an existing account, an empty new-password box updates only the person's
        /// permission; otherwise the confirmation must be filled and must match before the stored
        /// password is replaced by GetMD5Hash of the new text. The permission is then written
        /// again, the password boxes are cleared and radLabel3 is hidden.
        /// </summary>
        private void UpdateUSername()
        {
            MS_USER regist = connection.MS_USERs.Where(sta => sta.USERNAME == id_cardno).FirstOrDefault();
            if (regist != null)
            {
                try
                {
                    // An empty first password box means the current password is kept.
                    if (txtNewpass.Text == "")
                    {
                        PERSONAL main = connection.PERSONALs.Where(sta => sta.IDNUMBER == id_cardno).FirstOrDefault();
                        if (main != null)
                        {
                            main.USERPERMISSION_ID = radComboBox3.SelectedValue.ToString();
                            connection.Add(main);
                            connection.SaveChanges();
                        }
                    }
                    else
                    {
                        if (txtNewpass.Text == "")
                        {
                            Dialogs.Error("กรุณากรอกรหัสผ่าน", "ผิดพลาด");
                            return;
                        }
                        if (txtNewpass2.Text == "")
                        {
                            Dialogs.Error("กรุณากรอกรหัสผ่านอีกครั้ง", "ผิดพลาด");
                            return;
                        }
                        // A mismatch returns before the password or the final permission update is
                        // saved, and both boxes keep their text.
                        if (txtNewpass.Text != txtNewpass2.Text)
                        {
                            Dialogs.Error("รหัสผ่านไม่ตรงกัน", "ผิดพลาด");
                            return;
                        }
                        regist.USERPASSWORD = GetMD5Hash(txtNewpass.Text);
                        connection.Add(regist);
                        connection.SaveChanges();
                    }
                    // Runs after either branch; a null radComboBox3.SelectedValue throws and is
                    // reported by the catch.
                    PERSONAL validateC = connection.PERSONALs.Where(sta => sta.IDNUMBER == id_cardno).FirstOrDefault();
                    if (validateC != null)
                    {
                        validateC.USERPERMISSION_ID = radComboBox3.SelectedValue.ToString();
                        connection.Add(validateC);
                        connection.SaveChanges();
                    }
                    txtNewpass.Text = "";
                    txtNewpass2.Text = "";
                    radLabel3.Visible = false;
                }
                catch (Exception)
                {
                    Dialogs.ErrorSave("ไม่สามารถบันทึกข้อมูลผู้ใช้งาน");
                }
            }
            else
            {
                saveUsername();
            }

        }

        /// <summary>
        /// Deletes people whose row checkbox in cell 0 is ticked. A first pass refuses the whole
        /// operation when only one PERSONAL record exists, when a checked id is the signed-in user
        /// name, or when a checked id still has an MS_USER account; otherwise it counts the checked
        /// rows into countdel. After the user confirms, each checked person is deleted and the grid
        /// is reloaded.
        /// </summary>
        private void radToggleButton3_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Every PERSONAL row is loaded only so the total can be counted, and this count
            // ignores how many grid rows are checked.
            List<PERSONAL> humen = connection.PERSONALs.Select(sta => sta).ToList();

            if (humen.Count == 1)
            {
                Dialogs.Error("มีข้อมูลผู้ใช้งานเหลือ1คน", "ผิดพลาด");
                return;
            }
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    string sss = Common.backIdPadding(radGridView1.Rows[i].Cells[6].Value.ToString());
                    MS_USER openacc = connection.MS_USERs.Where(ss => ss.USERNAME == sss).FirstOrDefault();
                    if (sss == Common.Profiles.UserName)
                    {
                        Dialogs.Error("ชื่อบัญชี " + sss + " กำลังใช้งานอยู่", "ผิดพลาด");
                        return;
                    }
                    if (openacc != null)
                    {
                        Dialogs.Error("กรุณาลบ!! รหัสผู้ใช้นี้ออกจากระบบก่อน", "ผิดพลาด");
                        return;
                    }
                    // countdel supplies the number shown in the confirmation; this handler sets it
                    // back to zero only when the user declines.
                    countdel++;
                }
            }
            // A second pass records in the string flag az whether any row is checked at all; with
            // none checked an error is shown and nothing is deleted.
            string az = "false";
            for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                {
                    az = "true";
                }
            }
            if (az != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                az = "false";
                return;
            }
            else
            {
                // Answering No resets countdel and leaves every record untouched.
                if (Dialogs.Show("ต้องการลบข้อมูลผู้ใช้งานจำนวน " + countdel + " คน", "ยืนยันการลบข้อมูล") == DialogResult.No)
                {
                    countdel = 0; return;

                }
                // Each deletion is saved on its own. If one fails, an error is shown and the
                // remaining rows are skipped; deletions already saved stay saved and the grid is
                // not reloaded.
                for (int i = 0; i <= radGridView1.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(radGridView1.Rows[i].Cells[0].Value))
                    {
                        string sss = Common.backIdPadding(radGridView1.Rows[i].Cells[6].Value.ToString());
                        PERSONAL main = connection.PERSONALs.Where(sta => sta.IDNUMBER == sss).FirstOrDefault();
                        if (main != null)
                        {
                            try
                            {
                                connection.Delete(main);
                                connection.SaveChanges();
                            }
                            catch (Exception e)
                            {
                                Dialogs.ErrorSave("ไม่สามารถลบข้อมูลผู้ใช้งาน");
                                return;
                            }
                        }
                    }
                }
                Dialogs.SaveComplete("ลบผู้ใช้งาน");
                az = "false";

                loadGrid();
            }
        }

        /// <summary>
        /// When the text is exactly 9 characters it is replaced with Common.phoneHome's result.
        /// Setting Text raises this event again, and the new value is processed again only if it is
        /// also 9 characters long.
        /// </summary>
        private void txtTelTOT_TextChanged(object sender, EventArgs e)
        {
            if (txtTelTOT.Text.Length == 9)
            {
                txtTelTOT.Text = Common.phoneHome(txtTelTOT.Text);
            }
        }
        /// <summary>
        /// On a unit change with an entry past the first selected, both position combos are
        /// reloaded for that unit through Common.GetTOEPosition. Unit 67 shows panel2 with the
        /// selection teams, units 69 and 70 hide the amphur label and combo, and every other unit
        /// shows them; SelectedValue must be non-null because ToString is called on it.
        /// </summary>
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboUnit.SelectedIndex > 0)
            {
                Common.GetTOEPosition(connection, cboPosition, long.Parse(cboUnit.SelectedValue.ToString()));
                Common.GetTOEPosition(connection, position_rep, long.Parse(cboUnit.SelectedValue.ToString()));
            }
            if (cboUnit.SelectedValue.ToString() == "67")
            {
                radToggleButton8.Enabled = false;
                panel2.Show();
                mCommon.GetSelectionTeam(radComboBox2);
                // label1 is shown only when the team list for unit 67 comes back empty.
                if (radComboBox2.Items.Count == 0)
                {
                    label1.Show();
                }
            }
            else
            {
                panel2.Hide();
            }

            if (cboUnit.SelectedValue.ToString() == "69" || cboUnit.SelectedValue.ToString() == "70")
            {
                radLabel42.Hide();
                position_at.Hide();
                label1.Hide();
                radToggleButton8.Enabled = true;
                return;
            }
            else if (cboUnit.SelectedValue.ToString() == "67")
            {
                // For unit 67 this return leaves position_at and label1 as set above and keeps
                // radToggleButton8 disabled.
                return;
            }
            else
            {
                radLabel42.Show();
                position_at.Show();
                label1.Hide();
                radToggleButton8.Enabled = true;
            }
        }
    }
}
