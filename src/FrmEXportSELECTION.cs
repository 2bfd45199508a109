/*
 * Exports the selection records of one team to an XML file chosen by the user. On load, the year
 * combo is filled and the date field is seeded from the picker. Choosing a year, checking the
 * yearly radio button, changing the picker or checking the daily radio button refills the team
 * combo through bindTeam or bindTeam2. Picking a team resolves its id into idTeam and idTeams. The
 * toggle button asks for a save path and hands path, year and team to bwExp, whose DoWork loads
 * the tables and serializes them as one clsDataAllXml object. SelectionTable writes a similar file
 * element by element with XmlTextWriter, using the year and idTeam fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls;

namespace Sysaza.Client.WinApp
{
    public partial class FrmEXportSELECTION : Form
    {
        /// <summary>
        /// The UI handlers use this connection; bwExp_DoWork opens its own on the worker thread.
        /// </summary>
        private MyConnection connection = new MyConnection();
        /// <summary>
        /// Selection year picked in cboYear and parsed from its SelectedValue. It stays 0 until a
        /// year is chosen, and a year filter of 0 matches no DateTime, because DateTime years start
        /// at 1.
        /// </summary>
        private long year;
        /// <summary>
        /// Team id kept as decimal text. SelectionTable compares each table's team column through
        /// ToString against it, and it forms part of that method's output file name.
        /// </summary>
        private string idTeam;
        /// <summary>
        /// Numeric form of idTeam, parsed right after each lookup. The toggle handler passes it to
        /// the worker under the "idTeam" key.
        /// </summary>
        private long idTeams;
        private string dateS;
        /// <summary>
        /// Picked day as a short date string in the current culture. bindTeam2 and the daily team
        /// lookup parse it back with DateTime.Parse, so it only round-trips while the culture stays
        /// the same.
        /// </summary>
        private string date;
       
        
        /// <summary>
        /// Builds the controls only; the year list and the date field are filled later, in the Load
        /// handler.
        /// </summary>
        public FrmEXportSELECTION()
        {
            InitializeComponent();
        }

        private void FrmEXportSELECTION_Load(object sender, EventArgs e)
        {
            // mCommon.BindYear fills cboYear through the UI connection. Choosing a year there then
            // sets the year field and rebinds the team list through cboYear_SelectedIndexChanged.
            mCommon.BindYear(connection, cboYear);
            // Seeds date from the picker's starting value, so the daily lookups have a day to
            // parse before the picker is ever changed.
            date = dateTimePicker1.Value.ToShortDateString();
        }
        /// <summary>
        /// Fills the team combo with the teams of the selected year, one entry per distinct team
        /// name. Teams are read in ascending id order and grouped by name, and the last id read
        /// wins. For example, rows (3,"A"), (5,"B"), (7,"A") give the entries A→7 and B→5, in that
        /// order, because grouping keeps the order in which each name first appears.
        /// </summary>
        private void bindTeam()
        {
            // Filters on the calendar year of SELECTIONYEAR against the year field. The query runs
            // at once through ToList, on the UI connection.
            List<SELECTION_TEAM> listTeam = connection.SELECTION_TEAMs.Where(M=>M.SELECTIONYEAR.Value.Year == year).OrderBy(M => M.IDTEAMSELECTION).ToList();
            List<rptSD2Entity> groupTeam = new List<rptSD2Entity>();
            rptSD2Entity mGroup;
            // First pass copies each team into a name/id pair, so the grouping below can work on
            // plain objects in memory.
            foreach (var team in listTeam)
            {
                mGroup = new rptSD2Entity();
                // NoInt receives the team id narrowed to int through Convert.ToInt32.
                mGroup.NoInt =Convert.ToInt32( team.IDTEAMSELECTION);
                // WrittenDate is used here to carry the team name. The combo binds to the property
                // names WrittenDate and NoInt below.
                mGroup.WrittenDate = team.NAMETEAMSELECTION ;
                groupTeam.Add(mGroup);
            }
            // The key is an anonymous type. Anonymous types compare by value, so every row with
            // the same name falls into one group.
            var groupTeams = from p in groupTeam
                             group p by new
                             {
                                 p.WrittenDate
                             } into g
                             select g;
            List<rptSD2Entity> listTeamData = new List<rptSD2Entity>();
            // Builds one combo entry per group. The inner loop overwrites NoInt on each pass, so
            // the entry ends up with the id of the last row in the group, which is the highest id
            // because of the ascending sort.
            foreach (var tm in groupTeams)
            {
                mGroup = new rptSD2Entity();
                mGroup.WrittenDate = tm.Key.WrittenDate.ToString();
                foreach (var item in tm)
                {
                    mGroup.NoInt = item.NoInt;
                }
                listTeamData.Add(mGroup);
            }
            // The new list replaces any earlier binding. Clearing Text right after leaves no team
            // visibly chosen, and radComboBox8_SelectedIndexChanged ignores an empty text.
            radComboBox8.DataSource = listTeamData;
            radComboBox8.Text = "";
            // The entry shows the team name and yields the id as its value. Both member names have
            // to match the properties filled above.
            radComboBox8.DisplayMember = "WrittenDate";
            radComboBox8.ValueMember = "NoInt";
        }
        /// <summary>
        /// Does the same as bindTeam, but keeps only teams whose SELECTIONYEAR falls on the day
        /// held in the date field. For example, a picker set to some afternoon gives a short date
        /// string, DateTime.Parse turns it back into that day at midnight, and the rows on that
        /// date match whatever their time part.
        /// </summary>
        private void bindTeam2()
        {
            // SELECTIONYEAR.Value.Date drops the stored time, so the match is by calendar day and
            // not by exact instant.
            List<SELECTION_TEAM> listTeam = connection.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR.Value.Date == DateTime.Parse(date)).OrderBy(M => M.IDTEAMSELECTION).ToList();
            List<rptSD2Entity> groupTeam = new List<rptSD2Entity>();
            rptSD2Entity mGroup;
            foreach (var team in listTeam)
            {
                mGroup = new rptSD2Entity();
                mGroup.NoInt = Convert.ToInt32(team.IDTEAMSELECTION);
                mGroup.WrittenDate = team.NAMETEAMSELECTION;
                groupTeam.Add(mGroup);
            }
            var groupTeams = from p in groupTeam
                             group p by new
                             {
                                 p.WrittenDate
                             } into g
                             select g;
            List<rptSD2Entity> listTeamData = new List<rptSD2Entity>();
            foreach (var tm in groupTeams)
            {
                mGroup = new rptSD2Entity();
                mGroup.WrittenDate = tm.Key.WrittenDate.ToString();
                foreach (var item in tm)
                {
                    mGroup.NoInt = item.NoInt;
                }
                listTeamData.Add(mGroup);
            }
            radComboBox8.DataSource = listTeamData;
            radComboBox8.Text = "";
            radComboBox8.DisplayMember = "WrittenDate";
            radComboBox8.ValueMember = "NoInt";
        }

        /// <summary>
        /// Writes the chosen team's data for the selected year into an indented XML file at the
        /// root of drive C. The file name is ExpDataSelection, then idTeam, then today's date as
        /// ddMMyyyy. Each table is read in full first, then written under one Data root in a fixed
        /// order: Registration, SD1, Selection, SELECTION_TEAM, SELECTIONDATA, the red-label,
        /// agree-in, black-label, no-district and time tables, EXCEPTIONAL, MARK,
        /// PERSONALSELECTION. It reads the year and idTeam fields, so a year and a team must be
        /// picked first.
        /// </summary>
        private void SelectionTable()
        {
            // Keeps a registration only when it has a SELECTION row for the year and team. A
            // person joined to two such rows appears twice in the list, and so twice in the file.
            List<REGISTRATION> regis = (from data in connection.REGISTRATIONs
                                        join ss in connection.SELECTIONs
                                        on data.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                        where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                                        select data).ToList();
            // The team test turns TEAM_ID into text and compares it with idTeam, so idTeam has to
            // be the same decimal text, for example "12" and not "012".
            List<SELECTION> selection = (from data in connection.SELECTIONs
                                         where data.SELECTIONDATE.Value.Year == year && data.TEAM_ID.ToString() == idTeam
                                     select data).ToList();
           
            List<SELECTION_TEAM> selection_team = (from data in connection.SELECTION_TEAMs
                                               where data.SELECTIONYEAR.Value.Year == year && data.IDTEAMSELECTION.ToString() == idTeam
                                                   select data).ToList();
            List<SELECTIONDATum> selectiondata = (from data in connection.SELECTIONDATa
                                                  where data.DATETIME.Value.Year == year && data.TEAM_ID.ToString() == idTeam
                                                   select data).ToList();
            List<SELECTION_REDLABEL> selection_redlabel = (from data in connection.SELECTION_REDLABELs
                                               where data.DATETIME.Value.Year == year && data.TEAM_ID.ToString() == idTeam
                                                           select data).ToList();
            // SELECTION_AGREEIN, SELECTION_BLACKLABEL and SELECTION_TIME are filtered by year
            // alone, so they carry the rows of every team for that year.
            List<SELECTION_AGREEIN> selection_agreein = (from data in connection.SELECTION_AGREEINs
                                                         where data.SELECTIONDATE.Value.Year == year
                                                         select data).ToList();
            List<SELECTION_BLACKLABEL> selection_blacklabel = (from data in connection.SELECTION_BLACKLABELs
                                                        where data.DATETIME.Value.Year == year
                                                               select data).ToList();
            List<SELECTION_NODISTRICT> selection_nodistrict = (from data in connection.SELECTION_NODISTRICTs
                                             where data.DATETIME.Value.Year == year && data.TEAM_ID.ToString() == idTeam
                                                               select data).ToList();
            
            List<SELECTION_TIME> selection_time = (from data in connection.SELECTION_TIMEs
                                                   where data.SELECTIONDATE.Value.Year == year
                                                       select data).ToList();
            // SD1 rows are linked to the selection by REGISTRATIONID, while EXCEPTIONAL and MARK
            // below use their own identification columns. All three use the same year and team
            // test.
            List<SD1> sd1 = (from data in connection.SD1
                             join ss in connection.SELECTIONs
                             on data.REGISTRATIONID equals ss.IDENTIFICATIONNUMBER
                              where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                              select data).ToList();
            
            List<EXCEPTIONAL> exceptional = (from data in connection.EXCEPTIONALs
                                      join ss in connection.SELECTIONs
                                      on data.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                      where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                                      select data).ToList();
            List<MARK> mark = (from data in connection.MARKs
                             join ss in connection.SELECTIONs
                             on data.IDENTIFICATION equals ss.IDENTIFICATIONNUMBER
                              where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                              select data).ToList();
            // PERSONALSELECTION stores its year as text, so the year is written out for the
            // compare, for example 2019 becomes "2019".
            List<PERSONALSELECTION> pers = (from data in connection.PERSONALSELECTIONs
                            where data.SELECTIONYEAR == year.ToString() && data.TEAM_ID.ToString() == idTeam
                                            select data).ToList();
            // This XmlTextWriter constructor creates the file or overwrites an existing one. A
            // UTF8Encoding built with no arguments writes no byte-order mark.
            XmlTextWriter xw = new XmlTextWriter(@"C:\ExpDataSelection" + idTeam + DateTime.Now.ToString("ddMMyyyy") + ".xml", new System.Text.UTF8Encoding());
            // Nested elements are indented by four spaces each.
            xw.Formatting = Formatting.Indented;
            xw.Indentation = 4;

            // Writes the XML declaration. The root element and every per-row element must be
            // closed in the same order they are opened.
            xw.WriteStartDocument();
            xw.WriteStartElement("Data");
            foreach (var item in regis)
            {
                xw.WriteStartElement("Registration");

                // WriteElementString writes an empty element when the value is null, so null text
                // columns still appear as empty tags and are never left out.
                xw.WriteElementString("ID", item.ID);
                xw.WriteElementString("IDENTIFICATIONNUMBER", item.IDENTIFICATIONNUMBER);
                xw.WriteElementString("WRITTENLOCATION", item.WRITTENLOCATION);
                // WRITTENDATE and BIRTHDATE are left out entirely when null, while most later
                // dates in this element are written as empty tags. A reader has to accept both
                // forms.
                if (item.WRITTENDATE != null)
                {
                    // Nullable dates are printed through Value.ToString(), which uses the current
                    // culture's date and time format.
                    xw.WriteElementString("WRITTENDATE", item.WRITTENDATE.Value.ToString());
                }
                xw.WriteElementString("ISACTIVE", item.ISACTIVE.ToString());
                xw.WriteElementString("CREATEDATE", item.CREATEDATE.ToString());
                xw.WriteElementString("SALUTATION", item.SALUTATION);
                xw.WriteElementString("FIRSTNAME", item.FIRSTNAME);
                xw.WriteElementString("LASTNAME", item.LASTNAME);
                if (item.BIRTHDATE != null)
                {
                    xw.WriteElementString("BIRTHDATE", item.BIRTHDATE.Value.ToString());
                }
                xw.WriteElementString("ZODIAC", item.ZODIAC);
                xw.WriteElementString("SECTION", item.SECTION);
                xw.WriteElementString("CASENO", item.CASENO);
                xw.WriteElementString("HOMENO", item.HOMENO);
                xw.WriteElementString("MOO", item.MOO);
                xw.WriteElementString("TROK", item.TROK);
                xw.WriteElementString("SOI", item.SOI);
                xw.WriteElementString("ROAD", item.ROAD);
                xw.WriteElementString("SUBDISTRICT", item.SUBDISTRICT);
                xw.WriteElementString("DISTRICT", item.DISTRICT);
                xw.WriteElementString("CITY", item.CITY);
                xw.WriteElementString("POSTALCODE", item.POSTALCODE);
                xw.WriteElementString("PK14", item.PK14);
                xw.WriteElementString("SHERIFFDISTRICT", item.SHERIFFDISTRICT);
                xw.WriteElementString("RELIGIOUS", item.RELIGIOUS);
                xw.WriteElementString("FATHERNAME", item.FATHERNAME);
                xw.WriteElementString("MOTHERNAME", item.MOTHERNAME);
                xw.WriteElementString("IDCARDNO", item.IDCARDNO);
                if (item.IDCARDISSUEDATE != null)
                {
                    xw.WriteElementString("IDCARDISSUEDATE", item.IDCARDISSUEDATE.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("IDCARDISSUEDATE", "");
                }
                xw.WriteElementString("IDCARDISSUEBY", item.IDCARDISSUEBY);
                xw.WriteElementString("CENSUSHOMENO", item.CENSUSHOMENO);
                xw.WriteElementString("CENSUSMOO", item.CENSUSMOO);
                xw.WriteElementString("CENSUSTROK", item.CENSUSTROK);
                xw.WriteElementString("CENSUSSOI", item.CENSUSSOI);
                xw.WriteElementString("CENSUSROAD", item.CENSUSROAD);
                xw.WriteElementString("CENSUSSUBDISTRICT", item.CENSUSSUBDISTRICT);
                xw.WriteElementString("CENSUSDISTRICT", item.CENSUSDISTRICT);
                xw.WriteElementString("CENSUSCITY", item.CENSUSCITY);
                xw.WriteElementString("CENSUSPOSTALCODE", item.CENSUSPOSTALCODE);
                xw.WriteElementString("BIRTHCERTNO", item.BIRTHCERTNO);
                xw.WriteElementString("BIRTHCERTLOCATION", item.BIRTHCERTLOCATION);
                if (item.BIRTHCERTDATETIME != null)
                {
                    xw.WriteElementString("BIRTHCERTDATETIME", item.BIRTHCERTDATETIME.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("BIRTHCERTDATETIME", "");
                }
                xw.WriteElementString("ISSECTION13_3", item.ISSECTION13_3.ToString());
                xw.WriteElementString("REPFIRSTNAME", item.REPFIRSTNAME);
                xw.WriteElementString("REPLASTNAME", item.REPLASTNAME);
                xw.WriteElementString("REPHOMENO", item.REPHOMENO);
                xw.WriteElementString("REPMOO", item.REPMOO);
                xw.WriteElementString("REPTROK", item.REPTROK);
                xw.WriteElementString("REPSOI", item.REPSOI);
                xw.WriteElementString("REPROAD", item.REPROAD);
                xw.WriteElementString("REPSUBDISTRICT", item.REPSUBDISTRICT);
                xw.WriteElementString("REPDISTRICT", item.REPDISTRICT);
                xw.WriteElementString("REPCITY", item.REPCITY);
                xw.WriteElementString("REPPOSTALCODE", item.REPPOSTALCODE);
                xw.WriteElementString("REPIDCARDNO", item.REPIDCARDNO);
                if (item.REPIDCARDISSUEDATE != null)
                {
                    xw.WriteElementString("REPIDCARDISSUEDATE", item.REPIDCARDISSUEDATE.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("REPIDCARDISSUEDATE", "");
                }

                xw.WriteElementString("REPIDCARDISSUEBY", item.REPIDCARDISSUEBY);
                xw.WriteElementString("REPCENSUSHOMENO", item.REPCENSUSHOMENO);
                xw.WriteElementString("REPCENSUSMOO", item.REPCENSUSMOO);
                xw.WriteElementString("REPCENSUSTROK", item.REPCENSUSTROK);
                xw.WriteElementString("REPCENSUSSOI", item.REPCENSUSSOI);
                xw.WriteElementString("REPCENSUSROAD", item.REPCENSUSROAD);
                xw.WriteElementString("REPCENSUSSUBDISTRICT", item.REPCENSUSSUBDISTRICT);
                xw.WriteElementString("REPCENSUSDISTRICT", item.REPCENSUSDISTRICT);
                xw.WriteElementString("REPCENSUSCITY", item.REPCENSUSCITY);
                xw.WriteElementString("REPCENSUSPOSTALCODE", item.REPCENSUSPOSTALCODE);
                xw.WriteElementString("STATUS", item.STATUS);
                xw.WriteElementString("INPUTBY", item.INPUTBY);
                if (item.INPUTSTART != null)
                {
                    xw.WriteElementString("INPUTSTART", item.INPUTSTART.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("INPUTSTART", "");
                }
                if (item.INPUTEND != null)
                {
                    xw.WriteElementString("INPUTEND", item.INPUTEND.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("INPUTEND", "");
                }
                xw.WriteElementString("REPRELATION", item.REPRELATION);
                if (item.REPBIRTHDATE != null)
                {
                    xw.WriteElementString("REPBIRTHDATE", item.REPBIRTHDATE.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("REPBIRTHDATE", "");
                }
                xw.WriteElementString("REPPRENAME", item.REPPRENAME);
                xw.WriteElementString("REPPAKKHAM", item.REPPAKKHAM);
                if (item.REPORTTODATETIME != null)
                {
                    xw.WriteElementString("REPORTTODATETIME", item.REPORTTODATETIME.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("REPORTTODATETIME", "");
                }
                xw.WriteElementString("REPCENCUSIDCARDNO", item.REPCENCUSIDCARDNO);
                if (item.REPCENSUSIDCARDISSUEDATE != null)
                {
                    xw.WriteElementString("REPCENSUSIDCARDISSUEDATE", item.REPCENSUSIDCARDISSUEDATE.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("REPCENSUSIDCARDISSUEDATE", "");
                }
                xw.WriteElementString("REPCENSUSIDCARDISSUEBY", item.REPCENSUSIDCARDISSUEBY);
                xw.WriteElementString("REPCENCUSBIRTHCERTNO", item.REPCENCUSBIRTHCERTNO);
                if (item.REPCENSUSBIRTHCERTDATETIME != null)
                {
                    xw.WriteElementString("REPCENSUSBIRTHCERTDATETIME", item.REPCENSUSBIRTHCERTDATETIME.Value.ToString());
                }
                else
                {
                    xw.WriteElementString("REPCENSUSBIRTHCERTDATETIME", "");
                }
                xw.WriteElementString("REPCENSUSBIRTHCERTLOCATION", item.REPCENSUSBIRTHCERTLOCATION);
                xw.WriteElementString("FATHERHOMENO", item.FATHERHOMENO);
                xw.WriteElementString("FATHERMOO", item.FATHERMOO);
                xw.WriteElementString("FATHERSOI", item.FATHERSOI);
                xw.WriteElementString("FATHERTROK", item.FATHERTROK);
                xw.WriteElementString("FATHERROAD", item.FATHERROAD);
                xw.WriteElementString("FATHERSUBDISTRICT", item.FATHERSUBDISTRICT);
                xw.WriteElementString("FATHERDISTRICT", item.FATHERDISTRICT);
                xw.WriteElementString("FATHERCITY", item.FATHERCITY);
                xw.WriteElementString("FATHERPOSTALCODE", item.FATHERPOSTALCODE);
                xw.WriteElementString("MOTHERHOMENO", item.MOTHERHOMENO);
                xw.WriteElementString("MOTHERMOO", item.MOTHERMOO);
                xw.WriteElementString("MOTHERSOI", item.MOTHERSOI);
                xw.WriteElementString("MOTHERTROK", item.MOTHERTROK);
                xw.WriteElementString("MOTHERROAD", item.MOTHERROAD);
                xw.WriteElementString("MOTHERSUBDISTRICT", item.MOTHERSUBDISTRICT);
                xw.WriteElementString("MOTHERDISTRICT", item.MOTHERDISTRICT);
                xw.WriteElementString("MOTHERCITY", item.MOTHERCITY);
                xw.WriteElementString("MOTHERPOSTALCODE", item.MOTHERPOSTALCODE);
                xw.WriteElementString("USEDCENSUS", item.USEDCENSUS);
                xw.WriteElementString("FATHERSALUTE", item.FATHERSALUTE);
                xw.WriteElementString("FATHERFIRSTNAME", item.FATHERFIRSTNAME);
                xw.WriteElementString("FATHERLASTNAME", item.FATHERLASTNAME);
                xw.WriteElementString("MOTHERSALUTE", item.MOTHERSALUTE);
                xw.WriteElementString("MOTHERFIRSTNAME", item.MOTHERFIRSTNAME);
                xw.WriteElementString("MOTHERLASTNAME", item.MOTHERLASTNAME);
                xw.WriteElementString("FATHERNATIONALITY", item.FATHERNATIONALITY);
                xw.WriteElementString("MOTHERNATIONALITY", item.MOTHERNATIONALITY);
                xw.WriteElementString("SELFNATIONALITY", item.SELFNATIONALITY);
                xw.WriteElementString("REPFATHERNAME", item.REPFATHERNAME);
                xw.WriteElementString("REPFATHERLASTNAME", item.REPFATHERLASTNAME);
                xw.WriteElementString("REPMOTHERNAME", item.REPMOTHERNAME);
                xw.WriteElementString("REPMOTHERLASTNAME", item.REPMOTHERLASTNAME);
                xw.WriteElementString("REPFATHERSALUTE", item.REPFATHERSALUTE);
                xw.WriteElementString("REPMOTHERSALUTE", item.REPMOTHERSALUTE);
                xw.WriteElementString("REPNATIONALITY", item.REPNATIONALITY);
                xw.WriteElementString("REPSALUTE", item.REPSALUTE);
                // Closes this Registration element. The next rows follow as siblings under Data.
                xw.WriteEndElement();

            }
            // SD1 children carry an "s" prefix, for example sID and sCREATEDATE. A reader of this
            // file must look for the prefixed names.
            foreach (var item in sd1)
            {
                xw.WriteStartElement("SD1");

                xw.WriteElementString("sREGISTRATIONID", item.REGISTRATIONID);

                xw.WriteElementString("sEDUCATION", item.EDUCATION);
                xw.WriteElementString("sSKILL", item.SKILL);
                xw.WriteElementString("sOCCUPATION", item.OCCUPATION);
                xw.WriteElementString("sFLAW", item.FLAW);
                xw.WriteElementString("sFATHERNATIONALITY", item.FATHERNATIONALITY);
                xw.WriteElementString("sPHONENUMBER", item.PHONENUMBER);
                xw.WriteElementString("sRUNNINGNO", item.RUNNINGNO.ToString());
                xw.WriteElementString("sRELIGIOUS", item.RELIGIOUS);
                xw.WriteElementString("sIDX", item.IDX);
                xw.WriteElementString("sID", item.ID);
                // CREATEDATE and NOSD9 are read through .Value with no null check. A row where
                // either is null throws InvalidOperationException, and that exception ends the
                // method.
                xw.WriteElementString("sCREATEDATE", item.CREATEDATE.Value.ToString());
                xw.WriteElementString("sNOSD9", item.NOSD9.Value.ToString());
                xw.WriteElementString("sPHONEMOBILE", item.PHONEMOBILE);
                // SD35 and SD27 are written only when present, so their elements may be absent for
                // a row.
                if (item.SD35 != null) { xw.WriteElementString("sSD35", item.SD35); }
                if (item.SD27 != null) { xw.WriteElementString("sSD27", item.SD27.Value.ToString()); }
                xw.WriteElementString("sMATHERNATIONALTITY", item.MATHERNATIONALTITY);
                xw.WriteEndElement();
            }
            // For Selection rows, fields printed with ToString() on a nullable value come out as
            // empty elements when null. The few explicitly checked fields, such as CALLNAME and
            // HEIGHT, are left out instead.
            foreach (var item in selection)
            {
                xw.WriteStartElement("Selection");
                xw.WriteElementString("AGREEIN", item.AGREEIN.ToString());
                xw.WriteElementString("ARMYUNIT", item.ARMYUNIT);
                if (item.CALLNAME != null)
                {
                    xw.WriteElementString("CALLNAME", item.CALLNAME.ToString());
                }
                if (item.CHESTBREATHIN != null)
                {
                    xw.WriteElementString("CHESTBREATHIN", item.CHESTBREATHIN.ToString());
                }
                if (item.CHESTBREATHOUT != null)
                {
                    xw.WriteElementString("CHESTBREATHOUT", item.CHESTBREATHOUT.ToString());
                }
                xw.WriteElementString("CLASSIFY", item.CLASSIFY);
                if (item.CLASSIFY3NO != null)
                {
                    xw.WriteElementString("CLASSIFY3NO", item.CLASSIFY3NO.ToString());
                }
                xw.WriteElementString("CLASSIFY3YEAR", item.CLASSIFY3YEAR);
                xw.WriteElementString("CLASSIFYOPINION", item.CLASSIFYOPINION);
                xw.WriteElementString("COMEFLAG", item.COMEFLAG.ToString());
                xw.WriteElementString("CREATEBY", item.CREATEBY);
                if (item.CREATEDATE != null)
                {
                    xw.WriteElementString("CREATEDATE", item.CREATEDATE.ToString());
                }
                if (item.DATELASTUPDATE != null)
                {
                    xw.WriteElementString("DATELASTUPDATE", item.DATELASTUPDATE.ToString());
                }
                xw.WriteElementString("DRAWRESULTFLAG", item.DRAWRESULTFLAG.ToString());
                if (item.HEIGHT != null)
                {
                    xw.WriteElementString("HEIGHT", item.HEIGHT.ToString());
                }
                xw.WriteElementString("ID", item.ID);
                xw.WriteElementString("IDENTIFICATIONNUMBER", item.IDENTIFICATIONNUMBER);
                xw.WriteElementString("LABELNO", item.LABELNO.ToString());
                xw.WriteElementString("MARKCHANGTYPEACC", item.MARKCHANGTYPEACC.ToString());
                xw.WriteElementString("MARKEXCEPTION", item.MARKEXCEPTION);
                xw.WriteElementString("MARKSD40", item.MARKSD40.ToString());
                xw.WriteElementString("MASKLASTUPDATE", item.MASKLASTUPDATE.ToString());
                xw.WriteElementString("MEASURERESULTFLAG", item.MEASURERESULTFLAG.ToString());
                xw.WriteElementString("MOREREASON", item.MOREREASON);
                xw.WriteElementString("NOTED", item.NOTED);
                xw.WriteElementString("ORTHER_SICK", item.ORTHER_SICK);
                xw.WriteElementString("PERSONTYPE", item.PERSONTYPE);
                xw.WriteElementString("RABEL", item.RABEL);
                xw.WriteElementString("REASON", item.REASON);
                xw.WriteElementString("REPBIRTHDATE", item.REPBIRTHDATE.ToString());
                xw.WriteElementString("REPDISTRICT", item.REPDISTRICT.ToString());
                xw.WriteElementString("REPFIRSTNAME", item.REPFIRSTNAME);
                xw.WriteElementString("REPHOMENO", item.REPHOMENO);
                xw.WriteElementString("REPIDENTIFICATION", item.REPIDENTIFICATION);
                xw.WriteElementString("REPLASTNAME", item.REPLASTNAME);
                xw.WriteElementString("REPMARK", item.REPMARK);
                xw.WriteElementString("REPMOO", item.REPMOO);
                xw.WriteElementString("REPPROVINCE", item.REPPROVINCE.ToString());
                xw.WriteElementString("REPRELATION", item.REPRELATION);
                xw.WriteElementString("REPRESENTATIVENAME", item.REPRESENTATIVENAME);
                xw.WriteElementString("REPROAD", item.REPROAD.ToString());
                xw.WriteElementString("REPSALUTE", item.REPSALUTE);
                xw.WriteElementString("REPSOI", item.REPSOI);
                xw.WriteElementString("REPSUBDISTRICT", item.REPSUBDISTRICT.ToString());
                xw.WriteElementString("REPTROK", item.REPTROK);
                xw.WriteElementString("RESULTDATETIME_T1", item.RESULTDATETIME_T1);
                xw.WriteElementString("RESULTDATETIME_T2", item.RESULTDATETIME_T2);
                xw.WriteElementString("RESULTDATETIME_T3", item.RESULTDATETIME_T3);
                xw.WriteElementString("SD16NO", item.SD16NO.ToString());
                xw.WriteElementString("SD40NO", item.SD40NO.ToString());
                xw.WriteElementString("SD43BOOKNO", item.SD43BOOKNO.ToString());
                xw.WriteElementString("SD43NO", item.SD43NO.ToString());
                xw.WriteElementString("SD43YEAR", item.SD43YEAR.ToString());
                xw.WriteElementString("SD4NO", item.SD4NO.ToString());
                xw.WriteElementString("SD5NO", item.SD5NO.ToString());
                xw.WriteElementString("SECTION_ID", item.SECTION_ID.ToString());
                // SELECTIONDATE is the column the query above filtered by year, printed in the
                // current culture's format.
                xw.WriteElementString("SELECTIONDATE", item.SELECTIONDATE.ToString());
                xw.WriteElementString("SELECTIONLASTUPDATE", item.SELECTIONLASTUPDATE.ToString());
                xw.WriteElementString("SELECTIONREMARK", item.SELECTIONREMARK);
                xw.WriteElementString("SELECTIONRESULTFLAG", item.SELECTIONRESULTFLAG.ToString());
                xw.WriteElementString("SEND_ID", item.SEND_ID.ToString());
                xw.WriteElementString("STARTWORKDATE", item.STARTWORKDATE.ToString());
                xw.WriteElementString("STATUS", item.STATUS);
                xw.WriteElementString("TEAM_ID", item.TEAM_ID.ToString());
                xw.WriteElementString("UNIT_ID", item.UNIT_ID.ToString());
                xw.WriteElementString("WORKDEPARTMENT", item.WORKDEPARTMENT);
                xw.WriteElementString("WORKLABEL", item.WORKLABEL.ToString());
                xw.WriteEndElement();
            }
     
            // Holds the team rows whose id and year match. The lookup in
            // radComboBox8_SelectedIndexChanged takes the first row by name, so this normally
            // holds that single team.
            foreach (var item in selection_team)
            {
                xw.WriteStartElement("SELECTION_TEAM");
                
                xw.WriteElementString("ARMY", item.ARMY.ToString());
                xw.WriteElementString("DISTRICT_ID", item.DISTRICT_ID.ToString());
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("IDTEAMSELECTION", item.IDTEAMSELECTION.ToString());
                xw.WriteElementString("JTB_ID", item.JTB_ID.ToString());
                xw.WriteElementString("NAMETEAMSELECTION", item.NAMETEAMSELECTION.ToString());
                xw.WriteElementString("NOTEAM", item.NOTEAM.ToString());
                xw.WriteElementString("PROVINCE_CID", item.PROVINCE_CID.ToString());
                xw.WriteElementString("SELECTIONYEAR", item.SELECTIONYEAR.ToString());
                xw.WriteElementString("SUBDISTRICT_ID", item.SUBDISTRICT_ID.ToString());
                
                xw.WriteEndElement();
            }
            foreach (var item in selectiondata)
            {
                xw.WriteStartElement("SELECTIONDATA");
                xw.WriteElementString("AMPHUR", item.AMPHUR.ToString());
                xw.WriteElementString("DATETIME", item.DATETIME.ToString());
                xw.WriteElementString("DISTRICT", item.DISTRICT.ToString());
                xw.WriteElementString("HOMENO", item.HOMENO.ToString());
                xw.WriteElementString("IDX", item.IDX.ToString());
                xw.WriteElementString("MARK", item.MARK);
                xw.WriteElementString("MOO", item.MOO);
                xw.WriteElementString("PLACE", item.PLACE.ToString());
                xw.WriteElementString("POSTCODE", item.POSTCODE);
                xw.WriteElementString("PROVINCE", item.PROVINCE.ToString());
                xw.WriteElementString("ROAD", item.ROAD);
                xw.WriteElementString("SOI", item.SOI);
                xw.WriteElementString("TEAM_ID", item.TEAM_ID.ToString());
                xw.WriteElementString("TIME", item.TIME);
                xw.WriteElementString("TROK", item.TROK);
                xw.WriteEndElement();
            }
            
            // The red-label, no-district and data rows are restricted to the team. The agree-in,
            // black-label and time loops that follow write every row of the year.
            foreach (var item in selection_redlabel)
            {
                xw.WriteStartElement("SELECTION_REDLABEL");
                xw.WriteElementString("AMOUNT", item.AMOUNT.ToString());
                xw.WriteElementString("CONFIRM", item.CONFIRM.ToString());
                xw.WriteElementString("DATETIME", item.DATETIME.ToString());
                xw.WriteElementString("DISTRICT_ID", item.DISTRICT_ID.ToString());
                xw.WriteElementString("DUTY_ID", item.DUTY_ID.ToString());
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("PROVINCE_ID", item.PROVINCE_ID.ToString());
                xw.WriteElementString("SECTION_ID", item.SECTION_ID.ToString());
                xw.WriteElementString("SEND_ID", item.SEND_ID.ToString());
                xw.WriteElementString("TEAM_ID", item.TEAM_ID.ToString());
                xw.WriteElementString("UNITSELECTION_ID", item.UNITSELECTION_ID.ToString());      
                xw.WriteEndElement();
            }
            foreach (var item in selection_agreein)
            {
                xw.WriteStartElement("SELECTION_AGREEIN");
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("IDENTIFICATION", item.IDENTIFICATION.ToString());
                xw.WriteElementString("SECTION_ID", item.SECTION_ID.ToString());
                xw.WriteElementString("SELECTIONDATE", item.SELECTIONDATE.ToString());
                xw.WriteElementString("SENDHELP_ID", item.SENDHELP_ID.ToString());
                xw.WriteElementString("UNIT_ID", item.UNIT_ID.ToString());
                xw.WriteEndElement();
            }
            foreach (var item in selection_blacklabel)
            {
                xw.WriteStartElement("SELECTION_BLACKLABEL");
                xw.WriteElementString("AMOUNT", item.AMOUNT.ToString());
                xw.WriteElementString("DATETIME", item.DATETIME.ToString());
                xw.WriteElementString("DISTRICT", item.DISTRICT.ToString());
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("PROVINCE", item.PROVINCE.ToString());
                xw.WriteElementString("TEAM_ID", item.TEAM_ID.ToString());
                xw.WriteEndElement();
            }
            foreach (var item in selection_nodistrict)
            {
                xw.WriteStartElement("SELECTION_NODISTRICT");
                xw.WriteElementString("DATETIME", item.DATETIME.ToString());
                xw.WriteElementString("DISTRICT_ID", item.DISTRICT_ID.ToString());
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("NO_SELECTION", item.NO_SELECTION.ToString());
                xw.WriteElementString("PROVINCE_ID", item.PROVINCE_ID.ToString());
                xw.WriteElementString("SUBDISTRICT_ID", item.SUBDISTRICT_ID.ToString());
                xw.WriteElementString("TEAM_ID", item.TEAM_ID.ToString());
                xw.WriteEndElement();
            }
            foreach (var item in selection_time)
            {
                xw.WriteStartElement("SELECTION_TIME");
                xw.WriteElementString("DISTRICT", item.DISTRICT.ToString());
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("PROVICE", item.PROVICE.ToString());
                xw.WriteElementString("SELECTIONDATE", item.SELECTIONDATE.ToString());
                xw.WriteElementString("TIMEEND_T1", item.TIMEEND_T1.ToString());
                xw.WriteElementString("TIMEEND_T2", item.TIMEEND_T2.ToString());
                xw.WriteElementString("TIMEEND_T3", item.TIMEEND_T3.ToString());
                xw.WriteElementString("TIMESTART_T1", item.TIMESTART_T1.ToString());
                xw.WriteElementString("TIMESTART_T2", item.TIMESTART_T2.ToString());
                xw.WriteElementString("TIMESTART_T3", item.TIMESTART_T3.ToString());
                xw.WriteElementString("WORKTIMEEND", item.WORKTIMEEND.ToString());
                xw.WriteElementString("WORKTIMESTART", item.WORKTIMESTART.ToString());
                xw.WriteEndElement();
            }
            // EXCEPTIONAL children carry an "e" prefix. CREATEDATE and BOOKDATE go through .Value
            // unchecked, so a null in either throws, while ENDDATE and ENDBOOKDATE are simply left
            // out when null.
            foreach (var item in exceptional)
            {
                xw.WriteStartElement("EXCEPTIONAL");
                xw.WriteElementString("eIDENTIFICATIONNUMBER", item.IDENTIFICATIONNUMBER);
                xw.WriteElementString("eTYPE", item.TYPE);
                xw.WriteElementString("ePK14", item.PK14);
                xw.WriteElementString("eCREATEDATE", item.CREATEDATE.Value.ToString());
                xw.WriteElementString("eBOOKNUMBER", item.BOOKNUMBER);
                xw.WriteElementString("eBOOKDATE", item.BOOKDATE.Value.ToString());
                xw.WriteElementString("eBOOKTITLE", item.BOOKTITLE);
                if (item.ENDDATE != null)
                {
                    xw.WriteElementString("eENDDATE", item.ENDDATE.Value.ToString());
              
                }
                xw.WriteElementString("eENDBOOKTITLE", item.ENDBOOKTITLE);
             
                if (item.ENDBOOKDATE != null)
                {
                    xw.WriteElementString("eENDBOOKDATE", item.ENDBOOKDATE.Value.ToString());
                
                }
                xw.WriteElementString("eENDBOOKNUMBER", item.ENDBOOKNUMBER);
                
                xw.WriteEndElement();

            }
            // MARK children carry an "m" prefix. DATEMARK and CREATEDATE are left out when null.
            foreach (var item in mark)
            {
                xw.WriteStartElement("MARK");
                xw.WriteElementString("mIDENTIFICATION", item.IDENTIFICATION);
                if (item.DATEMARK != null)
                {
                    xw.WriteElementString("mDATEMARK", item.DATEMARK.Value.ToString());
                }
                
                xw.WriteElementString("mNOSD35", item.NOSD35.ToString());
                xw.WriteElementString("mTIMESTART", item.TIMESTART);
                xw.WriteElementString("mTIMEEND", item.TIMEEND);
                xw.WriteElementString("mSTATUSPRINT", item.STATUSPRINT);
                if (item.CREATEDATE != null)
                {
                    xw.WriteElementString("mCREATEDATE", item.CREATEDATE.Value.ToString());
                }

                
                xw.WriteElementString("mBIRTHYEAR", item.BIRTHYEAR);
                xw.WriteElementString("mDISTRICT", item.DISTRICT);
                xw.WriteElementString("mSELECTIONYEAR", item.SELECTIONYEAR);
                
                xw.WriteEndElement();
            }
            // Personnel rows of the team for the year. SELECTIONYEAR is already text and is
            // written as stored.
            foreach (var item in pers)
            {
                xw.WriteStartElement("PERSONALSELECTION");
                xw.WriteElementString("DUTY_ID", item.DUTY_ID.ToString());
                xw.WriteElementString("ID", item.ID.ToString());
                xw.WriteElementString("IDENTIFICATION", item.IDENTIFICATION);
                xw.WriteElementString("IDNO", item.IDNO);
                xw.WriteElementString("PERSONALS_LASTNAME", item.PERSONALS_LASTNAME);
                xw.WriteElementString("PERSONALS_NAME", item.PERSONALS_NAME);
                xw.WriteElementString("POSITION_ID", item.POSITION_ID.ToString());
                xw.WriteElementString("POSITIONTEAM_ID", item.POSITIONTEAM_ID.ToString());
                xw.WriteElementString("RANK_ID", item.RANK_ID.ToString());
                xw.WriteElementString("SECTION_ID", item.SECTION_ID.ToString());
                xw.WriteElementString("SELECTIONYEAR", item.SELECTIONYEAR);
                xw.WriteElementString("TEAM_ID", item.TEAM_ID.ToString());
                xw.WriteEndElement();
            }
            // Closes the Data root. WriteEndDocument would also close any element still open.
            xw.WriteEndElement();
            xw.WriteEndDocument();
            // Flush pushes buffered output, and Close releases the file. Other programs can read
            // the file only after this.
            xw.Flush();
            xw.Close();
            // The completion message appears only after the file has been written and closed.
            Dialogs.SaveComplete("นำออกข้อมูล");
            
            // Shows the output path, built again from idTeam and the current date in the same way
            // as the file name above.
            this.label1.Text = "C:\\ExpDataSelection" + idTeam + DateTime.Now.ToString("ddMMyyyy") + ".xml";
        }

        /// <summary>
        /// Turns the team name picked in radComboBox8 into its id, by going back to the database
        /// with the name plus either the picked day (daily mode) or the year (yearly mode). It acts
        /// only when the text is 1 to 7 characters long. A longer name, or no radio button checked,
        /// leaves idTeam and idTeams at their earlier values.
        /// </summary>
        private void radComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radComboBox8.SelectedText != "" && radComboBox8.Text.Length <= 7 && radComboBox8.Text.Length != 0)
            {
                if (radioButton1.Checked == true)
                {
                    // The query has no OrderBy, so when several teams share the name on that day,
                    // the id is whichever row the database returns first. The id is turned into
                    // text for idTeam.
                    idTeam = connection.SELECTION_TEAMs.Where(ss => ss.NAMETEAMSELECTION == radComboBox8.Text && ss.SELECTIONYEAR.Value.Date == DateTime.Parse(date)).Select(ss => ss.IDTEAMSELECTION).FirstOrDefault().ToString();
                    // int.Parse reads the text back, so an id above Int32.MaxValue throws
                    // OverflowException even though idTeams is a long.
                    idTeams = int.Parse(idTeam);
                }
                if (radioButton2.Checked == true)
                {
                    // In yearly mode the name is matched within the calendar year held in the year
                    // field.
                    idTeam = connection.SELECTION_TEAMs.Where(ss => ss.NAMETEAMSELECTION == radComboBox8.Text && ss.SELECTIONYEAR.Value.Year == year).Select(ss => ss.IDTEAMSELECTION).FirstOrDefault().ToString();
                    idTeams = int.Parse(idTeam);
                }
            }
        }

        private void dateTimePicker7_ValueChanged(object sender, EventArgs e)
        {

            bindTeam();
        }

        

        /// <summary>
        /// Starts an export. ToggleStateChanged fires on every change of the toggle state, on and
        /// off alike, so each click can start one. The early return below covers clicks made while
        /// bwExp is still running.
        /// </summary>
        private void radToggleButton10_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (bwExp.IsBusy)
            {
                return;
            }
            
                // The save dialog opens in the user's Personal folder. The suggested name is
                // ExpData_, then the visible team name, an underscore, and today's date as
                // ddMMyyyy.
                sfd1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                sfd1.FileName = "ExpData_" + radComboBox8.Text + "_" + DateTime.Now.ToString("ddMMyyyy") + ".xml";
            
            // Cancelling the dialog leaves everything unchanged and starts nothing.
            if (sfd1.ShowDialog() == DialogResult.OK)
            {

                // The status text is set before the worker starts. The worker's completion handler
                // replaces it with a success text or an error message.
                radLabelElement1.Text = "กำลังโหลดข้อมูล.......";
                // Only strings cross to the worker. year and idTeams are turned into text here and
                // parsed back with long.Parse in bwExp_DoWork, and a value never set gives "0".
                Dictionary<string, string> dicArgs = new Dictionary<string, string>();
                dicArgs.Add("path", sfd1.FileName);
                dicArgs.Add("year", year.ToString());
                dicArgs.Add("idTeam", idTeams.ToString());
                // RunWorkerAsync throws InvalidOperationException if the worker is still busy, so
                // the handler returns early while an export is running.
                bwExp.RunWorkerAsync(dicArgs);


            }
        }

        /// <summary>
        /// Reads the picked year, for example a SelectedValue of "2019" gives 2019. It then rebinds
        /// the team list by year, whichever radio button is checked.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes while no year text is selected, so year keeps its earlier value.
            if (cboYear.SelectedText != "")
            {
                year = int.Parse(cboYear.SelectedValue.ToString());
                bindTeam();
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. The bar takes the percentage, and
        /// the label takes the user state, which must not be null because ToString is called on it.
        /// </summary>
        private void bwExp_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            radProgressBarElement4.Value1 = e.ProgressPercentage;
            radLabelElement1.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns or throws. The bar is set to full in both
        /// cases.
        /// </summary>
        private void bwExp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            radProgressBarElement4.Value1 = 100;
            // An exception thrown in DoWork arrives here as e.Error. Its message is shown in the
            // status strip and in a message box, and the early return keeps the success text from
            // appearing.
            if (e.Error != null)
            {
                radLabelElement1.Text = e.Error.Message;
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
                return;
            }
            radLabelElement1.Text = "นำข้อมูลออกเรียบร้อย";
            System.Windows.Forms.MessageBox.Show("นำข้อมูลออกเรียบร้อย");
        }

        /// <summary>
        /// Runs on a background thread. It picks the daily or the yearly branch from the radio
        /// buttons, loads each table into a list, puts the lists on one clsDataAllXml and
        /// serializes that object to the chosen path. The two radio buttons share panel1, so at
        /// most one branch runs. With neither checked, no file is written.
        /// </summary>
        private void bwExp_DoWork(object sender, DoWorkEventArgs e)
        {
            // The dictionary built in radToggleButton10_ToggleStateChanged, with the keys "path",
            // "year" and "idTeam".
            Dictionary<string, string> dicArgs = (Dictionary<string, string>)e.Argument;
            MyConnection connection = new MyConnection();
            // Collects every list for a single XmlSerializer call. Each assignment below fills one
            // of its members.
            clsDataAllXml clsXml = new clsDataAllXml();
            if (radioButton1.Checked == true)
            {
                // PERSONALSELECTION keeps its year as text, so the picker's year is written out to
                // compare, for example "2019".
                string yYear = dateTimePicker1.Value.Year.ToString();
                // REGISTRATION, SD1, EXCEPTIONAL, MARK, BEFORE_REGISTGONG, BASICDATA and the user
                // and permission tables are read whole, with no team or date filter.
                List<REGISTRATION> regis = connection.REGISTRATIONs.Select(data => data).ToList();
                List<SD1> sd1 = connection.SD1.Select(data => data).ToList();
                // These locals shadow the fields. The team filters below use the local idTeams,
                // and year is used only in the yearly branch.
                long year = long.Parse(dicArgs["year"]), idTeam = long.Parse(dicArgs["idTeam"]), idTeams = idTeam;
                List<EXCEPTIONAL> exceptional = connection.EXCEPTIONALs.Select(data => data).ToList();
                List<MARK> mark = connection.MARKs.Select(data => data).ToList();
                List<BEFORE_REGISTGONG> basRegisgong = connection.BEFORE_REGISTGONGs.Select(data => data).ToList();
                // Team-specific tables keep rows whose date falls on the picked day and whose team
                // equals the id from the arguments. For example, a picker set to 14:30 on some day
                // matches every row dated that day, whatever its time.
                List<SELECTION_TEAM> selection_team = connection.SELECTION_TEAMs.Where(data => data.SELECTIONYEAR.Value.Date == dateTimePicker1.Value.Date && data.IDTEAMSELECTION == idTeams).ToList();
                List<SELECTIONDATum> selectiondata = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == dateTimePicker1.Value.Date && data.TEAM_ID == idTeams).ToList();
                List<SELECTION_REDLABEL> selection_redlabel = connection.SELECTION_REDLABELs.Where(data => data.DATETIME.Value.Date == dateTimePicker1.Value.Date && data.TEAM_ID == idTeams).ToList();
                List<SELECTION_BLACKLABEL> selection_blacklabel = connection.SELECTION_BLACKLABELs.Where(data => data.DATETIME.Value.Date == dateTimePicker1.Value.Date && data.TEAM_ID == idTeams).ToList();
                List<SELECTION_NODISTRICT> selection_nodistrict = connection.SELECTION_NODISTRICTs.Where(data => data.DATETIME.Value.Date == dateTimePicker1.Value.Date && data.TEAM_ID == idTeams).ToList();
                // Compares the text year yYear with the text SELECTIONYEAR column, together with
                // the team id.
                List<PERSONALSELECTION> pers = (from data in connection.PERSONALSELECTIONs
                                                where data.SELECTIONYEAR == yYear && data.TEAM_ID == idTeams
                                                select data).ToList();
                // Selections of the picked day for the team.
                List<SELECTION> selection = connection.SELECTIONs.Where(data => data.SELECTIONDATE.Value.Date == dateTimePicker1.Value.Date && data.TEAM_ID == idTeams).ToList();
                List<BASICDATum> bas = connection.BASICDATa.Select(data => data).ToList();
                List<MS_USER> user = connection.MS_USERs.Select(data => data).ToList();
                List<SELECTION_USER> selectionUsers = connection.SELECTION_USERs.Select(data => data).ToList();
                List<PERSONAL> pers2 = connection.PERSONALs.Select(data => data).ToList();
                List<USERPERMISSION> userPermission = connection.USERPERMISSIONs.Select(data => data).ToList();
                List<SUB_USERPERMISSION> subUserPermission = connection.SUB_USERPERMISSIONs.Select(data => data).ToList();


                // Only the daily branch fills userPermission, subUserPermission and
                // selectionUsers.
                clsXml.userPermission = userPermission;
                clsXml.subUserPermission = subUserPermission;
                clsXml.selectionUsers = selectionUsers;
                clsXml.msUsers = user;
                clsXml.personals = pers2;
                clsXml.registrations = regis;
                clsXml.exceptionals = exceptional;
                clsXml.marks = mark;
                clsXml.basicDatas = bas;
                clsXml.beforeRegistGongs = basRegisgong;
                clsXml.sd1s = sd1;
                clsXml.selections = selection;
                // Assigns the same exceptional list that was already set above.
                clsXml.exceptionals = exceptional;
                clsXml.selectionTeams = selection_team;
                clsXml.selectionDatas = selectiondata;
                clsXml.selectionRedLabels = selection_redlabel;
                clsXml.selectionBlackLabels = selection_blacklabel;
                clsXml.selectionNoDistricts = selection_nodistrict;
                clsXml.personalSelections = pers;

                string filename = dicArgs["path"];
                // Opens the chosen path for writing, replacing any existing file. Encoding.UTF8
                // writes a byte-order mark at the start of the file.
                TextWriter writeFileStream = new StreamWriter(filename, false, System.Text.Encoding.UTF8);
                // XmlSerializer writes the public members of clsDataAllXml as elements, in the
                // order that type declares them.
                XmlSerializer sx = new XmlSerializer(typeof(clsDataAllXml));
                sx.Serialize(writeFileStream, clsXml);
                // The file is complete only after Close flushes the writer.
                writeFileStream.Close();
            }
            // Yearly branch. It uses the same steps as the daily one, but filters the
            // team-specific tables by calendar year instead of by day.
            if (radioButton2.Checked == true)
            {
                List<REGISTRATION> regis = connection.REGISTRATIONs.Select(data => data).ToList();
                List<SD1> sd1 = connection.SD1.Select(data => data).ToList();
                // Here the local year is used. For example, the argument "2019" becomes 2019 and
                // is compared with the year of each date column.
                long year = long.Parse(dicArgs["year"]), idTeam = long.Parse(dicArgs["idTeam"]), idTeams = idTeam;
                // Selections of that year for the team.
                List<SELECTION> selection = connection.SELECTIONs.Where(data => data.SELECTIONDATE.Value.Year == year && data.TEAM_ID == idTeams).ToList();
                List<EXCEPTIONAL> exceptional = connection.EXCEPTIONALs.Select(data => data).ToList();
                List<MARK> mark = connection.MARKs.Select(data => data).ToList();
                List<BASICDATum> bas = connection.BASICDATa.Select(data => data).ToList();
                List<BEFORE_REGISTGONG> before = connection.BEFORE_REGISTGONGs.Select(data => data).ToList();
                // The team row for the same year and id.
                List<SELECTION_TEAM> selection_team = connection.SELECTION_TEAMs.Where(data => data.SELECTIONYEAR.Value.Year == year && data.IDTEAMSELECTION == idTeams).ToList();
                List<SELECTIONDATum> selectiondata = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID == idTeams).ToList();
                List<SELECTION_REDLABEL> selection_redlabel = connection.SELECTION_REDLABELs.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID == idTeams).ToList();
                List<SELECTION_BLACKLABEL> selection_blacklabel = connection.SELECTION_BLACKLABELs.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID == idTeams).ToList();
                List<SELECTION_NODISTRICT> selection_nodistrict = connection.SELECTION_NODISTRICTs.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID == idTeams).ToList();
                // year.ToString() turns the number back into text, for example "2019", to match
                // the text column.
                List<PERSONALSELECTION> pers = (from data in connection.PERSONALSELECTIONs
                                                where data.SELECTIONYEAR == year.ToString() && data.TEAM_ID == idTeams
                                                select data).ToList();
                // This branch loads no SELECTION_USER or permission tables, so those members keep
                // whatever clsDataAllXml gives them when it is created.
                List<MS_USER> user = connection.MS_USERs.Select(data => data).ToList();
                List<PERSONAL> pers2 = connection.PERSONALs.Select(data => data).ToList();

                clsXml.msUsers = user;
                clsXml.personals = pers2;
                clsXml.basicDatas = bas;
                clsXml.registrations = regis;
                clsXml.exceptionals = exceptional;
                clsXml.marks = mark;
                clsXml.beforeRegistGongs = before;
                clsXml.sd1s = sd1;
                clsXml.selections = selection;
                clsXml.exceptionals = exceptional;
                clsXml.selectionTeams = selection_team;
                clsXml.selectionDatas = selectiondata;
                clsXml.selectionRedLabels = selection_redlabel;
                clsXml.selectionBlackLabels = selection_blacklabel;
                clsXml.selectionNoDistricts = selection_nodistrict;
                clsXml.personalSelections = pers;

                string filename = dicArgs["path"];
                // Overwrites the chosen path with the serialized object, in UTF-8 with a
                // byte-order mark.
                TextWriter writeFileStream = new StreamWriter(filename, false, System.Text.Encoding.UTF8);
                XmlSerializer sx = new XmlSerializer(typeof(clsDataAllXml));
                sx.Serialize(writeFileStream, clsXml);
                writeFileStream.Close();
            }
            
        }

        /// <summary>
        /// Keeps the date field in step with the picker and rebinds the team list by that day,
        /// whichever radio button is checked.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Must run before bindTeam2, because bindTeam2 parses this field.
            date = dateTimePicker1.Value.ToShortDateString();
            bindTeam2();

        }

        /// <summary>
        /// Fires on both check and uncheck, and rebinds by the picked day only when checked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
         
            if (radioButton1.Checked)
                bindTeam2();
           
        }

        /// <summary>
        /// Fires on both check and uncheck. It rebinds by year only when checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                bindTeam();
            }
            
        }
    }
}
