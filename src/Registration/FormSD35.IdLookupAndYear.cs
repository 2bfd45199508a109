/*
 * Holds event handlers for a Telerik WinForms registration form. Once a complete, valid 13-digit
 * ID has been typed, the masked-box handler stores it in the id_CardNumber field. It then reads
 * the matching registration and mark rows and fills labels with the mark number, name, receipt
 * status, timing, selection date, province and place. Changing the year combo moves the year of
 * the creation date picker and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : RadForm
    {

        #region Starting

        //ค้นหาจากหมายจากรหัสประชาชน
        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {

            // TextChanged fires on every keystroke, so the lookup runs only once the mask is full
            // and 13 digits remain after the dashes are removed.
            if (maskedTextBox1.MaskFull && maskedTextBox1.Text.Replace("-", "").Length == 13)
            {
                id_CardNumber = maskedTextBox1.Text.Replace("-", "");
                if (!Common.IsValidIdCardNumber(id_CardNumber))
                {
                    Dialogs.Error("กรุณากรอกรหัสประชาชนให้ถูกต้อง", "ผิดพลาด");
                    return;
                }

                // The inner join keeps only registrations that have a MARK row. If there is none,
                // the result is null and the labels keep their previous values.
                var selectID = new { selectID = (from sID in connection.REGISTRATIONs

                                                 join sSD35 in connection.MARKs on sID.IDENTIFICATIONNUMBER equals sSD35.IDENTIFICATION

                                                 where sID.IDENTIFICATIONNUMBER == id_CardNumber

                                                 select new { sID, sSD35 }).FirstOrDefault() };

                if (selectID.selectID != null)
                {

                    lblSD35.Text = selectID.selectID.sSD35.NOSD35.ToString();
                    lblName.Text = selectID.selectID.sID.FIRSTNAME + " " + selectID.selectID.sID.LASTNAME;
                    dateTimePicker1.Value = DateTime.Now;

                    // The join above already matched a mark with this ID, so this second query
                    // finds a row here.
                    var mark = connection.MARKs.Where(chk => chk.IDENTIFICATION == id_CardNumber).FirstOrDefault();

                    if (!mark.DATEMARK.HasValue)
                    {
                        label36.Text = "ยังไม่ได้รับหมาย";

                        button5.Enabled = true;
                        lblTime.Text = DateTime.Now.ToShortTimeString();
                        label11.Text = "";
                        label15.Text = "";
                    }
                    else
                    {
                        label36.Text = "รับหมายแล้ว";

                        button5.Enabled = true;
                        lblTime.Text = mark.TIMESTART.ToString();
                        label11.Text = mark.TIMEEND.ToString();
                        // An empty text means there is no start time, so the elapsed time is
                        // neither parsed nor shown.
                        if (lblTime.Text != "")
                        {
                            // Elapsed minutes since the start time; for example, a start of 10:00
                            // read at 10:37 gives 37.
                            TimeSpan dateDifference = DateTime.Now - DateTime.Parse(lblTime.Text);
                            // Less than about half a minute rounds to 0, which is shown as 1, so
                            // the count never shows zero.
                            if (Math.Round(dateDifference.TotalMinutes) == 0)
                            {
                                label15.Text = "1";
                            }
                            else
                            {
                                label15.Text = Math.Round(dateDifference.TotalMinutes).ToString();
                            }
                        }
                    }

                    // The day, month and year come from the team whose selection year is birth
                    // year plus 21, so a person born in 2000 matches 2021.
                    label12.Text = Common.checkDateday(connection.SELECTION_TEAMs.Where(bd => bd.SUBDISTRICT_ID.ToString() == selectID.selectID.sID.CENSUSSUBDISTRICT && bd.SELECTIONYEAR.Value.Year == selectID.selectID.sID.BIRTHDATE.Value.Year + 21).Select(bd => bd.SELECTIONYEAR.Value).FirstOrDefault().ToString("dd")) + " " + connection.SELECTION_TEAMs.Where(bd => bd.SUBDISTRICT_ID.ToString() == selectID.selectID.sID.CENSUSSUBDISTRICT && bd.SELECTIONYEAR.Value.Year == selectID.selectID.sID.BIRTHDATE.Value.Year + 21).Select(bd => bd.SELECTIONYEAR.Value).FirstOrDefault().ToString("MMMM yyyy");
                    label30.Text = Common.GetProvince(selectID.selectID.sID.CENSUSCITY);

                    // The place comes from the first selection data row of the team matched by the
                    // same subdistrict and birth-year-plus-21 rule.
                    label34.Text = connection.SELECTION_TEAMs.Join(connection.SELECTIONDATa, sA => sA.IDTEAMSELECTION, sL => sL.TEAM_ID, (sA, sL) => new { sA, sL }).Where(bd => bd.sA.SUBDISTRICT_ID.ToString() == selectID.selectID.sID.CENSUSSUBDISTRICT && bd.sA.SELECTIONYEAR.Value.Year == selectID.selectID.sID.BIRTHDATE.Value.Year + 21).Select(teamData => teamData.sL.PLACE).FirstOrDefault();
                    
                    // The picker was set to today above and is replaced by the mark date only when
                    // one exists.
                    if (selectID.selectID.sSD35.DATEMARK != null)
                    {
                        dateTimePicker1.Value = selectID.selectID.sSD35.DATEMARK.Value.Date;
                    }
                    textBox1.Text = "";
                }
            }

        }     
        //ฟังก์ชั่นค้นหา ปี
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and entries that are not four characters long leave the date unchanged, but
            // the grid still reloads.
            if (cboYear.Text.Length == 4 && cboYear.SelectedIndex > 0)
            {

                // Keeps the day and month and sets the year to the chosen one plus 20; for
                // example, 15 March with 2545 selected gives 15/3/2565. The string is parsed with
                // the current culture's date order.
                dtCreateSd35.Value = DateTime.Parse(dtCreateSd35.Value.Day.ToString() + "/" + dtCreateSd35.Value.Month.ToString() + "/" + (int.Parse(cboYear.Text) + 20).ToString());

            }
            loadGrid();
        }
        private void radComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var result = radComboBox1.SelectedIndex;
        }




        #endregion

    }
}
