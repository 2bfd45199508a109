/*
 * Fills a seven-row grid with one date's selections for a sub-district, and gives a district's
 * unnumbered selections of that date their SD43 numbers. Both methods take the date from dateeF
 * and the area from the amphor or tambonn fields. GenID43 takes each number from sd43No and bookNo
 * as newID leaves them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmSD43 : Telerik.WinControls.UI.RadForm
    {
        private MyConnection connection = new MyConnection();
        private List<rptSD16Entity> userListSe = new List<rptSD16Entity>();
        /// <summary>
        /// dateeF is the selection date as short-date text. amphor and tambonn hold the codes that
        /// are compared with CENSUSDISTRICT and CENSUSSUBDISTRICT.
        /// </summary>
        private string dateeF, amphor, aAmphor, idCardNo, IDcard, tambonn, sd43No, type;
        /// <summary>
        /// GenID43 reads bookNo, together with the sd43No text above, right after each newID call.
        /// </summary>
        private int no43, bookNo, lem;

        public FrmSD43()
        {
            InitializeComponent();
            // The date is kept as short-date text and parsed back with DateTime.Parse in each
            // query, so both steps use the current culture. The parsed value is midnight, so only
            // selections stored at midnight of that day match.
            dateeF = dateTimePicker1.Value.ToShortDateString();
            Common.GetChangwat(connection, cboProvince);
            mCommon.BindACCSelect(connection, radComboBox2);
            // The province is selected only after GetChangwat has filled cboProvince.
            cboProvince.SelectedValue = Common.Profiles.ProvinceId;
        }

        /// <summary>
        /// Same list as loadGridSelectAmphor, for the sub-district chosen in cboTambon.
        /// </summary>
        private void loadGridSelectACC()
        {
            // The list is cleared first, so a repeated call replaces the rows rather than
            // appending to them.
            userListSe.Clear();
            var query = (from ss in connection.REGISTRATIONs
                         join sc in connection.SELECTIONs on ss.IDENTIFICATIONNUMBER equals sc.IDENTIFICATIONNUMBER
                         where sc.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                         && sc.SELECTIONDATE.Value == DateTime.Parse(dateeF)
                         && ss.CENSUSSUBDISTRICT == tambonn
                         orderby sc.SD16NO
                         select new { ss, sc }).ToList();
            int count = 0;
            foreach (var item in query)
            {
                count += 1;
                rptSD16Entity acc = new rptSD16Entity();
                acc.No = item.sc.SD16NO.ToString();
                acc.IDENTIFICATIONNUMBER = item.sc.IDENTIFICATIONNUMBER;
                acc.Firstname = item.ss.FIRSTNAME + "  " + item.ss.LASTNAME;
                // Age receives the row's running position in SD16NO order: the first row gets "1",
                // the second "2".
                acc.Age = count.ToString();
                // Each row runs one more query for its type name. When nothing matches, Type stays
                // null.
                acc.Type = (from s in connection.SELECTION_ACCTYPEs where s.ACCTYPE_ID.ToString() == item.sc.PERSONTYPE select s.ACCTYPE_NAME).FirstOrDefault();
                acc.Mark = item.sc.NOTED ?? "";
                acc.CENSUSHOMENO = item.sc.SD43NO == null ? "" : item.sc.SD43NO.ToString();
                userListSe.Add(acc);
            }
            // Only the first seven rows are bound, and Next is on only when more remain. For
            // example, 9 rows show rows 1 to 7 with Next enabled and Prev disabled.
            radGridView2.DataSource = userListSe.Take(7).ToList();
            btnPrev.Enabled = false;
            btnNext.Enabled = userListSe.Count > 7;
        }

        /// <summary>
        /// Gives the district's selections of the date that have no book number yet the next SD43
        /// numbers (newID, which asks for a new book at 101, 201 ...) and the book number, and saves each.
        /// </summary>
        private void GenID43()
        {
            var rows = (from ss in connection.SELECTIONs
                        join rg in connection.REGISTRATIONs on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                        where rg.CENSUSDISTRICT == amphor && ss.SELECTIONDATE.Value == DateTime.Parse(dateeF) && ss.SD43BOOKNO == null
                        orderby ss.PERSONTYPE, ss.SD16NO
                        select ss).ToList();
            // Rows are numbered in PERSONTYPE then SD16NO order, and each row is saved before
            // newID runs for the next. long.Parse throws if sd43No does not hold a whole number
            // after newID.
            foreach (SELECTION row in rows)
            {
                newID();
                row.SD43NO = long.Parse(sd43No);
                row.SD43BOOKNO = bookNo;
                connection.SaveChanges();
            }
        }
    }
}
