/*
 * Builds the rows that three grids show for section 27(4) exceptions, and answers the Edit and
 * View tab searches. Every path goes through ListException27_4. It loads all exceptions of that
 * type with their registration, then narrows them in memory by person or by area and date. The
 * load methods pass no filter. sbtnSearch fills the edit fields from one match before narrowing
 * its grid, and btnSearchData applies the area filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Constant;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Exceptional.WorkingForms
{
    public partial class FormException27_4 : RadForm
    {
        /// <summary>
        /// The section 27(4) exceptions with their person, one ExceptionalList row each; id keeps
        /// one person's, area keeps those of the View tab's area and period.
        /// </summary>
        private List<ExceptionalList> ListException27_4(string id, bool area)
        {
            // The join and the type test run in the query. The id and area filters below run on
            // the loaded list.
            var rows = (from exc in connection.EXCEPTIONALs
                        join regist in connection.REGISTRATIONs on exc.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                        where exc.TYPE == Constants.CL_27_4
                        orderby exc.IDX
                        select new { exc, regist }).ToList();
            if (id != null)
                rows = rows.Where(r => r.exc.IDENTIFICATIONNUMBER == id).ToList();
            // A combo at SelectedIndex 0 or -1 adds no condition for its level. The period covers
            // whole days: picking the 1st and the 3rd keeps rows created from the 1st at 00:00 up
            // to, but not including, the 4th at 00:00.
            if (area)
                rows = rows.Where(r => (searchProvince.SelectedIndex <= 0 || r.regist.CENSUSCITY == searchProvince.SelectedValue.ToString())
                    && (searchAmphur.SelectedIndex <= 0 || r.regist.CENSUSDISTRICT == searchAmphur.SelectedValue.ToString())
                    && (searchTambon.SelectedIndex <= 0 || r.regist.CENSUSSUBDISTRICT == searchTambon.SelectedValue.ToString())
                    && r.exc.CREATEDATE >= searchDtp1.Value.Date && r.exc.CREATEDATE < searchDtp2.Value.Date.AddDays(1)).ToList();
            List<ExceptionalList> list = new List<ExceptionalList>();
            foreach (var r in rows)
            {
                // IDNO numbers the kept rows 1, 2, 3 in IDX order after filtering. NOSD1 runs one
                // query per row for the person's first SD1 running number, and with no SD1 row it
                // shows the default value as text. BIRTHYEAR is formatted with the current
                // culture's calendar.
                list.Add(new ExceptionalList
                {
                    IDNO = (list.Count + 1).ToString(),
                    NOSD1 = connection.SD1.Where(sd1 => sd1.REGISTRATIONID == r.regist.IDENTIFICATIONNUMBER).Select(sd1 => sd1.RUNNINGNO).FirstOrDefault().ToString(),
                    NAME = r.regist.FIRSTNAME,
                    LASTNAME = r.regist.LASTNAME,
                    IDCARD = r.regist.IDENTIFICATIONNUMBER,
                    BIRTHYEAR = r.regist.BIRTHDATE == null ? "" : r.regist.BIRTHDATE.Value.ToString("yyyy"),
                    TAMBON = Common.GetSubDistrict(r.regist.CENSUSSUBDISTRICT),
                    AMPHUR = Common.GetDistrict(r.regist.CENSUSDISTRICT),
                    PROVINCE = Common.GetProvince(r.regist.CENSUSCITY)
                });
            }
            return list;
        }

        private void loadGrid()
        {
            // loadGrid, loadGrid2 and loadGrid3 each bind the unfiltered list to their own grid.
            radGridView1.DataSource = ListException27_4(null, false);
        }

        private void loadGrid2()
        {
            radGridView2.DataSource = ListException27_4(null, false);
        }

        private void loadGrid3()
        {
            radGridView3.DataSource = ListException27_4(null, false);
        }

        /// <summary>
        /// Edit tab: shows the 27(4) exception of the number typed (sidcard) and its person.
        /// </summary>
        private void sbtnSearch_Click(object sender, EventArgs e)
        {
            var found = (from exc in connection.EXCEPTIONALs
                         join regist in connection.REGISTRATIONs on exc.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                         where exc.IDENTIFICATIONNUMBER == sidcard && exc.TYPE == Constants.CL_27_4
                         select new { exc, regist }).FirstOrDefault();
            // With no match, the edit fields keep what they held and the grid is left unchanged.
            if (found == null)
            {
                Dialogs.Error("ไม่พบข้อมูลการจำหน่ายมาตรา 27(4)", "ผิดพลาด");
                return;
            }
            stxtName.Text = found.regist.FIRSTNAME;
            stxtLastname.Text = found.regist.LASTNAME;
            stxtBookNumber.Text = found.exc.BOOKNUMBER;
            stxtTitle.Text = found.exc.BOOKTITLE;
            // A null BOOKDATE leaves the picker at whatever value it had before.
            if (found.exc.BOOKDATE != null)
                sdtpBOOK.Value = found.exc.BOOKDATE.Value;
            // After the fields are filled, the grid is narrowed to this person's rows.
            radGridView2.DataSource = ListException27_4(sidcard, false);
        }

        /// <summary>
        /// View tab: the 27(4) exceptions of the chosen area recorded in the chosen period.
        /// </summary>
        private void btnSearchData_Click(object sender, EventArgs e)
        {
            radGridView3.DataSource = ListException27_4(null, true);
        }
    }
}
