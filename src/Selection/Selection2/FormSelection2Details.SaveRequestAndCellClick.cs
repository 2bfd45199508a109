/*
 * Saves a person's requested rotation into the agree-in table, and handles clicks on grid rows. A
 * click loads that person's registration and selection record for the chosen person type and year.
 * It fills the name, ID card and reserve-register fields, shows the classification result, and
 * leaves only the button and panel that match the stored classification. The click handler stores
 * the clicked card number in selectedIdCardNo, which saveSelectRabel later reads for its lookup
 * and new row. The handler also stores the row number in runno1, which decides which navigation
 * buttons are enabled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AmiAgent;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration;
using Telerik.OpenAccess;
using Microsoft.Win32;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {




        #region Bind Sick

        /// <summary>
        /// Asks for confirmation and stops without touching the database on No. Otherwise it
        /// upserts one agree-in row keyed by DateSelec and the card number. With no match, it
        /// inserts a new row whose ID is the current maximum plus one, so a maximum of 41 gives ID
        /// 42. With a match, it overwrites that row's fields in place.
        /// </summary>
        private void saveSelectRabel()
        {
            var idcard = selectedIdCardNo;
            if (Dialogs.SaveConfirm("การเลือกผลัด") == DialogResult.No) return;

            var a = new MyConnection();
            // Max over an empty table comes back null, which is taken as zero so the first row
            // gets ID 1; an ID above int range throws in the parse on the following line.
            long? maxId = a.SELECTION_AGREEINs.Select(ss => ss.ID).Max();
            int valNo = int.Parse((maxId ?? 0).ToString()) + 1;
            string id = valNo.ToString();
            var arr = new SELECTION_AGREEIN();
            // Matches on both the selection date and the card number; if several rows match, only
            // the first is changed.
            var ForSave = a.SELECTION_AGREEINs.Where(ss => ss.SELECTIONDATE.Value == DateSelec && ss.IDENTIFICATION == idcard).FirstOrDefault();
            if (ForSave == null)
            {
                arr.SELECTIONDATE = DateSelec;
                arr.ID = int.Parse(id);
                arr.IDENTIFICATION = idcard;
                arr.SECTION_ID = sectionID;
                arr.UNIT_ID = valueBt;
                // A sendId of zero means no send-help choice, so a new row keeps SENDHELP_ID
                // unset.
                if (sendId != 0)
                {
                    arr.SENDHELP_ID = sendId;
                }

                a.Add(arr);
                a.SaveChanges();
            }
            else
            {
                ForSave.IDENTIFICATION = idcard;
                ForSave.SELECTIONDATE = DateSelec;
                ForSave.SECTION_ID = sectionID;
                ForSave.UNIT_ID = valueBt;

                // On update, a zero sendId keeps whatever SENDHELP_ID the row already had rather
                // than clearing it.
                if (sendId != 0)
                {
                    ForSave.SENDHELP_ID = sendId;
                }

                a.Add(ForSave);
                a.SaveChanges();
            }
        }

        /// <summary>
        /// Resets the detail fields before another row is loaded. txtSD43 is set twice, so it ends
        /// as "-", and the three result labels end empty.
        /// </summary>
        private void cleardata()
        {
            radTextBox1.Text = "";
            txtSD43.Text = "";
            txtFirstName.Text = "-";   // ชื่อ
            txtIdCardNo.Text = "-";    // รหัสประจำตัวประชาชน
            txtSD43.Text = "-";        // ทะเบียนทหารกองหนุน
            label7.Text = "";
            label8.Text = "";
            label6.Text = "";
        }

        #endregion

        // การเลือกแถวในตาราง
        private void GridMain_CellClick(object sender, GridViewCellEventArgs e)
        {
            // All four classification buttons are shown first, so a row that is skipped below
            // leaves all of them visible.
            btnType1.Show();
            btnType2.Show();
            btnType3.Show();
            btnType4.Show();

            // Column 8 holds the row number; a row without one returns here before anything is
            // cleared.
            if (e.Row.Cells[8].Value == null || e.Row.Cells[8].Value == (object)"") return;

            // Throws if column 8 holds text that is not a whole number.
            runno1 = int.Parse(e.Row.Cells[8].Value.ToString());
            search43 = false;
             
            cleardata();
            label6.Text = "";
            label7.Text = "";

            // Row number zero clears the form but returns before the record load, the
            // navigation-button update and selectrow.
            if (runno1 == 0)
            {
                return;
            }

            // Column 7 holds the ID card number.
            selectedIdCardNo = e.Row.Cells[7].Value.ToString();

            // Takes the first registration/selection pair for this card whose person type matches
            // the combo box and whose selection year equals the year parsed from dateP2.
            var regist = (from reg in clientApp.REGISTRATIONs
                          join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                          where reg.IDENTIFICATIONNUMBER == selectedIdCardNo
                                && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                                && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                          select new { reg, sel }).FirstOrDefault();

            if (regist != null)
            {
                clientApp.SD1.Where(sd => sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER).FirstOrDefault();

                txtFirstName.Text = regist.reg.FIRSTNAME + "  " + regist.reg.LASTNAME; // ชื่อ
                txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER); // รหัสประจำตัวประชาชน
                radTextBox1.Text = regist.sel.SD16NO.ToString();
                // The reserve-register number comes from grid column 1, not from the database.
                txtSD43.Text = e.Row.Cells[1].Value.ToString();

                if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                {
                    label8.Text = "สละสิทธิผ่อนผัน";
                }
                else
                {
                    label8.Text = "";
                }

                // A null AGREEIN counts as 'N'. Only 'Y' looks up the request row for the exact
                // dateP2 date, and label7 stays empty if none is found.
                if ((regist.sel.AGREEIN ?? 'N') == 'Y')
                {
                    var arr = clientApp
                        .SELECTION_AGREEINs
                        .FirstOrDefault(ss => ss.IDENTIFICATION == selectedIdCardNo && ss.SELECTIONDATE.Value == DateTime.Parse(dateP2));
                    if (arr != null)
                    {
                        label7.Text = "ร้องขอ " + mCommon.GetNameSection(arr.SECTION_ID.ToString())
                                      + " " + mCommon.GetNameDuty(arr.UNIT_ID.ToString())
                                      + "  " + mCommon.GetNameSendHelp(arr.SENDHELP_ID.ToString());
                    }
                }
                else
                {
                    label7.Text = "";
                }

                string flag = clientApp.MARKs.Where(ss => ss.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().ToString();

                //แสดงผลการตรวจเลือก
                if (regist.sel.CLASSIFY == "1")
                {
                    // CLASSIFY values 1 to 4 choose the panels and the label6 text. Any other
                    // value leaves the panels unchanged and label6 empty.
                    pSD4.Hide();
                    pSD5.Hide();
                    if (typeAcc == "1")
                    {
                        label6.Text = "ไม่ขัดต่อการเป็นทหารกองประจำการ";
                    }
                    else
                    {
                        label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                    }

                }
                else if (regist.sel.CLASSIFY == "2")
                {
                    pSD4.Hide();
                    pSD5.Hide();
                    // Only null falls back to the disease lookup here, so an empty ORTHER_SICK is
                    // shown as blank.
                    if (regist.sel.ORTHER_SICK != null)
                    {
                        label6.Text = regist.sel.ORTHER_SICK;
                    }
                    else
                    {
                        // Finds the disease whose ID, as text, equals CLASSIFYOPINION; label6 gets
                        // null if nothing matches.
                        label6.Text = label6.Text = clientApp.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == regist.sel.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault(); ;
                    }
                }
                else if (regist.sel.CLASSIFY == "3")
                {
                    pSD4.Show();
                    pSD5.Hide();
                    label6.Text = regist.sel.ORTHER_SICK;
                }
                else if (regist.sel.CLASSIFY == "4")
                {
                    pSD4.Hide();
                    pSD5.Show();
                    // Unlike class 2, an empty ORTHER_SICK also falls back to the disease lookup.
                    if (!string.IsNullOrEmpty(regist.sel.ORTHER_SICK))
                    {
                        label6.Text = regist.sel.ORTHER_SICK;
                    }
                    else
                    {
                        label6.Text = label6.Text = clientApp.SELECTION_SICKs.Where(sta2 => sta2.ID.ToString() == regist.sel.CLASSIFYOPINION).Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault(); ;
                    }
                }

                // A set classification leaves only its own button visible. A null classification
                // shows all four, and an unknown value keeps all four from the start of the
                // handler.
                if (regist.sel.CLASSIFY == null)
                {
                    btnType1.Show();
                    btnType2.Show();
                    btnType3.Show();
                    btnType4.Show();
                }
                else if (regist.sel.CLASSIFY == "1")
                {
                    btnType1.Show();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "2")
                {
                    btnType1.Hide();
                    btnType2.Show();
                    btnType3.Hide();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "3")
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Show();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "4")
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Show();
                }

            }

            // This step runs even when no record was found. Example: with runno 10 and runno1 10,
            // button7 is enabled and button6 disabled. For other rows button6 keeps its previous
            // state.
            databindColorAndSelectlist();
            if (runno1 > 1)
            {
                button7.Enabled = true;
            }
            else if (runno1 == 1)
            {
                button7.Enabled = false;
            }
            if (runno1 == runno)
            {
                button6.Enabled = false;
            }
            selectrow();
        }

    }
}
