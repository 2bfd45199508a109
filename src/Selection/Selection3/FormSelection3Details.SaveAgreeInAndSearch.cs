/*
 * Finds a person's draft selection record by ID card or by name, shows it on the form, and saves
 * or updates the person's agree-in record for the current selection date. The text-change handlers
 * keep selectedIdCardNo, sName and sLastname up to date, and the two search methods read those
 * fields. searchName also sets selectedIdCardNo from its result. The ID used by saveSelectRabel
 * therefore comes either from the last typed 13-character value or from the last name search that
 * found someone.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Linq;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Asks the user to confirm and returns at once on No. Otherwise it writes one
        /// SELECTION_AGREEIN row keyed by DateSelec and the ID card: it updates the row if one
        /// exists, or inserts a new one.
        /// </summary>
        private void saveSelectRabel()
        {
            // Read once at the start. This is null unless radTextBox5 holds exactly 13 characters
            // or a name search has filled it.
            string idCardNo = selectedIdCardNo;

            if (Dialogs.SaveConfirm("การเลือกผลัด") == DialogResult.No)
            {
                return;
            }

            // This local context hides the form's clientApp field that the search methods query,
            // so the save goes through its own connection object.
            var clientApp = new MyConnection();

            // The cast to Int64? lets Max return null on an empty table instead of throwing. An
            // empty table then gives ID 1, and a highest ID of 57 gives 58.
            Int64? idTest = clientApp.SELECTION_AGREEINs.Select(ss => (Int64?)ss.ID).Max();
            int idmaxAgree = int.Parse((idTest ?? 0).ToString()) + 1;

            string idmaxAgree_s = idmaxAgree.ToString();

            SELECTION_AGREEIN objSel = new SELECTION_AGREEIN();

            // Looks for an existing row on both the selection date and the ID card. The ID
            // computed above is only used if no such row exists.
            var dupSel = clientApp.SELECTION_AGREEINs.Where(ss => ss.SELECTIONDATE.Value == DateSelec && ss.IDENTIFICATION == idCardNo).FirstOrDefault();

            if (dupSel == null)
            {
                objSel.SELECTIONDATE = DateSelec;
                objSel.ID = int.Parse(idmaxAgree_s);
                objSel.IDENTIFICATION = idCardNo;
                objSel.SECTION_ID = sectionID;
                objSel.UNIT_ID = valueBt;
                // SENDHELP_ID is written only when sendId is non-zero. Otherwise a new row leaves
                // it at its default and an existing row keeps its current value.
                if (sendId != 0)
                {
                    objSel.SENDHELP_ID = sendId;
                }
                clientApp.Add(objSel);
                clientApp.SaveChanges();
            }
            else
            {
                // The existing row keeps its ID. Only the date, card, section, unit and optional
                // send-help fields are overwritten.
                dupSel.IDENTIFICATION = idCardNo;
                dupSel.SELECTIONDATE = DateSelec;
                dupSel.SECTION_ID = sectionID;
                dupSel.UNIT_ID = valueBt;
                if (sendId != 0)
                {
                    dupSel.SENDHELP_ID = sendId;
                }
                clientApp.Add(dupSel);
                clientApp.SaveChanges();
            }
        }

        /// <summary>
        /// Clears the stored card number on every edit and keeps the text only at exactly 13
        /// characters. Twelve characters leave it null, so a search then matches no registration.
        /// </summary>
        private void radTextBox5_TextChanged(object sender, EventArgs e)
        {
            this.selectedIdCardNo = null;
            if(radTextBox5.Text.Length == 13)
            {
                this.selectedIdCardNo = this.radTextBox5.Text;
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            searchID();
        }

        /// <summary>
        /// Clears the form, then joins registrations to selections on the ID number. It takes the
        /// first match for the chosen person type whose selection date falls in the year parsed
        /// from dateP2. For example, a dateP2 in 2024 only matches selections dated 2024.
        /// </summary>
        private void searchID()
        {
            cleardata();
            search43 = false;


            label17.Text = "";

            var newSearchName = (from reg in clientApp.REGISTRATIONs
                                 join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                 where reg.IDENTIFICATIONNUMBER == this.selectedIdCardNo
                                 && sel.PERSONTYPE == this.cboAccountType.SelectedValue.ToString()
                                 && sel.SELECTIONDATE.Value.Year == DateTime.Parse(this.dateP2).Year
                                 select new { reg, sel }).FirstOrDefault();
            // When nothing matches, only the not-found message is shown and the fields stay as
            // cleardata left them.
            var data = newSearchName;

            if (data == null)
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }
            else
            {
                if (data != null)
                {
                    var sd1Row = clientApp.SD1.Where(sd => sd.ID == data.reg.ID).FirstOrDefault();
                    txtSD43.Text = data.sel.SD43NO.ToString();
                    txtFirstName.Text = data.reg.FIRSTNAME + "  " + data.reg.LASTNAME;
                    // The raw ID number is passed through Common.format_id for display rather than
                    // shown as stored.
                    txtIdCardNo.Text = Common.format_id(data.reg.IDENTIFICATIONNUMBER);
                    radTextBox1.Text = data.sel.SD16NO.ToString();
                    // Null measurements become empty text instead of a ToString of null.
                    if (data.sel.HEIGHT == null)
                    {
                        txtHeight.Text = "";
                    }
                    else
                    {
                        txtHeight.Text = data.sel.HEIGHT.ToString();
                    }
                    if (data.sel.CHESTBREATHOUT == null)
                    {
                        txtChestOut.Text = "";
                    }
                    else
                    {
                        txtChestOut.Text = data.sel.CHESTBREATHOUT.ToString();
                    }
                    // label16 shows its text only when NOTED equals that exact string; any other
                    // note clears it.
                    if (data.sel.NOTED == "สละสิทธิผ่อนผัน")
                    {
                        label16.Text = "สละสิทธิผ่อนผัน";
                    }
                    else
                    {
                        label16.Text = "";
                    }
                    // label17 was cleared at the start of the search, so it ends up blank unless
                    // AGREEIN is 'Y'.
                    if (data.sel.AGREEIN == 'Y' && data.sel.AGREEIN != null)
                    {
                        label17.Text = "ร้องขอเข้ากองประจำการ";
                    }
                }
            }
            // These two calls run whether or not a record was found.
            databindColorAndSelectlist();
            selectrow();
        }

        /// <summary>
        /// Same lookup and display as searchID, but it matches sName and sLastname exactly instead
        /// of the ID card.
        /// </summary>
        private void searchName()
        {
            cleardata();
            search43 = false;


            label17.Text = "";


            var newSearchName = (from reg in clientApp.REGISTRATIONs
                                 join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                                 where reg.FIRSTNAME == this.sName
                                 && reg.LASTNAME == this.sLastname
                                 && sel.PERSONTYPE == this.cboAccountType.SelectedValue.ToString()
                                 && sel.SELECTIONDATE.Value.Year == DateTime.Parse(this.dateP2).Year
                                 select new { reg, sel }).FirstOrDefault();
            var data = newSearchName;
            if (data == null)
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }
            else
            {
                if (data != null)
                {
                    // Storing the found ID card here lets a later saveSelectRabel act on this
                    // person without typing the card number.
                    selectedIdCardNo = data.reg.IDENTIFICATIONNUMBER;
                    var sd1Row = clientApp.SD1.Where(sd => sd.ID == data.reg.ID).FirstOrDefault();
                    txtSD43.Text = data.sel.SD43NO.ToString();
                    txtFirstName.Text = data.reg.FIRSTNAME + "  " + data.reg.LASTNAME;
                    txtIdCardNo.Text = Common.format_id(data.reg.IDENTIFICATIONNUMBER);
                    radTextBox1.Text = data.sel.SD16NO.ToString();
                    if (data.sel.HEIGHT == null)
                    {
                        txtHeight.Text = "";
                    }
                    else
                    {
                        txtHeight.Text = data.sel.HEIGHT.ToString();
                    }
                    if (data.sel.CHESTBREATHOUT == null)
                    {
                        txtChestOut.Text = "";
                    }
                    else
                    {
                        txtChestOut.Text = data.sel.CHESTBREATHOUT.ToString();
                    }
                    if (data.sel.NOTED == "สละสิทธิผ่อนผัน")
                    {
                        label16.Text = "สละสิทธิผ่อนผัน";
                    }
                    else
                    {
                        label16.Text = "";
                    }
                    if (data.sel.AGREEIN == 'Y' && data.sel.AGREEIN != null)
                    {
                        label17.Text = "ร้องขอเข้ากองประจำการ";
                    }
                }
            }
            databindColorAndSelectlist();
            selectrow();


        }

        /// <summary>
        /// Copies the typed first name into sName, which searchName compares against FIRSTNAME.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (txtName.Text != null || txtName.Text != "")
            {
                this.sName = txtName.Text;
            }
        }

        /// <summary>
        /// Copies the typed last name into sLastname, which searchName compares against LASTNAME.
        /// </summary>
        private void txtLastname_TextChanged(object sender, EventArgs e)
        {
            if (txtLastname.Text != null || txtLastname.Text != "")
            {
                this.sLastname = txtLastname.Text;
            }
        }
    }


}
