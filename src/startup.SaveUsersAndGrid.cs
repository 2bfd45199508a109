/*
 * Registers a person from the form's inputs and then adds a login, menu permissions and a team row
 * for that person before refreshing the grid. radToggleButton2_ToggleStateChanged checks the
 * inputs in order, rejects a national ID already in PERSONALs and inserts the PERSONAL row. It
 * then calls saveUsername, calls saveUserMenuProvince when cboUnit is 69 or 70, and writes a
 * SELECTION_USER row when it is 67. Finally it calls loadGrid and resets the inputs. Every step is
 * keyed by id_cardno, which maskedTextBox1_TextChanged fills, and each new ID or IDX is one above
 * the current maximum. Each step calls SaveChanges on its own, so rows saved before a later
 * failure stay saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using AmiAgent;
using Telerik.WinControls.Data;


namespace Sysaza.Client.WinApp
{
    public partial class startup : RadForm
    {
        private void saveUsername()
        {
                // With both password boxes empty and the group combo at index 0, no MS_USER row is
                // made, but the PERSONAL row the caller saved stays.
                if (txtNewpass.Text == "" && txtNewpass2.Text =="" && radComboBox3.SelectedIndex == 0)
                {
                    Dialogs.Error("คุณไม่ได้บันทึกรหัสผ่าน รหัสผู้ใช้นี้จะไม่สามารถเข้าใช้งานได้", "แจ้งเตือน");
                    return;
                }

                // The username is the national ID, so an existing MS_USER with that ID stops here.
                var chkUser = (from basicData in connection.MS_USERs where basicData.USERNAME == id_cardno select basicData).ToList();
                if (chkUser.Count>0)
                {
                    Dialogs.Error("มีผู้ใช้งานอยู่แล้ว", "แจ้งเตือน");
                    return;
                }
                else
                {
                    // Spaces are removed only for this emptiness test. The hash below uses the
                    // text as typed.
                    if(txtNewpass.Text.Replace(" ","") == "")
                    {
                        Dialogs.Error("กรุณากรอกรหัสผ่านใหม่", "แจ้งเตือน");
                        return;
                    }
                    else
                    {
                        if(txtNewpass2.Text == "")
                        {
                            Dialogs.Error("กรุณากรอกรหัสผ่านใหม่อีกครั้ง", "แจ้งเตือน");
                            return;
                        }

                        if(txtNewpass.Text != txtNewpass2.Text)
                        {
                            Dialogs.Error("รหัสผ่านอีกครั้งไม่ตรงกัน", "แจ้งเตือน");
                            return;
                        }

                        // The group is checked by its text, not by its index.
                        if(radComboBox3.Text == "")
                        {
                            Dialogs.Error("กรุณาเลือกกลุ่มผู้ใช้งาน", "แจ้งเตือน");
                            return;
                        }

                        // The new IDX is the highest IDX plus one. For example, a highest IDX of
                        // 41 gives 42.
                        var MaxIdx = (from basicData in connection.MS_USERs
                                      orderby basicData.IDX descending
                                      select basicData.IDX).FirstOrDefault();

                        MaxIdx = int.Parse((MaxIdx).ToString()) + 1;

                        Sysaza.Client.WinApp.MS_USER adddata = new Sysaza.Client.WinApp.MS_USER();
                        adddata.USERNAME = id_cardno;
                        adddata.USERPASSWORD = GetMD5Hash(txtNewpass.Text);
                        adddata.IDX = MaxIdx;

                        connection.Add(adddata);
                        connection.SaveChanges();

                        // Marks the matching person with CREATEUSER "t" and the selected group
                        // value. Registration saved that person with "f".
                        var chkpers = (from sta in connection.PERSONALs
                                            where sta.IDNUMBER == id_cardno
                                            select sta).FirstOrDefault();
                        if (chkpers != null)
                        {
                            chkpers.CREATEUSER = "t";
                            chkpers.USERPERMISSION_ID = radComboBox3.SelectedValue.ToString();
                            connection.Add(chkpers);
                            connection.SaveChanges();
                        } 

                        // After the new user is saved, the MS_USER row with this fixed username is
                        // deleted if it exists.
                        var chkuser = (from sta in connection.MS_USERs
                                       where sta.USERNAME == "1111111111111"
                                       select sta).FirstOrDefault();
                        if (chkuser != null)
                        {
                            connection.Delete(chkuser);
                            connection.SaveChanges();
                        }

                        txtNewpass.Text = "";
                        txtNewpass2.Text = "";
                    }
                }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with MD5 and writes each of the 16 bytes as two lowercase hex
        /// digits, which gives 32 characters. For example, byte 0x0A becomes "0a".
        /// </summary>
        public string GetMD5Hash(string input)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(input);
            bs = md5.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                s.Append(b.ToString("x2").ToLower());
            }
            return s.ToString();
        }


        /// <summary>
        /// Runs on each toggle state change. The checks run in order, and the first one that fails
        /// shows its message and returns.
        /// </summary>
        private void radToggleButton2_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            #region เช็คค่าว่าง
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
            // A badge number shorter than 10 characters is rejected. Longer ones pass.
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
            // Shows the same message as the radComboBox1 check, although this check is on
            // position_at.
            if (position_at.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกอำเภอ", "ผิดพลาด");
                return;
            }
            // position_rep is required only while it is shown and enabled, which the radComboBox1
            // and position_at handlers decide.
            if (position_rep.Enabled == true && position_rep.Visible == true)
            {
                if (position_rep.SelectedValue == null)
                {
                    Dialogs.Error("กรุณาเลือกตำแหน่งปฏิบัติหน้าที่แทน", "ผิดพลาด");
                    return;
                }
            }
            #endregion

            // Checked again at save time, because maskedTextBox1_TextChanged only warns and does
            // not block.
            var chk_regist = (from regist in connection.PERSONALs where regist.IDNUMBER == id_cardno select regist).FirstOrDefault();
            if (chk_regist != null)
            {
                Dialogs.Error("มีบัญชีผู้ใช้นี้อยู่แล้ว", "ผิดพลาด");
                return;
            }

            try
            {
                var MaxIdx = (from basicData in connection.PERSONALs
                              orderby basicData.IDX descending
                              select basicData.IDX).FirstOrDefault();

                // Same maximum-plus-one rule as in saveUsername, applied to PERSONALs.IDX.
                MaxIdx = int.Parse((MaxIdx).ToString()) + 1;

                Sysaza.Client.WinApp.PERSONAL regist = new Sysaza.Client.WinApp.PERSONAL();
                regist.RANK_ID = Int64.Parse(cboRank.SelectedValue.ToString());
                regist.NAME = txtName.Text;
                regist.LASTNAME = txtLastname.Text;
                regist.IDNUMBER = id_cardno;
                regist.CARDNO = txtnumber.Text;
                regist.POSITION_ID = int.Parse(cboPosition.SelectedValue.ToString());
                regist.IDX = MaxIdx;
                regist.CREATEUSER = "f";
                regist.POSITION_AT = int.Parse(position_at.SelectedValue.ToString());
                regist.POSITION_AT2 = int.Parse(radComboBox1.SelectedValue.ToString());
                // The replacement fields take the home district from cboAmphur and the province
                // from cboProvince, not from position_at or radComboBox1.
                if (position_rep.Enabled == true && position_rep.SelectedValue != null)
                {
                    regist.POSITION_REP = int.Parse(position_rep.SelectedValue.ToString());
                    regist.POSITION_REP_AT = int.Parse(cboAmphur.SelectedValue.ToString());
                    regist.POSITION_REP_AT2 = int.Parse(cboProvince.SelectedValue.ToString());
                }

                connection.Add(regist);
                connection.SaveChanges();

                #region MS_USER
                // A failed check in saveUsername only returns from that method, so the success
                // dialog below still shows.
                saveUsername();
                #endregion

                Dialogs.SaveComplete("กำลังพล");

                // Unit values are compared as strings.
                if(cboUnit.SelectedValue.ToString() == "69" || cboUnit.SelectedValue.ToString() == "70")
                {
                    saveUserMenuProvince();
                }

                if (cboUnit.SelectedValue.ToString() == "67" && radComboBox2.SelectedValue != null)
                {
                    // Casting to long? makes Max return null on an empty table, so ?? 0 makes the
                    // first ID 1.
                    var Team_ID1 = (from basicData in connection.SELECTION_USERs select (long?)basicData.ID).Max() ?? 0;
                    var GetDup1 = (from ss in connection.SELECTION_USERs where ss.IDENTIFICATION == id_cardno select ss).FirstOrDefault();
                    var MAXIDX1 = int.Parse(Team_ID1.ToString()) + 1;

                    if (GetDup1 == null)
                    {
                        var AdD = new SELECTION_USER();
                        AdD.ID = MAXIDX1;
                        AdD.IDENTIFICATION = id_cardno;
                        // A non-empty IDTEAM takes priority over the combo for new rows. The
                        // update branch always uses the combo.
                        if (IDTEAM == "" || IDTEAM == null)
                        {
                            AdD.ID_TEAM = int.Parse(radComboBox2.SelectedValue.ToString());
                        }
                        else
                        {
                            AdD.ID_TEAM = int.Parse(IDTEAM.ToString());
                        }

                        // The province is taken from the team's PROVINCE_CID.
                        var Get_prov = (from ss in connection.SELECTION_TEAMs where ss.IDTEAMSELECTION == AdD.ID_TEAM select ss.PROVINCE_CID).FirstOrDefault();

                        AdD.PROVINCE = int.Parse(Get_prov.ToString());

                        connection.Add(AdD);
                        connection.SaveChanges();
                    }

                    else
                    {
                        GetDup1.IDENTIFICATION = id_cardno;
                        GetDup1.ID_TEAM = int.Parse(radComboBox2.SelectedValue.ToString());

                        var Get_prov = (from ss in connection.SELECTION_TEAMs where ss.IDTEAMSELECTION == GetDup1.ID_TEAM select ss.PROVINCE_CID).FirstOrDefault();

                        GetDup1.PROVINCE = int.Parse(Get_prov.ToString());

                        // Updates the found row in place and saves it.
                        connection.Add(GetDup1);
                        connection.SaveChanges();

                    }
                }

                this.radPageView1.Focus();
                this.radPageViewPage2.Focus();
                loadGrid();
                cboRank.SelectedIndex = 0;
                txtName.Text = "";
                txtLastname.Text = "";
                maskedTextBox1.Clear();
                txtnumber.Text = "";
                cboPosition.SelectedIndex = 0;
                // position_at is reset to a configured start district rather than to an index.
                position_at.SelectedValue = Common.bindCombobox.Start_Amphur;
                position_rep.SelectedIndex = 0;

                formdash.setEnable("enable");
            }
            catch
            {
                // Any exception in the insert or in a follow-up step lands here. SaveChanges calls
                // that already ran are not undone.
                Dialogs.ErrorSave("กำลังพล");
            }
        }
        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        private void saveUserMenuProvince()
        {
            if (cboUnit.SelectedValue.ToString() == "69" || cboUnit.SelectedValue.ToString() == "70")
            {
                // Menus are copied only when this ID has no SUB_USERPERMISSION rows, so calling
                // this again adds no duplicates.
                var chkdata = (from chkData in connection.SUB_USERPERMISSIONs where chkData.IDENTIFICATION == id_cardno select chkData).Count();
                if (chkdata == 0)
                {
                    // Copies every MENUID from USERPERMISSION rows whose UNITID is "2".
                    var Data = ((from us in connection.USERPERMISSIONs where us.UNITID == "2" select us.MENUID).ToList());


                    foreach (var row in Data)
                    {
                        long maxidx = 0;
                        // The maximum is read again on each pass because each row is saved before
                        // the next one. For example, a maximum of 10 with three menus gives IDs
                        // 11, 12 and 13.
                        maxidx = (from ck in connection.SUB_USERPERMISSIONs orderby ck.ID descending select ck.ID).FirstOrDefault();
                        if (maxidx == 0)
                        {
                            IDX = 1;
                        }
                        else
                        {
                            IDX = int.Parse(maxidx.ToString()) + 1;
                        }

                        SUB_USERPERMISSION adddata = new SUB_USERPERMISSION();
                        adddata.ID = IDX;
                        adddata.IDENTIFICATION = id_cardno;
                        adddata.MENUID = row;
                        connection.Add(adddata);
                        connection.SaveChanges();
                    }
                }
            }
        }

        private void loadGrid()
        {
            // Loads every PERSONAL row. With none, the grid keeps its previous data source.
            var QdataNums = (from personal in connection.PERSONALs select personal).ToList();

            if (QdataNums.Count >= 1)
            {
                var bindingListQ = new List<Sysaza.Client.WinApp.General.RegistrationListUser>();
                int i = 1;

                foreach (var item in QdataNums)
                {
                    var ad = new Sysaza.Client.WinApp.General.RegistrationListUser();
                    // Row numbers start at 1 and follow the query order.
                    ad.idno = i.ToString();
                    ad.Rank = Sysaza.Client.WinApp.General.Common.GETNAMERank(item.RANK_ID.ToString());
                    ad.NAME = item.NAME;
                    ad.LASTNAME = item.LASTNAME;
                    // The position name and the district name are joined with no separator.
                    ad.POSITION = Sysaza.Client.WinApp.General.Common.GetNamePosition(item.POSITION_ID.ToString()) + Sysaza.Client.WinApp.General.Common.GetDistrict(item.POSITION_AT.ToString());
                    ad.IDCARDNO = Sysaza.Client.WinApp.General.Common.format_id(item.IDNUMBER);
                    ad.USERNO = item.CARDNO;
                    // The group name is the UNIT whose UNIT_ID, as a string, equals
                    // USERPERMISSION_ID. It is null when no UNIT matches.
                    ad.UserGroup = (from ss in connection.UNITs where ss.UNIT_ID.ToString() == item.USERPERMISSION_ID select ss.UNITNAME).FirstOrDefault();

                    bindingListQ.Add(ad);
                    i++;
                }

                radGridView1.DataSource = bindingListQ;
                radGridView1.GridElement.RowHeight = 60;
            }
        }
    }
}
