/*
 * Fills the registration form from online card data and handles its input events. loadOnline first
 * looks the person up in REGISTRATIONs. A person already on file only gets a message, worded by
 * whether an SD1 row exists. Anyone else has the SD44 fields filled and a '#'-separated address
 * resolved to combo ids. The resolved ids go through shared Common.bindCombobox state in the order
 * road, province, amphur, tambon, because each lookup needs the id found before it. The online
 * button runs connect.bat, opens FormRegistrationOnline modally with this form, and runs close.bat
 * when that form closes. The other handlers check the ID number, age and SD1 running number, move
 * focus, and guard the cascading province, amphur and tambon combos.
 */
namespace Sysaza.Client.WinApp.Registration
{
    using AmiAgent;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Sysaza.Client.WinApp;
    using Sysaza.Client.WinApp.General;
    using Telerik.WinControls.UI;

    public partial class FormRegistrationDetails : RadForm
    {
        /// <summary>
        /// Stops after a message for anyone already registered; otherwise copies PData into the
        /// SD44 controls. The address needs at least eight '#'-separated parts, and the lookup
        /// helpers must return numeric text, or int.Parse throws.
        /// </summary>
        public void loadOnline(PersonData PData)
        {
            // Takes the first REGISTRATION whose IDENTIFICATIONNUMBER equals PData.PID; null means
            // the person is new and the fields get filled.
            REGISTRATION registered = (from chk in this.connection.REGISTRATIONs
                                where chk.IDENTIFICATIONNUMBER == PData.PID
                                select chk).FirstOrDefault<REGISTRATION>();
            if (registered != null)
            {
                // idforsearch is set only on this path, for someone already registered.
                this.idforsearch = PData.PID;
               // An SD1 row keyed by the same PID picks the first message, which is dated from
               // REPORTTODATETIME rather than WRITTENDATE.
               SD1 sd = (from chk in this.connection.SD1
                          where chk.REGISTRATIONID == PData.PID
                          select chk).FirstOrDefault<SD1>();
                if (sd != null)
                {
                    // Twelve pieces are joined in order. The day goes through Common.checkDateday
                    // and the month number through Common.GetMonthName. REPORTTODATETIME.Value
                    // throws InvalidOperationException when the column is null.
                    string[] @string = new string[12];
                    @string[0] = "นาย";
                    @string[1] = registered.FIRSTNAME;
                    @string[2] = " นามสกุล ";
                    @string[3] = registered.LASTNAME;
                    @string[4] = " <br/>ลงบัญชีทหารกองเกินแล้ว อยู่ในตำบล";
                    @string[5] = Common.GetSubDistrict(registered.CENSUSSUBDISTRICT);
                    @string[6] = "<br/>เมื่อ ";
                    int num1 = registered.REPORTTODATETIME.Value.Day;
                    @string[7] = Common.checkDateday(num1.ToString());
                    @string[8] = " ";
                    int num2 = registered.REPORTTODATETIME.Value.Month;
                    @string[9] = Common.GetMonthName(int.Parse(num2.ToString()));
                    @string[10] = " ";
                    @string[11] = registered.REPORTTODATETIME.Value.ToString("yyyy");

                    Dialogs.Error(@string[0] + @string[1] + @string[2] + @string[3] + @string[4] + @string[5] + @string[6] + @string[7] + @string[8] + @string[9] + @string[10] + @string[11], "แจ้งเตือน");
                    // Returning here leaves every form field as it was.
                    return;
                }
                // Same layout as the message above, but with different wording and dated from
                // WRITTENDATE, which must not be null.
                string[] @string2 = new string[12];
                @string2[0] = "นาย";
                @string2[1] = registered.FIRSTNAME;
                @string2[2] = " นามสกุล ";
                @string2[3] = registered.LASTNAME;
                @string2[4] = " <br/>แสดงตนทหารกองเกินแล้ว อยู่ในตำบล";
                @string2[5] = Common.GetSubDistrict(registered.CENSUSSUBDISTRICT);
                @string2[6] = "<br/>เมื่อ ";
                int num3 = registered.WRITTENDATE.Value.Day;
                @string2[7] = Common.checkDateday(num3.ToString());
                @string2[8] = " ";
                int num4 = registered.WRITTENDATE.Value.Month;
                @string2[9] = Common.GetMonthName(int.Parse(num4.ToString()));
                @string2[10] = " ";
                @string2[11] = registered.WRITTENDATE.Value.ToString("yyyy");

                Dialogs.Error(@string2[0] + @string2[1] + @string2[2] + @string2[3] + @string2[4] + @string2[5] + @string2[6] + @string2[7] + @string2[8] + @string2[9] + @string2[10] + @string2[11], "แจ้งเตือน");
                return;
            }
            this.txtFNameSd44.Text = PData.FName;
            this.txtLNameSd44.Text = PData.LName;
            this.txtPidSd44.Text = PData.PID;
            // DOB is read as yyyyMMdd and rebuilt as dd/MM/yyyy. For example "19990815" becomes
            // "15/08/1999", which DateTime.Parse reads under the current culture.
            this.dtBirthSd44.Value = DateTime.Parse((PData.DOB.Substring(6, 2) + "/") + PData.DOB.Substring(4, 2) + "/" + PData.DOB.Substring(0, 4));
            this.txtFatherFNameSd44.Text = PData.FFName;
            this.txtFatherLNameSd44.Text = PData.LName;
            this.txtMotherFNameSd44.Text = PData.MFName;
            this.txtMotherLNameSd44.Text = PData.LName;
            // Parts by index: 0 house number, 1 moo, 2 trok, 3 soi, 4 road, 5 tambon, 6 amphur, 7
            // province. With fewer than eight parts the indexing below throws
            // IndexOutOfRangeException.
            string[] strArray2 = Regex.Split(PData.Addr.Trim(), @"#");
            this.txtHomeNo.Text = strArray2[0];

            // "00" means no moo, so the box keeps its cleared value.
            if (strArray2[1] != "00")
                this.txtMoo.Text = strArray2[1].Trim();

            if (strArray2[2] != "")
                this.txtTrok.Text = strArray2[2];

            if (strArray2[3] != "")
                this.txtSoi.Text = strArray2[3];

            if (strArray2[4] != "")
            {

                // The first three characters of the road part are dropped before the name lookup;
                // a 10-character part leaves 7. The id is kept in Common.bindCombobox.dRoad and
                // then selected.
                Common.bindCombobox.dRoad = int.Parse(Common.GetValueByNameRoad(strArray2[4].Substring(3, strArray2[4].Length - 3)));
                this.cboThanon.SelectedValue = Common.bindCombobox.dRoad;
            }

            if (strArray2[7].Length > 0)
            {

                // Province has to be resolved before amphur, because the amphur lookup below takes
                // dProvince.
                Common.bindCombobox.dProvince = int.Parse(Common.GetValueByNameProvince(strArray2[7]));
                this.cboProvince.SelectedValue = Common.bindCombobox.dProvince;
            }

            // If the province part was empty, this lookup uses whatever dProvince already held in
            // the shared state.
            if (strArray2[6].Length>0)
            {
                // When the province text contains that name, a fixed prefix is added to the amphur
                // name here and to the tambon name below before lookup.
                if (strArray2[7].IndexOf("กรุงเทพมหานคร") > 0)
                {
                    Common.bindCombobox.dAmphur = int.Parse(Common.GetValueByNameAmphur("เขต" + strArray2[6], int.Parse(Common.bindCombobox.dProvince.ToString())));
                    cboAmphoe.SelectedValue = Common.bindCombobox.dAmphur;
                }
                else
                {
                    Common.bindCombobox.dAmphur = int.Parse(Common.GetValueByNameAmphur(strArray2[6], int.Parse(Common.bindCombobox.dProvince.ToString())));
                    cboAmphoe.SelectedValue = Common.bindCombobox.dAmphur;
                }
            }

            // The tambon lookup is scoped by dAmphur, so it depends on the amphur step above.
            if (strArray2[5].Length > 0)
            {
                if (strArray2[7].IndexOf("กรุงเทพมหานคร") > 0)
                {
                    Common.bindCombobox.dTambon = int.Parse(Common.GetValueByNameDistrict("แขวง" + strArray2[5], int.Parse(Common.bindCombobox.dAmphur.ToString())));
                    cboTambol.SelectedValue = Common.bindCombobox.dTambon;
                }
                else
                {
                    Common.bindCombobox.dTambon = int.Parse(Common.GetValueByNameDistrict(strArray2[5], int.Parse(Common.bindCombobox.dAmphur.ToString())));
                    cboTambol.SelectedValue = Common.bindCombobox.dTambon;
                }
            }
            // Father and mother nationalities are looked up by name and parsed the same way; an
            // unknown name makes int.Parse throw.
            Common.bindCombobox.fatherNationality = int.Parse(Common.GetValueByNameNat(PData.FNat));
            this.cboFatherNationSd44.SelectedValue = Common.bindCombobox.fatherNationality;
            Common.bindCombobox.motherNationality = int.Parse(Common.GetValueByNameNat(PData.MNat));
            this.cboMotherNationSd44.SelectedValue = Common.bindCombobox.motherNationality;
        }

        /// <summary>
        /// Reads txtAge, not the sender. Ages 1 to 16 inclusive raise the message and return focus,
        /// e.g. 16 warns and 17 passes; text that is not a number, or 0, passes silently.
        /// </summary>
        private void txtZodiac_TextChanged(object sender, EventArgs e)
        {
            int age;
            if (int.TryParse(this.txtAge.Text, out age) && ((age <= 16) && (age > 0)))
            {
                Dialogs.Error("อายุยังไม่ถึงกำหนดลงบัญชี", "แจ้งเตือน");
                this.txtAge.Focus();
            }
        }

        /// <summary>
        /// Clears the form, then runs connect.bat and blocks the UI thread until it exits. Only
        /// after that does it open the online form modally, passing this form.
        /// </summary>
        private void btnOnline_Click(object sender, EventArgs e)
        {
            clearData4Regist(null);
            this.lblPidSd44Status.Text = "";

            // A relative path, resolved against the process's current directory.
            ProcessStartInfo info = new ProcessStartInfo(".\\connect.bat");
            Process process = new Process
            {
                StartInfo = info
            };
            process.Start();
            process.WaitForExit();

            FormRegistrationOnline load = new FormRegistrationOnline(this);
            load.FormClosed += new FormClosedEventHandler(this.loadonline_FormClosed);
            load.ShowDialog();

        }

        /// <summary>
        /// Paired with btnOnline_Click: runs close.bat after the online form closes, again waiting
        /// for it to exit.
        /// </summary>
        private void loadonline_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProcessStartInfo info = new ProcessStartInfo(".\\close.bat");
            Process process = new Process
            {
                StartInfo = info
            };
            process.Start();
            process.WaitForExit();
        }

        /// <summary>
        /// Prints for the current id_CardNumber and the SD1 year text. Setting Owner keeps the
        /// dialog tied to this form.
        /// </summary>
        private void radButton14_Click_1(object sender, EventArgs e)
        {
            FormRegistrationPrintSD9 form = new FormRegistrationPrintSD9(this.id_CardNumber, this.SD1txtYear.Text)
            {
                Owner = this
            };
            form.ShowDialog();
        }

        private void radButton1_Click_2(object sender, EventArgs e)
        {
            // (char)10 puts a line feed between the two parts of the fixed note passed to the SD10
            // report.
            string display = "\t\tได้รับ ลงบัญชีทหารกองเกินให้แล้ว แต่ออกใบสำคัญ(สด.๙)" + ((char)10) + "ให้ไม่ทัน โดยนัดหมายให้มารับในภายหลัง";
            rptSD.SD10(this.connection, this.id_CardNumber, display);
        }

        /// <summary>
        /// Closes every MDI child of this form.
        /// </summary>
        private void CloseChild()
        {
            foreach (Form form in base.MdiChildren)
            {
                form.Close();
            }
        }


        /// <summary>
        /// Keeps id_CardNumber equal to the box text with dashes removed; the print handlers read
        /// it.
        /// </summary>
        private void txtPidSd44_TextChanged(object sender, EventArgs e)
        {
            this.id_CardNumber = txtPidSd44.Text.Replace("-", "");
        }

        private void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }



        /// <summary>
        /// Any choice past index 0 moves focus to PageSD1; index 0 or no selection leaves focus in
        /// the combo. The next four handlers do the same for their own combos.
        /// </summary>
        private void SD1cboScar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SD1cboScar.SelectedIndex > 0)
            {
                this.PageSD1.Focus();
            }
        }

        private void SD1cboReligious_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SD1cboReligious.SelectedIndex > 0)
            {
                this.PageSD1.Focus();
            }
        }

        private void SD1cboGraduation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SD1cboGraduation.SelectedIndex > 0)
            {
                this.PageSD1.Focus();
            }
        }

        private void SD1cboOccupation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SD1cboOccupation.SelectedIndex > 0)
            {
                this.PageSD1.Focus();
            }
        }

        private void SD1cboSkill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SD1cboSkill.SelectedIndex > 0)
            {
                this.PageSD1.Focus();
            }
        }

        private void SD1txtNumber_TextChanged(object sender, EventArgs e)
        {
            int no;
            if (int.TryParse(this.SD1txtNumber.Text, out no))
            {
                // Books hold 100 numbers each, so book = (n - 1) / 100 + 1. For example 1 gives 1,
                // 100 gives 1, 101 gives 2. Text that is no number leaves the book as it is.
                if (no == 1)
                {
                    this.SD1txtBookNo.Text = "1";
                    return;
                }
                // Integer division truncates, so 250 gives 249 / 100 = 2 and book 3.
                int num = ((no - 1) / 100);
                this.SD1txtBookNo.Text = (num + 1).ToString();
            }
        }

        private void dt2_CursorChanged(object sender, EventArgs e)
        {
            // EventArgs.ToString returns the type name, so only that is written.
            Console.WriteLine(e.ToString());
        }

        /// <summary>
        /// Makes Enter act like Tab. A RadComboBox with nothing chosen past index 0 shows a message
        /// and clears its typed text, and focus stays in it. The check compares exact types, so a
        /// subclass of RadComboBox skips it.
        /// </summary>
        private void HandleEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sender.GetType() == typeof(RadComboBox))
                {
                    RadComboBox box = (RadComboBox)sender;
                    if (box.SelectedIndex <= 0)
                    {
                        DialogResult result = MessageBox.Show("ไม่มีในฐานข้อมูล");
                        if ((result == DialogResult.None) || (result == DialogResult.OK))
                        {
                            box.SelectedText = "";
                        }
                        return;
                    }
                }
                // Moves focus forward to the next control in tab order.
                base.ProcessTabKey(true);
            }
        }




        private void SD1txtNO_TextChanged(object sender, EventArgs e)
        {
            // Pairs each SD1 row with its REGISTRATION through REGISTRATIONID and
            // IDENTIFICATIONNUMBER, so the birth year and subdistrict can be tested.
            var grp = from ss in connection.SD1
                      join rg in connection.REGISTRATIONs on ss.REGISTRATIONID equals rg.IDENTIFICATIONNUMBER 
                      select new { ss, rg };
            // A duplicate needs the same running number, the same birth year and CENSUSSUBDISTRICT
            // equal to this.subdistrict, and another man's entry. Only the first match is reported.
            var grp2 = from ss in grp
                     where ss.ss.RUNNINGNO.ToString() == this.SD1txtNO.Text
                     && ss.ss.REGISTRATIONID != this.SD1idCardno
                     && (ss.rg.BIRTHDATE.Value.Year==this.dtBirthSD1.Value.Year)
                     && (ss.rg.CENSUSSUBDISTRICT == this.subdistrict) 
                       select new { ss.ss, ss.rg };

            // The query runs here, once on every text change.
            var  grp1 = grp2.FirstOrDefault();
                        
            if (grp1 != null)
            {
                // The message shows the formatted ID and name of the other entry, but the typed
                // number is left in place.
                MessageBox.Show("เลขที่ สด.1 ซ้ำกับ " + Common.format_id(grp1.ss.REGISTRATIONID.ToString()).ToString() + grp1.rg.FIRSTNAME + "  " + grp1.rg.LASTNAME);
            }


        }

        /// <summary>
        /// Highlights the control that gets focus; Control_Leave restores the window color.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            Common.SetCtrlBgColor(sender, Color.LemonChiffon);
        }

        private void Control_Leave(object sender, EventArgs e)
        {
            Common.SetCtrlBgColor(sender, SystemColors.Window);
        }

        /// <summary>
        /// An amphur can't be chosen before a province: the province dropdown opens instead and the
        /// highlight is skipped.
        /// </summary>
        private void cboAmphoe_Enter(object sender, EventArgs e)
        {
            if (cboProvince.SelectedIndex <= 0)
            {
                Common.ShowDropdown(cboProvince);
                return;
            }

            Control_Enter(sender, e);
        }

        /// <summary>
        /// Same guard one level down: a missing province opens that dropdown first, and otherwise a
        /// missing amphur opens the amphur dropdown.
        /// </summary>
        private void cboTambol_Enter(object sender, EventArgs e)
        {
            if (cboAmphoe.SelectedIndex <= 0)
            {
                if (cboProvince.SelectedIndex <= 0)
                {
                    Common.ShowDropdown(cboProvince);
                    return;
                }

                Common.ShowDropdown(cboAmphoe);
                return;
            }

            Control_Enter(sender, e);
        }

        private void FormRegistrationDetails_Initialized(object sender, EventArgs e)
        {
            // Centers the panel horizontally, e.g. a client width of 1000 and a panel width of 600
            // give Left 200. Anchoring only to Top then leaves its horizontal position free to
            // follow later resizes.
            this.pnlSD44.Left = (base.ClientSize.Width / 2) - this.pnlSD44.Size.Width / 2;

            pnlSD44.Anchor = AnchorStyles.Top;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.General.Common.ClearAllControlValue(this, this.txtPidSd44);
        }


        private void txtPidSd44_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only once the text holds exactly 13 characters without dashes, e.g.
            // "1-2345-67890-12-3".
            if (this.txtPidSd44.Text.Replace("-", "").Length == 13)
            {
                this.id_CardNumber = this.txtPidSd44.Text.Replace("-", "");

                if (!Common.IsValidIdCardNumber(this.id_CardNumber))
                {
                    // An invalid number is reported and the box is emptied, so nothing is loaded.
                    Dialogs.Error("กรุณากรอกรหัสประชาชนให้ถูกต้อง", "แจ้งเตือน");
                    this.txtPidSd44.Clear();
                    return;
                }

                if (Common.IsValidIdCardNumber(txtPidSd44.Text.Replace("-", "")))
                {           
                    // Clears the form, passing this box, before loadDB fills it for the new
                    // number.
                    clearData4Regist(this.txtPidSd44);

                    loadDB(this.id_CardNumber);
                }
            }
        }

        private void txtMoo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and control keys such as Backspace; any other typed character is
            // dropped.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }


        private void PageSD1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base form; components may be null when
            // no component was added.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
