/*
 * Lets the user pick a date range, then fills a grid owned by another form with registration rows
 * created in that range. The constructor stores that grid and a login type, and presets the range
 * to the current year. Search joins SD1 with REGISTRATIONs on ID, filters by date, by the section
 * flag and, depending on the login type, by district or province, then maps each row to an
 * SD27TransEntity with extra name lookups. The name of the grid's parent decides whether rows keep
 * query order or are sorted by address, and the dialog then closes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSearchByDate : RadForm
    {
        /// <summary>
        /// Grid belonging to the calling form; btnSearch_Click replaces its DataSource, and the
        /// Name of its Parent selects sorted or unsorted output.
        /// </summary>
        private RadGridView grdView;

        /// <summary>
        /// One MyConnection per dialog; the join and every per-row lookup against SCARs, GRADUATEs
        /// and RELIGIONs go through this instance.
        /// </summary>
        private MyConnection clientApp = new MyConnection();

        /// <summary>
        /// Compared with "sd1", "sd2" and "sd27" by exact, case-sensitive equality; any other
        /// value, empty included, takes the branch with no location filter.
        /// </summary>
        private string loginType = string.Empty;

        /// <summary>
        /// gridView must be non-null and already placed in a container, because the search reads
        /// its Parent; lType is kept exactly as given.
        /// </summary>
        public FormSearchByDate(RadGridView gridView, string lType)
        {
            // Must run first: it creates dtpFrom and dtpTo, whose designer values the next two
            // lines overwrite.
            InitializeComponent();
            grdView = gridView;
            // Both defaults are midnight, 1 Jan and 31 Dec of the current year; the search
            // compares full date-time values inclusively, so a row created at 10:00 on 31 Dec lies
            // past the default upper bound.
            dtpFrom.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpTo.Value = new DateTime(DateTime.Now.Year, 12, 31);

            
            loginType = lType;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only the location filter differs between the three branches: district for sd1 and
            // sd2, province for sd27, none otherwise. The projection, mapping and sorting are the
            // same in all of them.
            if (loginType == "sd2" || loginType == "sd1")
            {
                // The SD1 and SD2 lists see only rows whose CENSUSDISTRICT equals the profile's
                // DistrictId rendered as text, so the comparison is string to string and must
                // match the stored format exactly. Rows marked ISSECTION13_3 = '1' are excluded in
                // every branch.
                var q = from sdList in clientApp.SD1
                        join sd44 in clientApp.REGISTRATIONs on sdList.ID equals sd44.ID
                        where sdList.CREATEDATE >= dtpFrom.Value && sdList.CREATEDATE <= dtpTo.Value
                              && sd44.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString() && sd44.ISSECTION13_3 != '1'

                        select new
                        {
                            // Columns are renamed (MOO, road, trok, soi, homeno, fullname) to the
                            // names the mapping below reads; fullname joins a fixed prefix, the
                            // first name, a space and the last name.
                            sdList.REGISTRATIONID,
                            sdList.EDUCATION,
                            sdList.SKILL,
                            sdList.FLAW,
                            sdList.OCCUPATION,
                            sdList.FATHERNATIONALITY,
                            sdList.PHONENUMBER,
                            sdList.RUNNINGNO,
                            sdList.RELIGIOUS,
                            sd44.CENSUSSUBDISTRICT,
                            sd44.CENSUSDISTRICT,
                            sd44.CENSUSCITY,
                            sd44.SECTION,
                            MOO = sd44.CENSUSMOO,
                            road = sd44.CENSUSROAD,
                            trok = sd44.CENSUSTROK,
                            soi = sd44.CENSUSSOI,
                            homeno = sd44.CENSUSHOMENO,
                            sd44.BIRTHDATE,
                            fullname = "นาย" + sd44.FIRSTNAME + " " + sd44.LASTNAME
                        };
                
                // Parent is the grid's immediate container; its Name is tested only after the
                // loop.
                Control parent = grdView.Parent;
                List<SD27TransEntity> obj = new List<SD27TransEntity>();
                // The query runs only here, when ToList enumerates it, so the picker values at
                // click time are the bounds that apply.
                foreach (var obj27 in q.ToList())
                {
                    SD27TransEntity sd27 = new SD27TransEntity();
                    // Birth date is stored as text, so the later sort on birthdate orders by that
                    // string rather than by date.
                    sd27.birthdate = obj27.BIRTHDATE.ToString();
                    // Stored city, district and sub-district values pass through the Common
                    // lookups before they reach the grid.
                    sd27.CENSUSCITY = Sysaza.Client.WinApp.General.Common.GetProvince(obj27.CENSUSCITY);
                    sd27.CENSUSDISTRICT = Sysaza.Client.WinApp.General.Common.GetDistrict(obj27.CENSUSDISTRICT);
                    sd27.CENSUSSUBDISTRICT = Sysaza.Client.WinApp.General.Common.GetSubDistrict(obj27.CENSUSSUBDISTRICT);

                    // SD1 keeps the scar and schooling as their names; an unmatched name yields
                    // null through FirstOrDefault.
                    string flaw = obj27.FLAW;
                    sd27.FLAW = clientApp.SCARs.Where(scar => scar.SCARNAME == flaw).Select(scar => scar.SCARNAME).FirstOrDefault();

                    string graduate = obj27.EDUCATION;
                    sd27.EDUCATION = clientApp.GRADUATEs.Where(grade => grade.GRADUATENAME == graduate).Select(grade => grade.GRADUATENAME).FirstOrDefault();

                    sd27.FATHERNATIONALITY = obj27.FATHERNATIONALITY;
                    sd27.fullname = obj27.fullname;
                    sd27.homeno = obj27.homeno;
                    sd27.MOO = obj27.MOO;
                    sd27.OCCUPATION = obj27.OCCUPATION;
                    sd27.PHONENUMBER = obj27.PHONENUMBER;
                    sd27.REGISTRATIONID = obj27.REGISTRATIONID;

                    // RELIGIOUS is converted to a long so it can be compared with RELIGIONCD; a
                    // code with no matching row leaves the name null. Together with the scar and
                    // graduate lookups, each row costs three more queries beyond the join.
                    long religion = Convert.ToInt64(obj27.RELIGIOUS);
                    sd27.RELIGIOUS = clientApp.RELIGIONs.Where(relig => relig.RELIGIONCD == religion).Select(relig => relig.RELIGIONNAME).FirstOrDefault();

                    // The running number is turned into text for the entity.
                    sd27.RUNNINGNO = obj27.RUNNINGNO.ToString();
                    sd27.SECTION = obj27.SECTION;
                    sd27.SKILL = obj27.SKILL;
                    sd27.soi = obj27.soi;
                    sd27.trok = obj27.trok;
                    sd27.road = obj27.road;

                    obj.Add(sd27);
                    
                }
                // When the grid sits directly in a control named FormSD1List, rows are bound in
                // query order; any other host gets them sorted.
                if (parent.Name == "FormSD1List")
                {
                    grdView.DataSource = obj.ToList();
                }
                else
                {
                    // Keys run road, trok, soi, MOO, house number, then birthdate text, so two
                    // rows with the same road are ordered by trok, and so on. The DataSource is a
                    // lazily ordered sequence over the copied list.
                    grdView.DataSource = obj.ToList().OrderBy(f => f.road).ThenBy(f => f.trok).ThenBy(f => f.soi).ThenBy(f => f.MOO)
                                            .ThenBy(f => f.homeno).ThenBy(f => f.birthdate);
                }

            }

            else if (loginType == "sd27")
            {
                // Here CENSUSCITY is compared with the profile's ProvinceId as text, which covers
                // a whole province instead of one district; everything else matches the sd1 and
                // sd2 branch.
                var q = from sdList in clientApp.SD1
                        join sd44 in clientApp.REGISTRATIONs on sdList.ID equals sd44.ID
                        where sdList.CREATEDATE >= dtpFrom.Value && sdList.CREATEDATE <= dtpTo.Value
                              && sd44.ISSECTION13_3 != '1' && sd44.CENSUSCITY == Common.Profiles.ProvinceId.ToString()

                        select new
                        {
                            sdList.REGISTRATIONID,
                            sdList.EDUCATION,
                            sdList.SKILL,
                            sdList.FLAW,
                            sdList.OCCUPATION,
                            sdList.FATHERNATIONALITY,
                            sdList.PHONENUMBER,
                            sdList.RUNNINGNO,
                            sdList.RELIGIOUS,
                            sd44.CENSUSSUBDISTRICT,
                            sd44.CENSUSDISTRICT,
                            sd44.CENSUSCITY,
                            sd44.SECTION,
                            MOO = sd44.CENSUSMOO,
                            road = sd44.CENSUSROAD,
                            trok = sd44.CENSUSTROK,
                            soi = sd44.CENSUSSOI,
                            homeno = sd44.CENSUSHOMENO,
                            sd44.BIRTHDATE,
                            fullname = "นาย" + sd44.FIRSTNAME + " " + sd44.LASTNAME
                        };
                // Captured for the host test after the loop, as in the first branch.
                Control parent = grdView.Parent;
                List<SD27TransEntity> obj = new List<SD27TransEntity>();
                // Rows are mapped field by field with the same lookups as the sd1 and sd2 branch.
                foreach (var obj27 in q.ToList())
                {
                    SD27TransEntity sd27 = new SD27TransEntity();
                    sd27.birthdate = obj27.BIRTHDATE.ToString();
                    sd27.CENSUSCITY = Sysaza.Client.WinApp.General.Common.GetProvince(obj27.CENSUSCITY);
                    sd27.CENSUSDISTRICT = Sysaza.Client.WinApp.General.Common.GetDistrict(obj27.CENSUSDISTRICT);
                    sd27.CENSUSSUBDISTRICT = Sysaza.Client.WinApp.General.Common.GetSubDistrict(obj27.CENSUSSUBDISTRICT);

                    string flaw = obj27.FLAW;
                    sd27.FLAW = clientApp.SCARs.Where(scar => scar.SCARNAME == flaw).Select(scar => scar.SCARNAME).FirstOrDefault();

                    string graduate = obj27.EDUCATION;
                    sd27.EDUCATION = clientApp.GRADUATEs.Where(grade => grade.GRADUATENAME == graduate).Select(grade => grade.GRADUATENAME).FirstOrDefault();

                    sd27.FATHERNATIONALITY = obj27.FATHERNATIONALITY;
                    sd27.fullname = obj27.fullname;
                    sd27.homeno = obj27.homeno;
                    sd27.MOO = obj27.MOO;
                    sd27.OCCUPATION = obj27.OCCUPATION;
                    sd27.PHONENUMBER = obj27.PHONENUMBER;
                    sd27.REGISTRATIONID = obj27.REGISTRATIONID;

                    long religion = Convert.ToInt64(obj27.RELIGIOUS);
                    sd27.RELIGIOUS = clientApp.RELIGIONs.Where(relig => relig.RELIGIONCD == religion).Select(relig => relig.RELIGIONNAME).FirstOrDefault();

                    sd27.RUNNINGNO = obj27.RUNNINGNO.ToString();
                    sd27.SECTION = obj27.SECTION;
                    sd27.SKILL = obj27.SKILL;
                    sd27.soi = obj27.soi;
                    sd27.trok = obj27.trok;
                    sd27.road = obj27.road;

                    obj.Add(sd27);

                }
                if (parent.Name == "FormSD1List")
                {
                    // Here the list itself, not a copy, becomes the DataSource.
                    grdView.DataSource = obj;
                }
                else
                {

                    // Same address order as the first branch, applied to the list without copying
                    // it first.
                    grdView.DataSource = obj.OrderBy(f => f.road).ThenBy(f => f.trok).ThenBy(f => f.soi).ThenBy(f => f.MOO)
                                            .ThenBy(f => f.homeno).ThenBy(f => f.birthdate);
                }

            }
            else
            {
                // Only the date range and the section flag apply here, so rows from every district
                // and province are returned.
                var q = from sdList in clientApp.SD1
                        join sd44 in clientApp.REGISTRATIONs on sdList.ID equals sd44.ID
                        where sdList.CREATEDATE >= dtpFrom.Value && sdList.CREATEDATE <= dtpTo.Value
                              && sd44.ISSECTION13_3 != '1'

                        select new
                        {
                            sdList.REGISTRATIONID,
                            sdList.EDUCATION,
                            sdList.SKILL,
                            sdList.FLAW,
                            sdList.OCCUPATION,
                            sdList.FATHERNATIONALITY,
                            sdList.PHONENUMBER,
                            sdList.RUNNINGNO,
                            sdList.RELIGIOUS,
                            sd44.CENSUSSUBDISTRICT,
                            sd44.CENSUSDISTRICT,
                            sd44.CENSUSCITY,
                            sd44.SECTION,
                            MOO = sd44.CENSUSMOO,
                            road = sd44.CENSUSROAD,
                            trok = sd44.CENSUSTROK,
                            soi = sd44.CENSUSSOI,
                            homeno = sd44.CENSUSHOMENO,
                            sd44.BIRTHDATE,
                            fullname = "นาย" + sd44.FIRSTNAME + " " + sd44.LASTNAME
                        };
                Control parent = grdView.Parent;
                List<SD27TransEntity> obj = new List<SD27TransEntity>();
                // Mapping is identical to the other two branches.
                foreach (var obj27 in q.ToList())
                {
                    SD27TransEntity sd27 = new SD27TransEntity();
                    sd27.birthdate = obj27.BIRTHDATE.ToString();
                    sd27.CENSUSCITY = Sysaza.Client.WinApp.General.Common.GetProvince(obj27.CENSUSCITY);
                    sd27.CENSUSDISTRICT = Sysaza.Client.WinApp.General.Common.GetDistrict(obj27.CENSUSDISTRICT);
                    sd27.CENSUSSUBDISTRICT = Sysaza.Client.WinApp.General.Common.GetSubDistrict(obj27.CENSUSSUBDISTRICT);

                    string flaw = obj27.FLAW;
                    sd27.FLAW = clientApp.SCARs.Where(scar => scar.SCARNAME == flaw).Select(scar => scar.SCARNAME).FirstOrDefault();

                    string graduate = obj27.EDUCATION;
                    sd27.EDUCATION = clientApp.GRADUATEs.Where(grade => grade.GRADUATENAME == graduate).Select(grade => grade.GRADUATENAME).FirstOrDefault();

                    sd27.FATHERNATIONALITY = obj27.FATHERNATIONALITY;
                    sd27.fullname = obj27.fullname;
                    sd27.homeno = obj27.homeno;
                    sd27.MOO = obj27.MOO;
                    sd27.OCCUPATION = obj27.OCCUPATION;
                    sd27.PHONENUMBER = obj27.PHONENUMBER;
                    sd27.REGISTRATIONID = obj27.REGISTRATIONID;

                    long religion = Convert.ToInt64(obj27.RELIGIOUS);
                    sd27.RELIGIOUS = clientApp.RELIGIONs.Where(relig => relig.RELIGIONCD == religion).Select(relig => relig.RELIGIONNAME).FirstOrDefault();

                    sd27.RUNNINGNO = obj27.RUNNINGNO.ToString();
                    sd27.SECTION = obj27.SECTION;
                    sd27.SKILL = obj27.SKILL;
                    sd27.soi = obj27.soi;
                    sd27.trok = obj27.trok;
                    sd27.road = obj27.road;

                    obj.Add(sd27);

                }
                // Same host test and sort order as the first branch.
                if (parent.Name == "FormSD1List")
                {
                    grdView.DataSource = obj.ToList();

                }
                else
                {
                    grdView.DataSource = obj.ToList().OrderBy(f => f.road).ThenBy(f => f.trok).ThenBy(f => f.soi).ThenBy(f => f.MOO)
                                            .ThenBy(f => f.homeno).ThenBy(f => f.birthdate);
                }

            }

            // Reached after every branch has set the DataSource, so the results stay on the
            // caller's grid once this dialog is gone. An exception earlier in the handler skips
            // this line and leaves the dialog open.
            this.Close();
        }
    }
}
