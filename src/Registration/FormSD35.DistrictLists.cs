/*
 * Builds the SD16 list for one census district, showing it in radGridView3 and creating any
 * missing MARK rows on the way. Both methods join REGISTRATIONs to SELECTIONs and keep rows for
 * the district in Amphor, the person type chosen in cboTypeAcc and the year parsed from date. For
 * each person they reuse the stored NOSD35 or add a new MARK numbered by position in the list.
 * They differ only in the selection year written to a new MARK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using System.Data.OleDb;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormSD35 : RadForm
    {
        /// <summary>
        /// Returns early on an empty result without touching the grid; otherwise rebuilds the whole
        /// grid list on every call.
        /// </summary>
        private void ListSd16ByDistrict()
        {
            int cout = 0;
            List<rptSD16Entity> list = new List<rptSD16Entity>();
            list.Clear();
            string typeACC = cboTypeAcc.SelectedValue.ToString();

            string id = Common.Profiles.ProvinceId.ToString();

            // Inner join, so a registration with no SELECTION row never appears.
            var all = from rg in this.connection.REGISTRATIONs
                      join ss in this.connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                      select new { rg, ss };

            // Rows are ordered by SD16NO, which fixes the running number each person gets below.
            var TDCC = all.Where(w => (w.rg.CENSUSDISTRICT == this.Amphor && w.ss.PERSONTYPE == typeACC && w.ss.SELECTIONDATE.Value.Year == DateTime.Parse(date).Year)).OrderBy(o => o.ss.SD16NO);

            // The list is loaded in full before the loop, which runs further queries and saves on
            // the same connection.
            var querySELECTION = TDCC.Select(s => new akv<SELECTION, REGISTRATION>() { ss = s.ss, rg = s.rg }).ToList();

            // On no match radGridView3 keeps whatever it showed before.
            if (querySELECTION.Count == 0)
            {
                return;
            }
            else
            {
                // Position in SD16NO order, starting at 1; for example, the third row gets
                // Measuresult "3".
                int running = 1;

                foreach (var item in querySELECTION)
                {
                    rptSD16Entity sspeople = new rptSD16Entity();
                    sspeople.No = item.ss.SD16NO.ToString();
                    sspeople.Firstname = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                    sspeople.IDENTIFICATIONNUMBER = item.rg.IDENTIFICATIONNUMBER;
                    sspeople.Measuresult = running.ToString();
                    // The BirthDate column holds dateTimePicker1's date, not the person's; for
                    // example, 5 March 2024 formats as "5 Mar24" in an English culture.
                    sspeople.BirthDate = dateTimePicker1.Value.ToString("d MMMyy");

                    // With several SD1 rows for one person, the query sets no order for which
                    // RUNNINGNO is taken.
                    sspeople.NoSD1 = (from sd1 in this.connection.SD1
                                      where sd1.REGISTRATIONID == item.rg.IDENTIFICATIONNUMBER
                                      select sd1.RUNNINGNO).FirstOrDefault().ToString();

                    // An existing MARK wins, so a person keeps the NOSD35 from an earlier run even
                    // if their position has changed.
                    var query = (from ss in this.connection.MARKs
                                 where ss.IDENTIFICATION == item.rg.IDENTIFICATIONNUMBER
                                 select ss).FirstOrDefault();

                    if (query != null)
                    {
                        cout++;
                        sspeople.BirthYear = query.NOSD35.ToString();
                    }
                    else
                    {
                        // For a new MARK the shown number and the stored NOSD35 are the same
                        // running value.
                        sspeople.BirthYear = running.ToString();
                        // The next ID is the current maximum plus one, or 1 on an empty table; a
                        // maximum of 41 gives 42. int.Parse throws OverflowException once the
                        // maximum passes the int range.
                        long id2 = (from sd in this.connection.MARKs select (long?)sd.ID).Max() ?? 0;

                        string ID = (int.Parse(id2.ToString()) + 1).ToString();
                        MARK markadd = new MARK();
                        markadd.ID = int.Parse(ID);
                        markadd.IDENTIFICATION = item.rg.IDENTIFICATIONNUMBER;
                        markadd.CREATEDATE = dateTimePicker1.Value;
                        markadd.SELECTIONYEAR = DateTime.Parse(date).Year.ToString();
                        markadd.NOSD35 = running;
                        // Hours and minutes are not zero-padded, so 09:05 is stored as "9.5".
                        markadd.TIMESTART = DateTime.Now.TimeOfDay.Hours.ToString() + "." + DateTime.Now.TimeOfDay.Minutes.ToString(); ;
                        markadd.BIRTHYEAR = item.rg.BIRTHDATE.Value.ToString("yyyy");
                        markadd.DISTRICT = item.rg.CENSUSSUBDISTRICT.ToString();
                        // SELECTIONYEAR ends up holding dateTimePicker4's year, since this
                        // assignment comes after the one above.
                        markadd.SELECTIONYEAR = dateTimePicker4.Value.Year.ToString();
                        this.connection.Add(markadd);
                        // Saving per row lets the next Max query see this ID, so each new MARK in
                        // one run gets a distinct, rising ID.
                        this.connection.SaveChanges();
                    }

                    running++;
                    list.Add(sspeople);

                }
            }

            radGridView3.DataSource = list;
        }
        /// <summary>
        /// Same as ListSd16ByDistrict, except a new MARK stores the year after dateTimePicker4's
        /// year.
        /// </summary>
        private void ListSd16ByDistrictType5()
        {
            int cout = 0;
            List<rptSD16Entity> list = new List<rptSD16Entity>();
            list.Clear();
            string typeACC = cboTypeAcc.SelectedValue.ToString();

            string id = Common.Profiles.ProvinceId.ToString();

            var all = from rg in this.connection.REGISTRATIONs
                      join ss in this.connection.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                      select new { rg, ss };

            // Same filter and SD16NO ordering as ListSd16ByDistrict, so running numbers match
            // between the two methods for the same data.
            var TDCC = all.Where(w => (w.rg.CENSUSDISTRICT == this.Amphor && w.ss.PERSONTYPE == typeACC && w.ss.SELECTIONDATE.Value.Year == DateTime.Parse(date).Year)).OrderBy(o => o.ss.SD16NO);

            var querySELECTION = TDCC.Select(s => new akv<SELECTION, REGISTRATION>() { ss = s.ss, rg = s.rg }).ToList();

            if (querySELECTION.Count == 0)
            {
                return;
            }
            else
            {
                int running = 1;

                foreach (var item in querySELECTION)
                {
                    rptSD16Entity sspeople = new rptSD16Entity();
                    sspeople.No = item.ss.SD16NO.ToString();
                    sspeople.Firstname = item.rg.FIRSTNAME + "  " + item.rg.LASTNAME;
                    sspeople.IDENTIFICATIONNUMBER = item.rg.IDENTIFICATIONNUMBER;
                    sspeople.Measuresult = running.ToString();
                    sspeople.BirthDate = dateTimePicker1.Value.ToString("d MMMyy");

                    sspeople.NoSD1 = (from sd1 in this.connection.SD1
                                      where sd1.REGISTRATIONID == item.rg.IDENTIFICATIONNUMBER
                                      select sd1.RUNNINGNO).FirstOrDefault().ToString();

                    // As in the first method, an existing MARK is left unchanged, so the shifted
                    // year applies only to newly created rows.
                    var query = (from ss in this.connection.MARKs
                                 where ss.IDENTIFICATION == item.rg.IDENTIFICATIONNUMBER
                                 select ss).FirstOrDefault();

                    if (query != null)
                    {
                        cout++;
                        sspeople.BirthYear = query.NOSD35.ToString();
                    }
                    else
                    {
                        sspeople.BirthYear = running.ToString();
                        long id2 = (from sd in this.connection.MARKs select (long?)sd.ID).Max() ?? 0;

                        string ID = (int.Parse(id2.ToString()) + 1).ToString();
                        MARK markadd = new MARK();
                        markadd.ID = int.Parse(ID);
                        markadd.IDENTIFICATION = item.rg.IDENTIFICATIONNUMBER;
                        markadd.CREATEDATE = dateTimePicker1.Value;
                        markadd.SELECTIONYEAR = DateTime.Parse(date).Year.ToString();
                        markadd.NOSD35 = running;
                        markadd.TIMESTART = DateTime.Now.TimeOfDay.Hours.ToString() + "." + DateTime.Now.TimeOfDay.Minutes.ToString(); ;
                        markadd.BIRTHYEAR = item.rg.BIRTHDATE.Value.ToString("yyyy");
                        markadd.DISTRICT = item.rg.CENSUSSUBDISTRICT.ToString();
                        // For example, a dateTimePicker4 year of 2024 stores "2025", replacing the
                        // year parsed from date two assignments up.
                        markadd.SELECTIONYEAR = (dateTimePicker4.Value.Year + 1).ToString();
                        this.connection.Add(markadd);
                        this.connection.SaveChanges();
                    }

                    running++;
                    list.Add(sspeople);

                }
            }
            // The grid shows every matched person, whether their MARK was found or just created.
            radGridView3.DataSource = list;
        }
    }
}
