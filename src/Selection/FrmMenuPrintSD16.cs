/*
 * Lets the user choose an examination date, province, district, optional subdistrict and selection
 * team, then builds a Crystal Reports document that lists each registered person with a printed
 * mark and examination results. Changing the date, province, district, subdistrict, account type
 * or team refills the next combo and stores the choice in string fields, which the print handlers
 * read later. The two print handlers follow the same pipeline: find a base mark, query the rows,
 * number each person in order, build a five-table DataSet and pass it to the viewer. They differ
 * mainly in the CERT_STATE used for the base mark, the report file and the textNo value. Printing
 * needs Amphor to be set by the district handler first, because IsValid rejects an empty one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sysaza;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmMenuPrintSD16 : RadForm
    {
        /// <summary>
        /// Data context used by every query in this form; it lives as long as the form.
        /// </summary>
        MyConnection connection = new MyConnection();

        /// <summary>
        /// Examination date as a short date string in the current culture. Each query turns it back
        /// into a DateTime with DateTime.Parse, so both conversions use the same culture.
        /// </summary>
        private string datee;
        /// <summary>
        /// Province id as text, found when the province changes and passed on to the district
        /// binding.
        /// </summary>
        private string province;
        /// <summary>
        /// District id as text, set by the district handler. Print queries, team lookups and
        /// IsValid read it; it stays null until a district has been chosen.
        /// </summary>
        public string Amphor;
        private string markEX;
        /// <summary>
        /// Largest MARKEX2 found for the current print filter, as text; empty when there is none.
        /// </summary>
        private string ExMark;
        /// <summary>
        /// Base mark that the print loop adds person indexes to, so the first person printed gets
        /// dMark + 1.
        /// </summary>
        public string dMark;
        /// <summary>
        /// Value of the selected team, stored as text by the team combo handler; getTeamname
        /// compares it with TEAMRA_CODE.
        /// </summary>
        private string idTeam;

        public FrmMenuPrintSD16()
        {
            // Builds the controls and wires their event handlers, including Load and each combo's
            // SelectedIndexChanged, so it must run before any of those handlers.
            InitializeComponent();
        }


        #region helper method
        /// <summary>
        /// Loads radComboBox8 with the teams whose selection date, province, district id (Amphor)
        /// and team code (idTeam) all match, showing the team's full name and using
        /// SELECTION_TEAM_ID as the value. The group joins with DefaultIfEmpty act as left joins,
        /// so a team with no TEAMRA row is still listed with a null name. Because the filter
        /// compares m.AMPHUR_ID, a team whose AMPOCODE matches no AMPHUR row is dropped.
        /// </summary>
        public void getTeamname()
        {
            var elist = from t in connection.SELECTION_TEAMs
                        join s in connection.TEAMRAs on t.THHMCODE equals s.THHMCODE into a
                        from s in a.DefaultIfEmpty()
                        join p in connection.PROVINCEs on t.PROVINCE_CID equals p.PROVINCE_ID into b
                        from p in b.DefaultIfEmpty()
                        join m in connection.AMPHURs on t.AMPOCODE equals m.AMPHUR_CODE into c
                        from m in c.DefaultIfEmpty()
                        where t.SELECTIONYEAR == DateTime.Parse(datee) && t.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && m.AMPHUR_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(Amphor.ToNullIfEmpty(), typeof(Int64))) && t.TEAMRA_CODE == idTeam
                        select new
                        {
                            ID = t.SELECTION_TEAM_ID,
                            Name = s.TEAMRA_FULLNAME
                        };
            // The query is assigned without ToList, so the combo enumerates it when it binds, and
            // the database is read at that point.
            radComboBox8.DataSource = elist;
            radComboBox8.ValueMember = "ID";
            radComboBox8.DisplayMember = "Name";
        }
        #endregion

    

        private void label1_Click(object sender, EventArgs e)
        {

        }

 

        private void FrmMenuPrintSD16_Load(object sender, EventArgs e)
        {
            // Forces a garbage collection before the form sets up its lists.
            GC.Collect();
            // Seeds datee from the picker's designer value, because the binding calls below need a
            // date before the user touches the picker.
            datee = dateTimePicker6.Value.ToShortDateString();
            // Province list for the chosen date; the province SelectedIndexChanged handler then
            // fills the district combo from it.
            mCommon.BindProvinceSearch(connection, cboProvince2, datee);          		
            mCommon.BindACCSelect(connection, cboAcc);
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
         
           
        }

        /// <summary>
        /// A new date sets datee again and refills the team combo for that date; province and
        /// district lists are not bound again here.
        /// </summary>
        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {
            datee = dateTimePicker6.Value.ToShortDateString();
            mCommon.bindTeamS(datee, radComboBox8);
        }

        /// <summary>
        /// SelectedText is empty when nothing is selected, so the district combo is only filled
        /// once a province has been chosen.
        /// </summary>
        private void radComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince2.SelectedText != "")
            {
                 // The province code is taken from the first selection team of the chosen date
                 // in the province chosen in the combo.
                 province = (from i in connection.SELECTION_TEAMs
                            where i.SELECTIONYEAR.Value == DateTime.Parse(datee) && i.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue)
                            select i.PROVINCE_CID).FirstOrDefault().ToString();
                // Fills the district combo for the province and date; choosing a district then
                // sets Amphor.
                mCommon.BindAmphorSearch(connection, cboAmphur2, province, datee);
            }
        }

        /// <summary>
        /// Selecting a district looks up its AMPHUR_ID by name and stores it as text in Amphor,
        /// then fills the subdistrict combo. Text longer than 22 characters skips both steps, so
        /// Amphor and the subdistrict list keep their earlier values.
        /// </summary>
        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAmphur2.Text.Length <= 22)
            {
                 // Match is on AMPHUR_NAME alone; FirstOrDefault takes the first row if two
                 // districts share a name.
                 Amphor = (from i in connection.AMPHURs
                                   where i.AMPHUR_NAME == cboAmphur2.SelectedText.ToString()
                                   select i.AMPHUR_ID).FirstOrDefault().ToString();
                mCommon.BindTambonSearch(connection, cboTambon2, Amphor, datee);
            }
        }


        private void radLabel16_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the report for rows with CERT_STATE "1" using rptnoSD16. Order of steps:
        /// validate, find the base mark dMark, query the rows, renumber them, then build the
        /// DataSet and open the viewer.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            // IsValid shows its own message, so a failed check just returns without printing.
            if (IsValid() == false) return;
            // A team must be selected; otherwise the user is warned and the province combo is
            // reset.
            if (radComboBox8.SelectedText != "")
            {

                // With no subdistrict chosen, the largest MARKEX2 is taken across the whole
                // district; with one chosen, TAMBONCODE narrows it to that subdistrict.
                if (cboTambon2.Text.ToString() == "")
                {
                    ExMark = (from t in connection.SELECTION_LOCATIONs
                              where t.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && t.SELECTIONYEAR == DateTime.Parse(datee) && t.CERT_STATE == "1" && t.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64))) && t.AMPOCODE == Amphor.ToNullIfEmpty()
                              select t.MARKEX2).Max().ToString();

                }
                else
                {
                    ExMark = (from t in connection.SELECTION_LOCATIONs
                              where t.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && t.SELECTIONYEAR == DateTime.Parse(datee) && t.CERT_STATE == "1" && t.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64))) && t.AMPOCODE == Amphor.ToNullIfEmpty() && t.TAMBONCODE == cboTambon2.SelectedValue.ToString()
                              select t.MARKEX2).Max().ToString();

                }
                // When MARKEX2 rows exist for this filter, dMark is their maximum. Otherwise dMark
                // is the team's highest MARK. Either way the first printed mark is one above dMark
                // when index is added.
                dMark = (ExMark != "") ? Convert.ToInt32(ExMark).ToString() : (
                       from l in connection.SELECTION_LOCATIONs
                       where l.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64)))
                       select l.MARK).Max().ToString();
            }
            else
            {

                // Shows the no-team message and sets the province value to 0 before leaving, so
                // the user has to choose the province again.
                RadMessageBox.Show(this, MessageUtil.GetMessage("alert2070"));
                cboProvince2.SelectedValue = 0;
                return;
            }

            // The report layout is read from the Report folder under the application's startup
            // path.
            string reportfile = Application.StartupPath + "\\Report\\rptnoSD16" + ".xml";
            string config = "DEFAULTPDFWITHVIEWEW";
            // Each registration is joined to its selection location and filtered by district,
            // province, date and team. RESULTCHECKSELECTIONs comes in through a second from clause
            // with no join key, so every registration row is paired with each result-check row,
            // and one person yields many rows. The other joins are left joins, so missing
            // organisation, person, title, recruit home, district or image rows give nulls.
            var clist = (from a in connection.Registrations
                         join i in connection.SELECTION_LOCATIONs on a.SELECTION_LOCATION_ID equals i.SELECTION_LOCATION_ID
                        from f in connection.RESULTCHECKSELECTIONs
                        join o in connection.ORGANIZEs on f.ORG_ID equals o.ORG_ID into b
                        from o in b.DefaultIfEmpty()
                        join p in connection.PERSONs on a.PERSON_ID equals p.PERSON_ID into c
                        from p in c.DefaultIfEmpty()
                        join t in connection.TITLENAMEs on p.TITLENAME_CODE equals t.TITLENAME_CODE into d
                        from t in d.DefaultIfEmpty()
                        join m in connection.RECRUITHOMEs on p.RECRUITHOME_ID equals m.RECRUITHOME_ID into n
                        from m in n.DefaultIfEmpty()
                        join u in connection.DISTRICTs on a.DISTRICT_ID equals u.DISTRICT_ID into h
                        from u in h.DefaultIfEmpty()
                        join i2 in connection.SoldierImages on p.PERSON_ID equals i2.PersonId into g
                        from i2 in g.DefaultIfEmpty()
                        where i.AMPHUR_CID == Convert.ToInt64(mCommon.ToNullIfEmpty(Amphor, typeof(System.Int64)))
                         && i.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && i.SELECTIONYEAR == DateTime.Parse(datee) &&
                        i.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64)))
                        select new rptSD16Entity
                        {
                            // Constant fields used by the layout; textNo is "3" for this button
                            // and "1" for the other.
                            rdbPrint = "1",
                            YEARS = i.SELECTIONYEAR.ToString(),
                            mark = i.MARK,
                            mark_E = i.MARKEX2,
                            amphur = m.FULLNAME,
                            name = t.TITLENAME_FULLNAME + p.PERSON_FIRSTNAME + " " + p.PERSON_LASTNAME,
                            personPid = p.PERSION_PID,
                            birthDay = Sysaza.Utilities.ComUtil.GetProvinceDateShortFormat(p.PERSON_BIRTHDATE),
                            textNo = "3",
                            text5 = f.RESULTCHECK + " " + "( " + mCommon.ApplyFieldResultAgainstBodyWeight(mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.BODYWEIGTH)), mCommon.ParseInt(mCommon.ApplyDefaultWhenNull(f.PERCENT))) + " )",
                            text6 = o.ORG_NAME,
                            reason = f.REASON,
                            radioType1 = "/",
                            radioType2 = "/",
                            releaseMonths = "",
                            CheckNumber = "",
                            ATD_DISEASE_SICKNESS = o.ORG_NAME,
                            SICK_REASON = f.REASON,
                            PTTYPENAME = o.ORG_NAME,
                            pTitleName = t.TITLENAME_FULLNAME,
                            Monk = "",
                            H = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.HIGH)),
                            W = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.WEIGTH)),
                            C = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.EYE_SIGHT_LEFT)),
                            C2 = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.EYE_SIGHT_RIGHT)),
                            C3 = mCommon.ParseInt(mCommon.ApplyDefaultWhenNull(f.PERCENT)),
                            BodyWeigth = (mCommon.BodyWeigth(Convert.ToInt32(mCommon.ToZeroIfEmpty(p.WEIGTH,typeof(Int32))), Convert.ToInt32(mCommon.ToZeroIfEmpty(p.HIGH,typeof(Int32))))),
                            icheck1 = mCommon.ApplyFlag(f.ResultCheckID, 1, "X"),
                            icheck2 = mCommon.ApplyFlag(f.ResultCheckID, 2, "X"),
                            icheck3 = mCommon.ApplyFlag(f.ResultCheckID, 3, "X"),
                            icheck4 = mCommon.ApplyFlag(f.ResultCheckID, 4, "X"),
                            icheck5 = mCommon.ApplyFlag(f.ResultCheckID, 5, "X"),
                            icheck6 = mCommon.ApplyFlag(f.ResultCheckID, 6, "X"),
                            CertNumber = a.CERTNO,
                            PersonPid = p.PERSION_PID,
                            MoveBitmapClass = i2.Picture,
                            HasGeneratedMoveImage = i2.IsPrimarySoldier,
                            SelectionTeam = i.SELECTION_TEAM_ID
                        }).ToList();
            // The loop gives each new person the next mark and gives later rows for that person
            // the same mark with a running num. Only the previous PersonPid is compared, so a
            // person's rows are grouped only when they arrive one after another.
            ReportDocument report = new ReportDocument();
            var listData = new List<rptSD16Entity>();
            int num = 0;
            long? personId = 0;
            int index = 0;
            foreach (var a in clist)
            {
                // personId starts at 0, so the first row normally opens a new person.
                if (a.PersonPid != personId)
                {
                    num = 0;
                    index++;
                    // Example: dMark "120" gives the first person 121, the second 122, and so on;
                    // ToNullIfEmpty lets an empty dMark reach Convert.ToInt64.
                    a.mark = (index+Convert.ToInt64(dMark.ToNullIfEmpty())).ToString();
                    // Left-pads the mark with zeros: "5" becomes "0005", "45" becomes "0045", and
                    // any longer mark gets one zero, so "121" becomes "0121" and "1234" becomes
                    // "01234".
                    a.mark_E = ((a.mark.Length == 1) ? "000" : ((a.mark.Length == 2) ? "00" : "0")) + a.mark;
                    // Only the first row of each person fetches a picture. The task is waited on
                    // here, on the UI thread, so the form does not respond until each image path
                    // is returned.
                    Task<string> path = a.getPicture2SyncByPersonId();
					if(path != null)
					{
						path.Wait();
						a.ImagePath = path.Result;
                    }
                    // Rows are added before the clearing below; the entity is changed through the
                    // loop variable, so it is a reference type and the clearing still reaches the
                    // row already in listData.
                    listData.Add(a);
                    personId = a.PersonPid;
                    // A person with height, weight and both eye readings all zero has no
                    // examination data, so the result fields, check marks and body weight text are
                    // blanked and textNo set to "3".
                    if (a.H == 0 && a.W == 0 && a.C == 0 && a.C2 == 0)
                    {
                        a.FatherNationality = "";
                        a.MotherCitizenship = "";
                        a.icheck1 = "";
                        a.icheck2 = "";
                        a.icheck3 = "";
                        a.icheck4 = "";
                        a.icheck5 = "";
                        a.icheck6 = "";
                        a.C3 = 0;
                        a.text5 = "";
                        a.reason = "";
                        a.textNo = "3";
                        a.rdbPrint = "1";
                        a.ATD_DISEASE_SICKNESS = "";
                        a.BodyWeigth = "";
                        a.H = 0;
                        a.W = 0;
                        a.C = 0;
                        a.C2 = 0;
                    }
                }
                else
                {
                    // Later rows of the same person keep the mark from index, which did not move,
                    // and count num from 1 upward.
                    num++;
                    a.mark = (index + Convert.ToInt64(dMark.ToNullIfEmpty())).ToString();
                    a.mark_E = ((a.mark.Length == 1) ? "000" : ((a.mark.Length == 2) ? "00" : "0")) + a.mark;
                    a.num = num;
                    listData.Add(a);
                    personId = a.PersonPid;
                }
            }
            // Table order matters because the code reaches the district total table by position: 0
            // holds the numbered rows, 1 the team name, 2 the team detail, 3 the organisation name
            // and 4 the person count with province name.
            var ds = new System.Data.DataSet("dsSD16");
            ds.Tables.Add(mCommon.ConvertToDataTable(listData));
            // Counts every selection location for the same district, province, date and team, not
            // the distinct people printed.
            int countPerson =connection.SELECTION_LOCATIONs.Where(M => M.AMPHUR_CID == Convert.ToInt64(mCommon.ToNullIfEmpty(Amphor, typeof(System.Int64)))
                         && M.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && M.SELECTIONYEAR == DateTime.Parse(datee) &&
                        M.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64)))).Count();
            ds.Tables.Add(mCommon.getTeamname(datee, cboProvince2.SelectedValue.ToString(), Amphor, radComboBox8.SelectedValue.ToString()));
            ds.Tables.Add(mCommon.getTeamDetail(datee, cboProvince2.SelectedValue.ToString(), Amphor, radComboBox8.SelectedValue.ToString()));
            ds.Tables.Add(mCommon.getOrganizeName());
            // SingleOrDefault on PROVINCE_ID expects exactly one province row for the selected
            // value.
            var nPerson = new rptYodkomEntity
            {
                textPerson= countPerson,
                orgName = connection.PROVINCEs.Where(p => p.PROVINCE_ID == Convert.ToInt64(cboProvince2.SelectedValue)).SingleOrDefault().PROVINCE_26NAME.ToString()                            
            };
            ds.Tables.Add(mCommon.ConvertToDataTable(new[] { nPerson }));
            // Adds a second row to table 4 that has only orgname filled, next to the row made from
            // nPerson.
            DataRow dr = ds.Tables[4].NewRow();
            dr["orgname"] = connection.PROVINCEs.Where(p => p.PROVINCE_ID == Convert.ToInt64(cboProvince2.SelectedValue)).SingleOrDefault().PROVINCE_26NAME.ToString();
            ds.Tables[4].Rows.Add(dr);
            // The layout must be loaded before SetDataSource, and the data source set before the
            // viewer is shown.
            report.Load(reportfile);
            report.SetDataSource(ds);
            mCommon.ShowReportViewer(report, this, config);
        }

        /// <summary>
        /// Same pipeline as radButton3_Click, but the base mark comes from rows with CERT_STATE
        /// "2", the layout is rptSD16 and textNo starts as "1". There is no branch for an empty
        /// team selection, so the steps after it run with whatever dMark already holds.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            if (IsValid() == false) return;
            if (radComboBox8.SelectedText != "")
            {

                // As in the other print handler, an empty subdistrict widens the MARKEX2 search to
                // the whole district.
                if (cboTambon2.Text.ToString() == "")
                {
                    ExMark = (from t in connection.SELECTION_LOCATIONs
                              where t.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && t.SELECTIONYEAR == DateTime.Parse(datee) && t.CERT_STATE == "2" && t.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64))) && t.AMPOCODE == Amphor.ToNullIfEmpty()
                              select t.MARKEX2).Max().ToString();

                }
                else
                {
                    ExMark = (from t in connection.SELECTION_LOCATIONs
                              where t.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && t.SELECTIONYEAR == DateTime.Parse(datee) && t.CERT_STATE == "2" && t.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64))) && t.AMPOCODE == Amphor.ToNullIfEmpty() && t.TAMBONCODE == cboTambon2.SelectedValue.ToString()
                              select t.MARKEX2).Max().ToString();

                }

                // Picks the base mark the same way as the other print handler: the MARKEX2 maximum
                // if found, otherwise the team's highest MARK.
                dMark = (ExMark != "") ? Convert.ToInt32(ExMark).ToString() : (
                       from l in connection.SELECTION_LOCATIONs
                       where l.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64)))
                       select l.MARK).Max().ToString();
            }
            string reportfile = Application.StartupPath + "\\Report\\rptSD16" + ".xml";
            string config = "DEFAULTPDFWITHVIEWEW";
            // Same query as the other print handler; every registration row is again paired with
            // each result-check row and the left joins give nulls for missing rows.
            var clist = (from a in connection.Registrations
                         join i in connection.SELECTION_LOCATIONs on a.SELECTION_LOCATION_ID equals i.SELECTION_LOCATION_ID
                        from f in connection.RESULTCHECKSELECTIONs
                        join o in connection.ORGANIZEs on f.ORG_ID equals o.ORG_ID into b
                        from o in b.DefaultIfEmpty()
                        join p in connection.PERSONs on a.PERSON_ID equals p.PERSON_ID into c
                        from p in c.DefaultIfEmpty()
                        join t in connection.TITLENAMEs on p.TITLENAME_CODE equals t.TITLENAME_CODE into d
                        from t in d.DefaultIfEmpty()
                        join m in connection.RECRUITHOMEs on p.RECRUITHOME_ID equals m.RECRUITHOME_ID into n
                        from m in n.DefaultIfEmpty()
                        join u in connection.DISTRICTs on a.DISTRICT_ID equals u.DISTRICT_ID into h
                        from u in h.DefaultIfEmpty()
                        join i2 in connection.SoldierImages on p.PERSON_ID equals i2.PersonId into g
                        from i2 in g.DefaultIfEmpty()
                        where i.AMPHUR_CID == Convert.ToInt64(mCommon.ToNullIfEmpty(Amphor, typeof(System.Int64)))
                         && i.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && i.SELECTIONYEAR == DateTime.Parse(datee) &&
                        i.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64)))
                        select new rptSD16Entity
                        {
                            rdbPrint = "1",
                            YEARS = i.SELECTIONYEAR.ToString(),
                            mark = i.MARK,
                            mark_E = i.MARKEX2,
                            amphur = m.FULLNAME,
                            name = t.TITLENAME_FULLNAME + p.PERSON_FIRSTNAME + " " + p.PERSON_LASTNAME,
                            personPid = p.PERSION_PID,
                            birthDay = Sysaza.Utilities.ComUtil.GetProvinceDateShortFormat(p.PERSON_BIRTHDATE),
                            textNo = "1",
                            text5 = f.RESULTCHECK + " " + "( " + mCommon.ApplyFieldResultAgainstBodyWeight(mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.BODYWEIGTH)), mCommon.ParseInt(mCommon.ApplyDefaultWhenNull(f.PERCENT))) + " )",
                            text6 = o.ORG_NAME,
                            reason = f.REASON,
                            radioType1 = "/",
                            radioType2 = "/",
                            releaseMonths = "",
                            CheckNumber = "",
                            ATD_DISEASE_SICKNESS = o.ORG_NAME,
                            SICK_REASON = f.REASON,
                            PTTYPENAME = o.ORG_NAME,
                            pTitleName = t.TITLENAME_FULLNAME,
                            Monk = "",
                            H = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.HIGH)),
                            W = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.WEIGTH)),
                            C = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.EYE_SIGHT_LEFT)),
                            C2 = mCommon.ParseInt(mCommon.ApplyZeroWhenNull(p.EYE_SIGHT_RIGHT)),
                            C3 = mCommon.ParseInt(mCommon.ApplyDefaultWhenNull(f.PERCENT)),
                            BodyWeigth = (mCommon.BodyWeigth(Convert.ToInt32(mCommon.ToZeroIfEmpty(p.WEIGTH,typeof(Int32))), Convert.ToInt32(mCommon.ToZeroIfEmpty(p.HIGH,typeof(Int32))))),
                            icheck1 = mCommon.ApplyFlag(f.ResultCheckID, 1, "X"),
                            icheck2 = mCommon.ApplyFlag(f.ResultCheckID, 2, "X"),
                            icheck3 = mCommon.ApplyFlag(f.ResultCheckID, 3, "X"),
                            icheck4 = mCommon.ApplyFlag(f.ResultCheckID, 4, "X"),
                            icheck5 = mCommon.ApplyFlag(f.ResultCheckID, 5, "X"),
                            icheck6 = mCommon.ApplyFlag(f.ResultCheckID, 6, "X"),
                            CertNumber = a.CERTNO,
                            PersonPid = p.PERSION_PID,
                            MoveBitmapClass = i2.Picture,
                            HasGeneratedMoveImage = i2.IsPrimarySoldier,
                            SelectionTeam = i.SELECTION_TEAM_ID
                        }).ToList();
            ReportDocument report = new ReportDocument();
            var listData = new List<rptSD16Entity>();
            int num = 0;
            long? personId = 0;
            int index = 0;
            // Numbering matches the other handler: example with dMark "7", the first person gets
            // mark "8" and mark_E "0008", and that person's later rows repeat "8" with num 1, 2
            // and so on.
            foreach (var a in clist)
            {
                if (a.PersonPid != personId)
                {
                    num = 0;
                    index++;
                    a.mark = (index+Convert.ToInt64(dMark.ToNullIfEmpty())).ToString();
                    a.mark_E = ((a.mark.Length == 1) ? "000" : ((a.mark.Length == 2) ? "00" : "0")) + a.mark;
                    // The picture task is waited on for each new person, which blocks the UI
                    // thread until the image path is known.
                    Task<string> path = a.getPicture2SyncByPersonId();
					if(path != null)
					{
						path.Wait();
						a.ImagePath = path.Result;
                    }
                    listData.Add(a);
                    personId = a.PersonPid;
                    // Same blanking rule as the other handler: all-zero height, weight and eye
                    // readings clear the examination fields.
                    if (a.H == 0 && a.W == 0 && a.C == 0 && a.C2 == 0)
                    {
                        a.FatherNationality = "";
                        a.MotherCitizenship = "";
                        a.icheck1 = "";
                        a.icheck2 = "";
                        a.icheck3 = "";
                        a.icheck4 = "";
                        a.icheck5 = "";
                        a.icheck6 = "";
                        a.C3 = 0;
                        a.text5 = "";
                        a.reason = "";
                        a.textNo = "3";
                        a.rdbPrint = "1";
                        a.ATD_DISEASE_SICKNESS = "";
                        a.BodyWeigth = "";
                        a.H = 0;
                        a.W = 0;
                        a.C = 0;
                        a.C2 = 0;
                    }
                }
                else
                {
                    num++;
                    a.mark = (index + Convert.ToInt64(dMark.ToNullIfEmpty())).ToString();
                    a.mark_E = ((a.mark.Length == 1) ? "000" : ((a.mark.Length == 2) ? "00" : "0")) + a.mark;
                    a.num = num;
                    listData.Add(a);
                    personId = a.PersonPid;
                }
            }
            // Tables must keep this order so that ds.Tables[4] below is the person-count table.
            var ds = new System.Data.DataSet("dsSD16");
            ds.Tables.Add(mCommon.ConvertToDataTable(listData));
            int countPerson = connection.SELECTION_LOCATIONs.Where(M => M.AMPHUR_CID == Convert.ToInt64(mCommon.ToNullIfEmpty(Amphor, typeof(System.Int64)))
                         && M.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && M.SELECTIONYEAR == DateTime.Parse(datee) &&
                        M.SELECTION_TEAM_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(radComboBox8.SelectedValue, typeof(System.Int64)))).Count();
            ds.Tables.Add(mCommon.getTeamname(datee, cboProvince2.SelectedValue.ToString(), Amphor, radComboBox8.SelectedValue.ToString()));
            ds.Tables.Add(mCommon.getTeamDetail(datee, cboProvince2.SelectedValue.ToString(), Amphor, radComboBox8.SelectedValue.ToString()));
            ds.Tables.Add(mCommon.getOrganizeName());
            var nPerson = new rptYodkomEntity
            {
                textPerson = countPerson,
                orgName = connection.PROVINCEs.Where(p => p.PROVINCE_ID == Convert.ToInt64(cboProvince2.SelectedValue)).SingleOrDefault().PROVINCE_26NAME.ToString()
            };
            ds.Tables.Add(mCommon.ConvertToDataTable(new[] { nPerson }));
            // Adds an extra row to table 4 with only the province name, as the other handler does.
            DataRow dr = ds.Tables[4].NewRow();
            dr["orgname"] = connection.PROVINCEs.Where(p => p.PROVINCE_ID == Convert.ToInt64(cboProvince2.SelectedValue)).SingleOrDefault().PROVINCE_26NAME.ToString();
            ds.Tables[4].Rows.Add(dr);
            report.Load(reportfile);
            report.SetDataSource(ds);
            mCommon.ShowReportViewer(report, this, config);
        }

        private void cboSoldier_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Choosing a subdistrict refills the team combo for the current date, replacing any list
        /// set by the account type handler.
        /// </summary>
        private void cboTambon2_SelectedIndexChanged(object sender, EventArgs e)
        {
            mCommon.bindTeamS(datee, radComboBox8);
        }

         /// <summary>
         /// Refills the team combo with teams whose ACC equals the combo's text and whose date,
         /// province and district id match. Unlike getTeamname it does not filter by idTeam.
         /// </summary>
         private void cboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            var elist = from t in connection.SELECTION_TEAMs
                        join s in connection.TEAMRAs on t.THHMCODE equals s.THHMCODE into a
                        from s in a.DefaultIfEmpty()
                        join p in connection.PROVINCEs on t.PROVINCE_CID equals p.PROVINCE_ID into b
                        from p in b.DefaultIfEmpty()
                        join m in connection.AMPHURs on t.AMPOCODE equals m.AMPHUR_CODE into c
                        from m in c.DefaultIfEmpty()
                        where t.ACC == cboAcc.Text && t.SELECTIONYEAR.Value == DateTime.Parse(datee) && t.PROVINCE_CID == Convert.ToInt64(cboProvince2.SelectedValue) && m.AMPHUR_ID == Convert.ToInt64(mCommon.ToNullIfEmpty(Amphor.ToNullIfEmpty(), typeof(Int64))) 
                        select new
                        {
                            ID = t.SELECTION_TEAM_ID,
                            Name = s.TEAMRA_FULLNAME
                        };
            // The query is bound without ToList, so the database is read when the combo enumerates
            // it.
            radComboBox8.DataSource = elist;
            radComboBox8.ValueMember = "ID";
            radComboBox8.DisplayMember = "Name";
        }

        /// <summary>
        /// Keeps the selected team's value as text in idTeam; an empty value becomes null through
        /// ToNullIfEmpty.
        /// </summary>
        private void radComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radComboBox8.SelectedItem != null)
            {
                idTeam = mCommon.ToNullIfEmpty(radComboBox8.SelectedValue.ToString(), typeof(String)) as string;
            }
        }

     
		#region validate form

		/// <summary>
		/// Checks that the date, the province and Amphor are present, showing a message for the
		/// first one missing and returning false. Subdistrict and team are not checked here; the
		/// print handlers check the team themselves.
		/// </summary>
		private bool IsValid()
		{
            // The date string is passed through ToNullIfEmpty with DateTime as the target type
            // before the null check.
            if (mCommon.ToNullIfEmpty(mCommon.ToNullIfEmpty(dateTimePicker6.Value.ToShortDateString(), typeof(System.DateTime)), typeof(System.DateTime)) == null)
			{
				RadMessageBox.Show(this, MessageUtil.GetMessage("alert1021"));
                return false;
            }
            if (mCommon.ToNullIfEmpty(mCommon.ToNullIfEmpty(Convert.ToString(cboProvince2.SelectedValue), typeof(System.String)), typeof(System.String)) == null)
			{
				RadMessageBox.Show(this, MessageUtil.GetMessage("alert1020"));
                return false;
            }
            // Amphor is set only by the district handler, so this check fails until a district has
            // been chosen.
            if (mCommon.ToNullIfEmpty(mCommon.ToNullIfEmpty(Amphor, typeof(System.String)), typeof(System.String)) == null)
            {
                RadMessageBox.Show(this, MessageUtil.GetMessage("alert1019"));
                return false;
            }

			return true;
		}

		#endregion		

        private void label2_Click(object sender, EventArgs e)
        {

        }

    }
		
   
}
