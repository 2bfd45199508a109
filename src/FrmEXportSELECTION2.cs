/*
 * Lets the user choose a selection year or a single day, then a team, and writes that team's
 * SELECTION_TEAM and SELECTIONDATA rows to an XML file. Load fills the year combo and stores the
 * picker's date. The year combo, the date picker and the two radio buttons refill the team combo:
 * bindTeam lists teams by year and bindTeam2 lists them by day. Choosing a team stores its ID in
 * idTeam and idTeams. The toggle button asks for a file path and hands path, year and team ID to
 * bwExp, whose DoWork serializes a clsDataAllXml through XmlSerializer. SelectionTable writes a
 * wider set of tables with an XmlTextWriter, keyed by the same year and idTeam fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.General;
using System.Xml.Serialization;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    public partial class FrmEXportSELECTION2 : Form
    {
        #region Member
        /// <summary>
        /// The UI handlers use this connection; bwExp_DoWork opens its own on the worker thread.
        /// </summary>
        MyConnection connection = new MyConnection();

        #endregion Member
        #region Constructor

        public FrmEXportSELECTION2()
        {
            // InitializeComponent attaches the handlers for Load, both combo boxes,
            // dateTimePicker1, both radio buttons, the toggle button and the three bwExp events,
            // so none of them fire before this call.
            InitializeComponent();
        }
        #endregion
        #region Event
        //ฟอร์ม Load
        private void FrmEXportSELECTION2_Load(object sender, EventArgs e)
        {
            // Passes cboYear and the form's shared connection to mCommon.BindYear;
            // cboYear_SelectedIndexChanged later parses that combo's SelectedValue into the year
            // field.
            mCommon.BindYear(connection, cboYear);
            // date holds the day as a short date string in the current culture, and bindTeam2 and
            // radComboBox8_SelectedIndexChanged turn it back with DateTime.Parse in that same
            // culture. It must be set before either of them runs, because DateTime.Parse throws on
            // a null string.
            date = dateTimePicker1.Value.ToShortDateString();
            
        }
        //บิ้น Combobox ชื่อคณะตรวจเลือก
        private void bindTeam()
        {
           
                // year stays 0 until cboYear sets it, and no date has year 0, so a call before
                // that gives an empty list. The ascending IDTEAMSELECTION order decides which ID
                // each name keeps in the grouping below.
                List<SELECTION_TEAM> data = connection.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR.Value.Year == year).OrderBy(M=>M.IDTEAMSELECTION).ToList();
               

                // rptSD2Entity serves here only as a value/text pair for the combo: NoInt carries
                // the team ID and WrittenDate carries the team name.
                List<rptSD2Entity> list = new List<rptSD2Entity>();
                foreach (SELECTION_TEAM item in data)
                {
                    rptSD2Entity rptData = new rptSD2Entity();
                    // Convert.ToInt32 throws OverflowException if an ID lies outside the Int32
                    // range.
                    rptData.NoInt = Convert.ToInt32(item.IDTEAMSELECTION);
                    rptData.WrittenDate = item.NAMETEAMSELECTION;
                    list.Add(rptData);
                }
                // Grouping by name leaves one combo entry per distinct team name. The groups keep
                // the order in which each name first appears, which is the order of its lowest ID.
                var distinct_result = list.GroupBy(f => new { f.WrittenDate }).ToList();

                List<rptSD2Entity> query = new List<rptSD2Entity>();
                foreach (var obj in distinct_result)
                {
                    rptSD2Entity item = new rptSD2Entity();
                    item.WrittenDate = obj.Key.WrittenDate.ToString();


                    // Each pass overwrites NoInt, so the entry ends up with the last ID in its
                    // group, which is the highest because of the sort. For example, name A with
                    // IDs 3 and 7 gives one entry A with NoInt 7.
                    foreach (var obj_item in obj)
                    {
                        item.NoInt = obj_item.NoInt;

                    }

                    query.Add(item);
                }

                // Replacing DataSource discards the old list. idTeam and idTeams are not reset
                // here and keep the last team chosen until radComboBox8_SelectedIndexChanged
                // accepts a new one.
                radComboBox8.DataSource = query;
                // Clearing Text leaves no team name showing after the rebind, so the user has to
                // pick one again.
                radComboBox8.Text = "";
                // DisplayMember shows the team name and ValueMember exposes the collapsed ID,
                // matching the fields filled above.
                radComboBox8.DisplayMember = "WrittenDate";
                radComboBox8.ValueMember = "NoInt";
                
           
        }
        private void bindTeam2()
        {

            // Same flow as bindTeam, but only teams whose SELECTIONYEAR falls on the parsed day
            // are kept, whatever the time part. Names are collapsed the same way, keeping the
            // highest ID.
            List<SELECTION_TEAM> data = connection.SELECTION_TEAMs.Where(M => M.SELECTIONYEAR.Value.Date == DateTime.Parse(date)).OrderBy(M => M.IDTEAMSELECTION).ToList();


            List<rptSD2Entity> list = new List<rptSD2Entity>();
            foreach (SELECTION_TEAM item in data)
            {
                rptSD2Entity rptData = new rptSD2Entity();
                rptData.NoInt = Convert.ToInt32(item.IDTEAMSELECTION);
                rptData.WrittenDate = item.NAMETEAMSELECTION;
                list.Add(rptData);
            }
            // As in bindTeam, duplicate names become one entry and the ordering of first
            // appearance is kept.
            var distinct_result = list.GroupBy(f => new { f.WrittenDate }).ToList();

            List<rptSD2Entity> query = new List<rptSD2Entity>();
            foreach (var obj in distinct_result)
            {
                rptSD2Entity item = new rptSD2Entity();
                item.WrittenDate = obj.Key.WrittenDate.ToString();


                foreach (var obj_item in obj)
                {
                    item.NoInt = obj_item.NoInt;

                }

                query.Add(item);
            }

            // The same binding steps as bindTeam, so the combo shows names from the day filter and
            // idTeam keeps its old value until a new selection passes the handler's test.
            radComboBox8.DataSource = query;
            radComboBox8.Text = "";
            radComboBox8.DisplayMember = "WrittenDate";
            radComboBox8.ValueMember = "NoInt";


        }
        //บิ้น เอา id ของชื่อคณะ มาหา liset data เพื่อนำไป save ออกมา เป็น xml
        private void SelectionTable()
        {
            // idTeam is compared with TEAM_ID.ToString(), so it must hold the plain decimal text
            // of the ID, for example "12" and not "012". The join keeps only REGISTRATION rows
            // that have a SELECTION row in the chosen year and team.
            List<REGISTRATION> regSelection = (from data in connection.REGISTRATIONs
                                               join ss in connection.SELECTIONs on data.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                               where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                                               select data).ToList();

            // Each list below is fully materialized by ToList before any writing starts, so all
            // queries run against the database before the file is opened.
            List<SELECTION> selection = connection.SELECTIONs.Where(data => data.SELECTIONDATE.Value.Year == year && data.TEAM_ID.ToString() == idTeam).ToList();

            List<SELECTION_TEAM> selectionTeam = connection.SELECTION_TEAMs.Where(data => data.SELECTIONYEAR.Value.Year == year && data.IDTEAMSELECTION.ToString() == idTeam).ToList();

            List<SELECTIONDATum> selectionData = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID.ToString() == idTeam).ToList();

            List<SELECTION_REDLABEL> selectionRedLabel = connection.SELECTION_REDLABELs.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID.ToString() == idTeam).ToList();

            // Only the year is filtered here, so SELECTION_AGREEIN rows for every team of that
            // year go into the file.
            List<SELECTION_AGREEIN> selectionAgreeIn = connection.SELECTION_AGREEINs.Where(data => data.SELECTIONDATE.Value.Year == year).ToList();

            // Like the agree-in list, black-label rows are filtered by year alone and cover all
            // teams.
            List<SELECTION_BLACKLABEL> selectionBlackLabel = connection.SELECTION_BLACKLABELs.Where(data => data.DATETIME.Value.Year == year).ToList();

            List<SELECTION_NODISTRICT> selectionNoDistrict = connection.SELECTION_NODISTRICTs.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID.ToString() == idTeam).ToList();

            // SELECTION_TIME rows are also taken for the whole year with no team filter.
            List<SELECTION_TIME> selectionTime = connection.SELECTION_TIMEs.Where(data => data.SELECTIONDATE.Value.Year == year).ToList();

            // SD1 rows are linked through REGISTRATIONID matching a SELECTION's
            // IDENTIFICATIONNUMBER, with the same year and team test as the registration query.
            List<SD1> sd1 = (from data in connection.SD1
                             join ss in connection.SELECTIONs on data.REGISTRATIONID equals ss.IDENTIFICATIONNUMBER
                             where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                             select data).ToList();

            List<EXCEPTIONAL> exceptional = (from data in connection.EXCEPTIONALs
                                             join ss in connection.SELECTIONs on data.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                                             where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                                             select data).ToList();

            // MARK links on its IDENTIFICATION column rather than IDENTIFICATIONNUMBER; otherwise
            // the filter matches the SD1 and EXCEPTIONAL joins.
            List<MARK> mark = (from data in connection.MARKs
                               join ss in connection.SELECTIONs on data.IDENTIFICATION equals ss.IDENTIFICATIONNUMBER
                               where ss.SELECTIONDATE.Value.Year == year && ss.TEAM_ID.ToString() == idTeam
                               select data).ToList();
            // PERSONALSELECTION stores SELECTIONYEAR as text, so the year is compared in string
            // form; for example, year 2560 matches "2560".
            List<PERSONALSELECTION> personal = connection.PERSONALSELECTIONs.Where(data => data.SELECTIONYEAR == year.ToString() && data.TEAM_ID.ToString() == idTeam).ToList();
            

            // The fixed path is C:\ExpDataSelection, then idTeam, then eight digits of day, month
            // and year, then .xml, with no separator. For idTeam "5" the name starts
            // ExpDataSelection5 followed by the date digits. A new UTF8Encoding() writes no
            // byte-order mark.
            XmlTextWriter writer = new XmlTextWriter(@"C:\ExpDataSelection" + idTeam + DateTime.Now.ToString("ddMMyyyy") + ".xml", new System.Text.UTF8Encoding());
            // Indented output with four spaces per level.
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 4;
            writer.WriteStartDocument();
            // Every record type is written as a direct child of the single Data root. A reader
            // links them by the identification and TEAM_ID values inside, not by nesting.
            writer.WriteStartElement("Data");
            // One Registration element per joined row, written before every other section; the
            // sections follow a fixed order down to PERSONALSELECTION.
            foreach (REGISTRATION reg in regSelection)
            {
                writer.WriteStartElement("Registration");
                writer.WriteElementString("ID", (reg.ID));
                writer.WriteElementString("IDENTIFICATIONNUMBER", reg.IDENTIFICATIONNUMBER);
                writer.WriteElementString("WRITTENLOCATION", reg.WRITTENLOCATION);
                // Some nullable dates, such as WRITTENDATE, CREATEDATE and BIRTHDATE, are left out
                // when null. Others, such as IDCARDISSUEDATE, are written as an empty element. A
                // reader has to accept both forms.
                if (reg.WRITTENDATE != null)
                {
                    // Value.ToString() formats the date in the current culture, so the text
                    // depends on the machine's regional settings.
                    writer.WriteElementString("WRITTENDATE", reg.WRITTENDATE.Value.ToString());
                }
                // ToString on a Nullable value gives an empty string when it has no value, so such
                // fields appear as empty elements and are not left out.
                writer.WriteElementString("ISACTIVE", reg.ISACTIVE.ToString());
                if (reg.CREATEDATE != null)
                {
                    writer.WriteElementString("CREATEDATE", reg.CREATEDATE.ToString());
                }
                // When a string column is null, WriteElementString still writes the element,
                // empty, so the set of string elements is the same for every row.
                writer.WriteElementString("SALUTATION", reg.SALUTATION);
                writer.WriteElementString("FIRSTNAME", reg.FIRSTNAME);
                writer.WriteElementString("LASTNAME", reg.LASTNAME);
                if (reg.BIRTHDATE != null)
                {
                    writer.WriteElementString("BIRTHDATE", reg.BIRTHDATE.Value.ToString());
                }
                writer.WriteElementString("ZODIAC", reg.ZODIAC);
                writer.WriteElementString("SECTION", reg.SECTION);
                writer.WriteElementString("CASENO", reg.CASENO);
                writer.WriteElementString("HOMENO", reg.HOMENO);
                writer.WriteElementString("MOO", reg.MOO);
                writer.WriteElementString("TROK", reg.TROK);
                writer.WriteElementString("SOI", reg.SOI);
                writer.WriteElementString("ROAD", reg.ROAD);
                writer.WriteElementString("SUBDISTRICT", reg.SUBDISTRICT);
                writer.WriteElementString("DISTRICT", reg.DISTRICT);
                writer.WriteElementString("CITY", reg.CITY);
                writer.WriteElementString("POSTALCODE", reg.POSTALCODE);
                writer.WriteElementString("PK14", reg.PK14);
                writer.WriteElementString("SHERIFFDISTRICT", reg.SHERIFFDISTRICT);
                writer.WriteElementString("RELIGIOUS", reg.RELIGIOUS);
                writer.WriteElementString("FATHERNAME", reg.FATHERNAME);
                writer.WriteElementString("MOTHERNAME", reg.MOTHERNAME);
                writer.WriteElementString("IDCARDNO", reg.IDCARDNO);
                if (reg.IDCARDISSUEDATE != null)
                {
                    writer.WriteElementString("IDCARDISSUEDATE", reg.IDCARDISSUEDATE.Value.ToString());                    
                }
                else
                {
                    writer.WriteElementString("IDCARDISSUEDATE", "");
                }
                writer.WriteElementString("IDCARDISSUEBY", reg.IDCARDISSUEBY);
                writer.WriteElementString("CENSUSHOMENO", reg.CENSUSHOMENO);
                writer.WriteElementString("CENSUSMOO", reg.CENSUSMOO);
                writer.WriteElementString("CENSUSTROK", reg.CENSUSTROK);
                writer.WriteElementString("CENSUSSOI", reg.CENSUSSOI);
                writer.WriteElementString("CENSUSROAD", reg.CENSUSROAD);
                writer.WriteElementString("CENSUSSUBDISTRICT", reg.CENSUSSUBDISTRICT);
                writer.WriteElementString("CENSUSDISTRICT", reg.CENSUSDISTRICT);
                writer.WriteElementString("CENSUSCITY", reg.CENSUSCITY);
                writer.WriteElementString("CENSUSPOSTALCODE", reg.CENSUSPOSTALCODE);
                writer.WriteElementString("BIRTHCERTNO", reg.BIRTHCERTNO);
                writer.WriteElementString("BIRTHCERTLOCATION", reg.BIRTHCERTLOCATION);
                if (reg.BIRTHCERTDATETIME != null)
                {
                    writer.WriteElementString("BIRTHCERTDATETIME", reg.BIRTHCERTDATETIME.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("BIRTHCERTDATETIME", "");
                }
                writer.WriteElementString("ISSECTION13_3", reg.ISSECTION13_3.ToString());
                writer.WriteElementString("REPFIRSTNAME", reg.REPFIRSTNAME);
                writer.WriteElementString("REPLASTNAME", reg.REPLASTNAME);
                writer.WriteElementString("REPHOMENO", reg.REPHOMENO);
                writer.WriteElementString("REPMOO", reg.REPMOO);
                writer.WriteElementString("REPTROK", reg.REPTROK);
                writer.WriteElementString("REPSOI", reg.REPSOI);
                writer.WriteElementString("REPROAD", reg.REPROAD);
                writer.WriteElementString("REPSUBDISTRICT", reg.REPSUBDISTRICT);
                writer.WriteElementString("REPDISTRICT", reg.REPDISTRICT);
                writer.WriteElementString("REPCITY", reg.REPCITY);
                writer.WriteElementString("REPPOSTALCODE", reg.REPPOSTALCODE);
                writer.WriteElementString("REPIDCARDNO", reg.REPIDCARDNO);
                if (reg.REPIDCARDISSUEDATE != null)
                {
                    writer.WriteElementString("REPIDCARDISSUEDATE", reg.REPIDCARDISSUEDATE.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("REPIDCARDISSUEDATE", "");
                }
                writer.WriteElementString("REPIDCARDISSUEBY", reg.REPIDCARDISSUEBY);
                writer.WriteElementString("REPCENSUSHOMENO", reg.REPCENSUSHOMENO);
                writer.WriteElementString("REPCENSUSMOO", reg.REPCENSUSMOO);
                writer.WriteElementString("REPCENSUSTROK", reg.REPCENSUSTROK);
                writer.WriteElementString("REPCENSUSSOI", reg.REPCENSUSSOI);
                writer.WriteElementString("REPCENSUSROAD", reg.REPCENSUSROAD);
                writer.WriteElementString("REPCENSUSSUBDISTRICT", reg.REPCENSUSSUBDISTRICT);
                writer.WriteElementString("REPCENSUSDISTRICT", reg.REPCENSUSDISTRICT);
                writer.WriteElementString("REPCENSUSCITY", reg.REPCENSUSCITY);
                writer.WriteElementString("REPCENSUSPOSTALCODE", reg.REPCENSUSPOSTALCODE);
                writer.WriteElementString("STATUS", reg.STATUS);
                writer.WriteElementString("INPUTBY", reg.INPUTBY);
                if (reg.INPUTSTART != null)
                {
                    writer.WriteElementString("INPUTSTART", reg.INPUTSTART.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("INPUTSTART", "");
                }
                if (reg.INPUTEND != null)
                {
                    writer.WriteElementString("INPUTEND", reg.INPUTEND.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("INPUTEND", "");
                }
                writer.WriteElementString("REPRELATION", reg.REPRELATION);
                if (reg.REPBIRTHDATE != null)
                {
                    writer.WriteElementString("REPRELATION", reg.REPBIRTHDATE.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("REPRELATION", "");
                }
                writer.WriteElementString("REPPRENAME", reg.REPPRENAME);
                writer.WriteElementString("REPPAKKHAM", reg.REPPAKKHAM);
                if (reg.REPORTTODATETIME != null)
                {
                    writer.WriteElementString("REPORTTODATETIME", reg.REPORTTODATETIME.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("REPORTTODATETIME", "");
                }
                writer.WriteElementString("REPCENCUSIDCARDNO", reg.REPCENCUSIDCARDNO);
                if (reg.REPCENSUSIDCARDISSUEDATE != null)
                {
                    writer.WriteElementString("REPCENSUSIDCARDISSUEDATE", reg.REPCENSUSIDCARDISSUEDATE.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("REPCENSUSIDCARDISSUEDATE", "");
                }
                writer.WriteElementString("REPCENSUSIDCARDISSUEBY", reg.REPCENSUSIDCARDISSUEBY);
                writer.WriteElementString("REPCENCUSBIRTHCERTNO", reg.REPCENCUSBIRTHCERTNO);
                if (reg.REPCENSUSBIRTHCERTDATETIME != null)
                {
                    writer.WriteElementString("REPCENSUSBIRTHCERTDATETIME", reg.REPCENSUSBIRTHCERTDATETIME.Value.ToString());
                }
                else
                {
                    writer.WriteElementString("REPCENSUSBIRTHCERTDATETIME", "");
                }
                writer.WriteElementString("REPCENSUSBIRTHCERTLOCATION", reg.REPCENSUSBIRTHCERTLOCATION);
                writer.WriteElementString("FATHERHOMENO", reg.FATHERHOMENO);
                writer.WriteElementString("FATHERMOO", reg.FATHERMOO);
                writer.WriteElementString("FATHERSOI", reg.FATHERSOI);
                writer.WriteElementString("FATHERTROK", reg.FATHERTROK);
                writer.WriteElementString("FATHERROAD", reg.FATHERROAD);
                writer.WriteElementString("FATHERSUBDISTRICT", reg.FATHERSUBDISTRICT);
                writer.WriteElementString("FATHERDISTRICT", reg.FATHERDISTRICT);
                writer.WriteElementString("FATHERCITY", reg.FATHERCITY);
                writer.WriteElementString("FATHERPOSTALCODE", reg.FATHERPOSTALCODE);
                writer.WriteElementString("MOTHERHOMENO", reg.MOTHERHOMENO);
                writer.WriteElementString("MOTHERMOO", reg.MOTHERMOO);
                writer.WriteElementString("MOTHERSOI", reg.MOTHERSOI);
                writer.WriteElementString("MOTHERTROK", reg.MOTHERTROK);
                writer.WriteElementString("MOTHERROAD", reg.MOTHERROAD);
                writer.WriteElementString("MOTHERSUBDISTRICT", reg.MOTHERSUBDISTRICT);
                writer.WriteElementString("MOTHERDISTRICT", reg.MOTHERDISTRICT);
                writer.WriteElementString("MOTHERCITY", reg.MOTHERCITY);
                writer.WriteElementString("MOTHERPOSTALCODE", reg.MOTHERPOSTALCODE);
                writer.WriteElementString("USEDCENSUS", reg.USEDCENSUS);
                writer.WriteElementString("FATHERSALUTE", reg.FATHERSALUTE);
                writer.WriteElementString("FATHERFIRSTNAME", reg.FATHERFIRSTNAME);
                writer.WriteElementString("FATHERLASTNAME", reg.FATHERLASTNAME);
                writer.WriteElementString("MOTHERSALUTE", reg.MOTHERSALUTE);
                writer.WriteElementString("MOTHERFIRSTNAME", reg.MOTHERFIRSTNAME);
                writer.WriteElementString("MOTHERLASTNAME", reg.MOTHERLASTNAME);
                writer.WriteElementString("FATHERNATIONALITY", reg.FATHERNATIONALITY);
                writer.WriteElementString("MOTHERNATIONALITY", reg.MOTHERNATIONALITY);
                writer.WriteElementString("SELFNATIONALITY", reg.SELFNATIONALITY);
                writer.WriteElementString("REPFATHERNAME", reg.REPFATHERNAME);
                writer.WriteElementString("REPFATHERLASTNAME", reg.REPFATHERLASTNAME);
                writer.WriteElementString("REPMOTHERNAME", reg.REPMOTHERNAME);
                writer.WriteElementString("REPMOTHERLASTNAME", reg.REPMOTHERLASTNAME);
                writer.WriteElementString("REPFATHERSALUTE", reg.REPFATHERSALUTE);
                writer.WriteElementString("REPMOTHERSALUTE", reg.REPMOTHERSALUTE);
                writer.WriteElementString("REPNATIONALITY", reg.REPNATIONALITY);
                writer.WriteElementString("REPSALUTE", reg.REPSALUTE);
                writer.WriteEndElement();
            }
            // SD1 children carry an "s" prefix, which keeps their names apart from the
            // Registration and Selection children that share names such as ID and CREATEDATE.
            foreach (SD1 sel in sd1)
            {
                writer.WriteStartElement("SD1");
                writer.WriteElementString("sREGISTRATIONID", sel.REGISTRATIONID);
                writer.WriteElementString("sEDUCATION", sel.EDUCATION);
                writer.WriteElementString("sSKILL", sel.SKILL);
                writer.WriteElementString("sOCCUPATION", sel.OCCUPATION);
                writer.WriteElementString("sFLAW", sel.FLAW);
                writer.WriteElementString("sFATHERNATIONALITY", sel.FATHERNATIONALITY);
                writer.WriteElementString("sPHONENUMBER", sel.PHONENUMBER);
                writer.WriteElementString("sRUNNINGNO", sel.RUNNINGNO.ToString());
                writer.WriteElementString("sRELIGIOUS", sel.RELIGIOUS);
                writer.WriteElementString("sIDX", sel.IDX);
                writer.WriteElementString("sID", sel.ID);
                writer.WriteElementString("sCREATEDATE", sel.CREATEDATE.Value.ToString());
                writer.WriteElementString("sNOSD9", sel.NOSD9.Value.ToString());
                writer.WriteElementString("sPHONEMOBILE", sel.PHONEMOBILE);
                // sSD35 and sSD27 are left out entirely when null, so not every SD1 element has
                // the same children.
                if (sel.SD35 != null)
                {
                    writer.WriteElementString("sSD35", sel.SD35);
                }
                if (sel.SD27 != null)
                {
                    writer.WriteElementString("sSD27", sel.SD27.Value.ToString());
                }
                writer.WriteElementString("sMATHERNATIONALTITY", sel.MATHERNATIONALTITY);
                writer.WriteEndElement();
            }
            // One Selection element per SELECTION row of the chosen year and team. Most nullable
            // columns go through ToString and become empty elements when null, while CALLNAME, the
            // chest measures, CLASSIFY3NO, the two dates and HEIGHT are left out when null.
            foreach (SELECTION sel in selection)
            {
                writer.WriteStartElement("Selection");
                writer.WriteElementString("AGREEIN", sel.AGREEIN.ToString());
                writer.WriteElementString("ARMYUNIT", sel.ARMYUNIT);
                if (sel.CALLNAME != null)
                {
                    writer.WriteElementString("CALLNAME", sel.CALLNAME.ToString());
                }
                if (sel.CHESTBREATHIN != null)
                {
                    writer.WriteElementString("CHESTBREATHIN", sel.CHESTBREATHIN.ToString());
                }
                if (sel.CHESTBREATHOUT != null)
                {
                    writer.WriteElementString("CHESTBREATHOUT", sel.CHESTBREATHOUT.ToString());
                }
                writer.WriteElementString("CLASSIFY", sel.CLASSIFY);
                if (sel.CLASSIFY3NO != null)
                {
                    writer.WriteElementString("CLASSIFY3NO", sel.CLASSIFY3NO.ToString());
                }
                writer.WriteElementString("CLASSIFY3YEAR", sel.CLASSIFY3YEAR);
                writer.WriteElementString("CLASSIFYOPINION", sel.CLASSIFYOPINION);
                writer.WriteElementString("COMEFLAG", sel.COMEFLAG.ToString());
                writer.WriteElementString("CREATEBY", sel.CREATEBY);
                if (sel.CREATEDATE != null)
                {
                    writer.WriteElementString("CREATEDATE", sel.CREATEDATE.ToString());
                }
                if (sel.DATELASTUPDATE != null)
                {
                    writer.WriteElementString("DATELASTUPDATE", sel.DATELASTUPDATE.ToString());
                }
                writer.WriteElementString("DRAWRESULTFLAG", sel.DRAWRESULTFLAG.ToString());
                if (sel.HEIGHT != null)
                {
                    writer.WriteElementString("HEIGHT", sel.HEIGHT.ToString());
                }
                writer.WriteElementString("ID", sel.ID);
                writer.WriteElementString("IDENTIFICATIONNUMBER", sel.IDENTIFICATIONNUMBER);
                writer.WriteElementString("LABELNO", sel.LABELNO.ToString());
                writer.WriteElementString("MARKCHANGTYPEACC", sel.MARKCHANGTYPEACC.ToString());
                writer.WriteElementString("MARKEXCEPTION", sel.MARKEXCEPTION);
                writer.WriteElementString("MARKSD40", sel.MARKSD40.ToString());
                writer.WriteElementString("MASKLASTUPDATE", sel.MASKLASTUPDATE.ToString());
                writer.WriteElementString("MEASURERESULTFLAG", sel.MEASURERESULTFLAG.ToString());
                writer.WriteElementString("MOREREASON", sel.MOREREASON);
                writer.WriteElementString("NOTED", sel.NOTED);
                writer.WriteElementString("ORTHER_SICK", sel.ORTHER_SICK);
                writer.WriteElementString("PERSONTYPE", sel.PERSONTYPE);
                writer.WriteElementString("RABEL", sel.RABEL);
                writer.WriteElementString("REASON", sel.REASON);
                writer.WriteElementString("REPBIRTHDATE", sel.REPBIRTHDATE.ToString());
                writer.WriteElementString("REPDISTRICT", sel.REPDISTRICT.ToString());
                writer.WriteElementString("REPFIRSTNAME", sel.REPFIRSTNAME);
                writer.WriteElementString("REPHOMENO", sel.REPHOMENO);
                writer.WriteElementString("REPIDENTIFICATION", sel.REPIDENTIFICATION);
                writer.WriteElementString("REPLASTNAME", sel.REPLASTNAME);
                writer.WriteElementString("REPMARK", sel.REPMARK);
                writer.WriteElementString("REPMOO", sel.REPMOO);
                writer.WriteElementString("REPPROVINCE", sel.REPPROVINCE.ToString());
                writer.WriteElementString("REPRELATION", sel.REPRELATION);
                writer.WriteElementString("REPRESENTATIVENAME", sel.REPRESENTATIVENAME);
                writer.WriteElementString("REPROAD", sel.REPROAD.ToString());
                writer.WriteElementString("REPSALUTE", sel.REPSALUTE);
                writer.WriteElementString("REPSOI", sel.REPSOI);
                writer.WriteElementString("REPSUBDISTRICT", sel.REPSUBDISTRICT.ToString());
                writer.WriteElementString("REPTROK", sel.REPTROK);
                writer.WriteElementString("RESULTDATETIME_T1", sel.RESULTDATETIME_T1);
                writer.WriteElementString("RESULTDATETIME_T2", sel.RESULTDATETIME_T2);
                writer.WriteElementString("RESULTDATETIME_T3", sel.RESULTDATETIME_T3);
                writer.WriteElementString("SD16NO", sel.SD16NO.ToString());
                writer.WriteElementString("SD40NO", sel.SD40NO.ToString());
                writer.WriteElementString("SD43BOOKNO", sel.SD43BOOKNO.ToString());
                writer.WriteElementString("SD43NO", sel.SD43NO.ToString());
                writer.WriteElementString("SD43YEAR", sel.SD43YEAR.ToString());
                writer.WriteElementString("SD4NO", sel.SD4NO.ToString());
                writer.WriteElementString("SD5NO", sel.SD5NO.ToString());
                writer.WriteElementString("SECTION_ID", sel.SECTION_ID.ToString());
                writer.WriteElementString("SELECTIONDATE", sel.SELECTIONDATE.ToString());
                writer.WriteElementString("SELECTIONLASTUPDATE", sel.SELECTIONLASTUPDATE.ToString());
                writer.WriteElementString("SELECTIONREMARK", sel.SELECTIONREMARK);
                writer.WriteElementString("SELECTIONRESULTFLAG", sel.SELECTIONRESULTFLAG.ToString());
                writer.WriteElementString("SEND_ID", sel.SEND_ID.ToString());
                writer.WriteElementString("STARTWORKDATE", sel.STARTWORKDATE.ToString());
                writer.WriteElementString("STATUS", sel.STATUS);
                writer.WriteElementString("TEAM_ID", sel.TEAM_ID.ToString());
                writer.WriteElementString("UNIT_ID", sel.UNIT_ID.ToString());
                writer.WriteElementString("WORKDEPARTMENT", sel.WORKDEPARTMENT);
                writer.WriteElementString("WORKLABEL", sel.WORKLABEL.ToString());

                writer.WriteEndElement();
            }
            // The team's own row or rows, matched by year and IDTEAMSELECTION as text against
            // idTeam.
            foreach (SELECTION_TEAM sel in selectionTeam)
            {
                writer.WriteStartElement("SELECTION_TEAM");
                writer.WriteElementString("ARMY", sel.ARMY.ToString());
                writer.WriteElementString("DISTRICT_ID", sel.DISTRICT_ID.ToString());
                writer.WriteElementString("ID", sel.ID.ToString());
                writer.WriteElementString("IDTEAMSELECTION", sel.IDTEAMSELECTION.ToString());
                writer.WriteElementString("JTB_ID", sel.JTB_ID.ToString());
                writer.WriteElementString("NAMETEAMSELECTION", sel.NAMETEAMSELECTION.ToString());
                writer.WriteElementString("NOTEAM", sel.NOTEAM.ToString());
                writer.WriteElementString("PROVINCE_CID", sel.PROVINCE_CID.ToString());
                writer.WriteElementString("SELECTIONYEAR", sel.SELECTIONYEAR.ToString());
                writer.WriteElementString("SUBDISTRICT_ID", sel.SUBDISTRICT_ID.ToString());

                writer.WriteEndElement();
            }
            // SELECTIONDATA rows for the team whose DATETIME falls in the chosen year.
            foreach (SELECTIONDATum sel in selectionData)
            {
                writer.WriteStartElement("SELECTIONDATA");
                writer.WriteElementString("AMPHUR", sel.AMPHUR.ToString());
                writer.WriteElementString("DATETIME", sel.DATETIME.ToString());
                writer.WriteElementString("DISTRICT", sel.DISTRICT.ToString());
                writer.WriteElementString("HOMENO", sel.HOMENO.ToString());
                writer.WriteElementString("IDX", sel.IDX.ToString());
                writer.WriteElementString("MARK", sel.MARK);
                writer.WriteElementString("MOO", sel.MOO);
                writer.WriteElementString("PLACE", sel.PLACE.ToString());
                writer.WriteElementString("POSTCODE", sel.POSTCODE);
                writer.WriteElementString("PROVINCE", sel.PROVINCE.ToString());
                writer.WriteElementString("ROAD", sel.ROAD);
                writer.WriteElementString("SOI", sel.SOI);
                writer.WriteElementString("TEAM_ID", sel.TEAM_ID.ToString());
                writer.WriteElementString("TIME", sel.TIME);
                writer.WriteElementString("TROK", sel.TROK);
                writer.WriteEndElement();
            }
            // Red-label rows are filtered by both year and team, unlike the black-label rows
            // written further down.
            foreach (SELECTION_REDLABEL sel in selectionRedLabel)
            {
                writer.WriteStartElement("SELECTION_REDLABEL");
                writer.WriteElementString("AMOUNT", sel.AMOUNT.ToString());
                writer.WriteElementString("CONFIRM", sel.CONFIRM.ToString());
                writer.WriteElementString("DATETIME", sel.DATETIME.ToString());
                writer.WriteElementString("DISTRICT_ID", sel.DISTRICT_ID.ToString());
                writer.WriteElementString("DUTY_ID", sel.DUTY_ID.ToString());
                writer.WriteElementString("ID", sel.ID.ToString());
                writer.WriteElementString("PROVINCE_ID", sel.PROVINCE_ID.ToString());
                writer.WriteElementString("SECTION_ID", sel.SECTION_ID.ToString());
                writer.WriteElementString("SEND_ID", sel.SEND_ID.ToString());
                writer.WriteElementString("TEAM_ID", sel.TEAM_ID.ToString());
                writer.WriteElementString("UNITSELECTION_ID", sel.UNITSELECTION_ID.ToString());


                writer.WriteEndElement();
            }
            // Agree-in rows cover the whole year, as selected by the earlier query.
            foreach (SELECTION_AGREEIN sel in selectionAgreeIn)
            {
                writer.WriteStartElement("SELECTION_AGREEIN");
                writer.WriteElementString("ID", sel.ID.ToString());
                writer.WriteElementString("IDENTIFICATION", sel.IDENTIFICATION.ToString());
                writer.WriteElementString("SECTION_ID", sel.SECTION_ID.ToString());
                writer.WriteElementString("SELECTIONDATE", sel.SELECTIONDATE.ToString());
                writer.WriteElementString("SENDHELP_ID", sel.SENDHELP_ID.ToString());
                writer.WriteElementString("UNIT_ID", sel.UNIT_ID.ToString());
                writer.WriteEndElement();
            }
            foreach (SELECTION_BLACKLABEL sel in selectionBlackLabel)
            {
                writer.WriteStartElement("SELECTION_BLACKLABEL");
                writer.WriteElementString("AMOUNT", sel.AMOUNT.ToString());
                writer.WriteElementString("DATETIME", sel.DATETIME.ToString());
                writer.WriteElementString("DISTRICT", sel.DISTRICT.ToString());
                writer.WriteElementString("ID", sel.ID.ToString());
                writer.WriteElementString("PROVINCE", sel.PROVINCE.ToString());
                writer.WriteElementString("TEAM_ID", sel.TEAM_ID.ToString());
                writer.WriteEndElement();

            }
            // No-district rows are filtered by year and team like the red-label rows.
            foreach (SELECTION_NODISTRICT sel in selectionNoDistrict)
            {
                writer.WriteStartElement("SELECTION_NODISTRICT");
                writer.WriteElementString("DATETIME", sel.DATETIME.ToString());
                writer.WriteElementString("DISTRICT_ID", sel.DISTRICT_ID.ToString());
                writer.WriteElementString("ID", sel.ID.ToString());
                writer.WriteElementString("NO_SELECTION", sel.NO_SELECTION.ToString());
                writer.WriteElementString("PROVINCE_ID", sel.PROVINCE_ID.ToString());
                writer.WriteElementString("SUBDISTRICT_ID", sel.SUBDISTRICT_ID.ToString());
                writer.WriteElementString("TEAM_ID", sel.TEAM_ID.ToString());
                writer.WriteEndElement();
            }
            // SELECTION_TIME holds start and end times for three periods plus working hours; each
            // value is written through ToString.
            foreach (SELECTION_TIME sel in selectionTime)
            {
                writer.WriteStartElement("SELECTION_TIME");
                writer.WriteElementString("DISTRICT", sel.DISTRICT.ToString());
                writer.WriteElementString("ID", sel.ID.ToString());
                writer.WriteElementString("PROVICE", sel.PROVICE.ToString());
                writer.WriteElementString("SELECTIONDATE", sel.SELECTIONDATE.ToString());
                writer.WriteElementString("TIMEEND_T1", sel.TIMEEND_T1.ToString());
                writer.WriteElementString("TIMEEND_T2", sel.TIMEEND_T2.ToString());
                writer.WriteElementString("TIMEEND_T3", sel.TIMEEND_T3.ToString());
                writer.WriteElementString("TIMESTART_T1", sel.TIMESTART_T1.ToString());
                writer.WriteElementString("TIMESTART_T2", sel.TIMESTART_T2.ToString());
                writer.WriteElementString("TIMESTART_T3", sel.TIMESTART_T3.ToString());
                writer.WriteElementString("WORKTIMEEND", sel.WORKTIMEEND.ToString());
                writer.WriteElementString("WORKTIMESTART", sel.WORKTIMESTART.ToString());
                writer.WriteEndElement();
            }
            // EXCEPTIONAL children carry an "e" prefix. eENDDATE and eENDBOOKDATE are left out
            // when null, while the book and create dates are always written.
            foreach (EXCEPTIONAL excep in exceptional)
            {
                writer.WriteStartElement("EXCEPTIONAL");
                writer.WriteElementString("eIDENTIFICATIONNUMBER", excep.IDENTIFICATIONNUMBER);
                writer.WriteElementString("eTYPE", excep.TYPE);
                writer.WriteElementString("ePK14", excep.PK14);
                writer.WriteElementString("eCREATEDATE", excep.CREATEDATE.Value.ToString());
                writer.WriteElementString("eBOOKNUMBER", excep.BOOKNUMBER);
                writer.WriteElementString("eBOOKDATE", excep.BOOKDATE.Value.ToString());
                writer.WriteElementString("eBOOKTITLE", excep.BOOKTITLE);
                if (excep.ENDDATE != null)
                {
                    writer.WriteElementString("eENDDATE", excep.ENDDATE.Value.ToString());
                }

                writer.WriteElementString("eENDBOOKTITLE", excep.ENDBOOKTITLE);
                if (excep.ENDBOOKDATE != null)
                {
                    writer.WriteElementString("eENDBOOKDATE", excep.ENDBOOKDATE.Value.ToString());
                }
                
                writer.WriteElementString("eENDBOOKNUMBER", excep.ENDBOOKNUMBER);
                writer.WriteEndElement();
            }
            // MARK children carry an "m" prefix, and mDATEMARK and mCREATEDATE are left out when
            // null.
            foreach (MARK mar in mark)
            {
                writer.WriteStartElement("MARK");
                writer.WriteElementString("mIDENTIFICATION", mar.IDENTIFICATION);
                if (mar.DATEMARK != null)
                {
                    writer.WriteElementString("mDATEMARK", mar.DATEMARK.Value.ToString());
                }
                writer.WriteElementString("mNOSD35", mar.NOSD35.ToString());
                writer.WriteElementString("mTIMESTART", mar.TIMESTART);
                writer.WriteElementString("mTIMEEND", mar.TIMEEND);
                writer.WriteElementString("mSTATUSPRINT", mar.STATUSPRINT);
                if (mar.CREATEDATE != null)
                {
                    writer.WriteElementString("mCREATEDATE", mar.CREATEDATE.Value.ToString());
                }
                writer.WriteElementString("mBIRTHYEAR", mar.BIRTHYEAR);
                writer.WriteElementString("mDISTRICT", mar.DISTRICT);
                writer.WriteElementString("mSELECTIONYEAR", mar.SELECTIONYEAR);

                writer.WriteEndElement();
            }
            // PERSONALSELECTION rows are written last, just before the root is closed.
            foreach (PERSONALSELECTION per in personal)
            {
                writer.WriteStartElement("PERSONALSELECTION");
                writer.WriteElementString("DUTY_ID", per.DUTY_ID.ToString());
                writer.WriteElementString("ID", per.ID.ToString());
                writer.WriteElementString("IDENTIFICATION", per.IDENTIFICATION);
                writer.WriteElementString("IDNO", per.IDNO);
                writer.WriteElementString("PERSONALS_LASTNAME", per.PERSONALS_LASTNAME);
                writer.WriteElementString("PERSONALS_NAME", per.PERSONALS_NAME);
                writer.WriteElementString("POSITION_ID", per.POSITION_ID.ToString());
                writer.WriteElementString("POSITIONTEAM_ID", per.POSITIONTEAM_ID.ToString());
                writer.WriteElementString("RANK_ID", per.RANK_ID.ToString());
                writer.WriteElementString("SECTION_ID", per.SECTION_ID.ToString());
                writer.WriteElementString("SELECTIONYEAR", per.SELECTIONYEAR);
                writer.WriteElementString("TEAM_ID", per.TEAM_ID.ToString());
                writer.WriteEndElement();
            }

            // Closes the Data root; WriteEndDocument then closes any element still open.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Flush and Close push the buffered text to disk and release the file handle, so the
            // file is complete only after these two calls.
            writer.Flush();
            writer.Close();
            // Shows the shared save-complete dialog with a fixed Thai caption once the file is
            // closed.
            Dialogs.SaveComplete("นำออกข้อมูล");
            // label1 shows the output path, built the same way as the file name above.
            label1.Text = @"C:\ExpDataSelection" + idTeam + DateTime.Now.ToString("ddMMyyyy") + ".xml";
        }
        #endregion

        #region member
        /// <summary>
        /// Selection year parsed from cboYear; it is 0 until a year is chosen and filters bindTeam,
        /// the yearly team lookup and the yearly export.
        /// </summary>
        private long year;
        /// <summary>
        /// Team ID as decimal text, compared against ID columns converted with ToString in
        /// SelectionTable.
        /// </summary>
        private string idTeam;
        /// <summary>
        /// The same team ID as a number; it is what the toggle button passes to the worker and
        /// stays 0 until a team is accepted.
        /// </summary>
        private long idTeams;
        private string dateS;
        /// <summary>
        /// Short date string from dateTimePicker1, refreshed on Load and on every picker change.
        /// </summary>
        private string date;
        #endregion

        private void radComboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Accepts a name only when something is selected and the text is one to seven
            // characters long. For an eight-character name, idTeam and idTeams keep their earlier
            // values.
            if (radComboBox8.SelectedText != "" && radComboBox8.Text.Length <= 7 && radComboBox8.Text.Length != 0)
            {
                
                
                // The designer sets neither radio button as checked, so until one is picked
                // neither branch runs and no team ID is stored.
                if (radioButton1.Checked == true)
                {
                    // In daily mode the match is on the date part of SELECTIONYEAR against the
                    // parsed date string, so a row stored with any time on that day is found. If
                    // no row matches, FirstOrDefault gives the default ID. In that case the export
                    // selects by that default ID and not by the chosen team.
                    var id_sel = (from ss in connection.SELECTION_TEAMs
                                  where ss.NAMETEAMSELECTION == radComboBox8.Text && ss.SELECTIONYEAR.Value.Date == DateTime.Parse(date)
                                  select ss.IDTEAMSELECTION).FirstOrDefault();
                    // The ID is turned into text and then parsed back as an int, so an ID outside
                    // the Int32 range throws here.
                    idTeam = id_sel.ToString();
                    idTeams = int.Parse(idTeam);
                }
                else if (radioButton2.Checked == true)
                {
                    // Yearly mode matches the name among teams whose SELECTIONYEAR falls in the
                    // stored year. When several rows share the name, FirstOrDefault takes
                    // whichever row the query returns first.
                    var id_sel = (from ss in connection.SELECTION_TEAMs
                                  where ss.NAMETEAMSELECTION == radComboBox8.Text && ss.SELECTIONYEAR.Value.Year == year
                                  select ss.IDTEAMSELECTION).FirstOrDefault();
                    idTeam = id_sel.ToString();
                    idTeams = int.Parse(idTeam);
                }
            }
        }

        private void dateTimePicker7_ValueChanged(object sender, EventArgs e)
        {

            bindTeam();
        }

        /// <summary>
        /// ToggleStateChanged fires on every click, whether it turns the button on or off, so each
        /// click that arrives while the worker is idle opens the save dialog.
        /// </summary>
        private void radToggleButton10_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (bwExp.IsBusy)
            {
                return;
            }
            // The dialog opens in the user's Documents folder each time.
            sfd1.InitialDirectory =
            Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Suggested name: ExpData_, the shown team name, an underscore, eight digits of day,
            // month and year, then .xml. For team A it begins ExpData_A_.
            sfd1.FileName = @"ExpData_" + radComboBox8.Text +@"_" + DateTime.Now.ToString("ddMMyyyy") + ".xml";

            if (sfd1.ShowDialog() == DialogResult.OK)
            {
                // Sets a fixed Thai status text before the worker starts; if the dialog is
                // cancelled nothing changes and no export runs.
                radLabelElement1.Text = "กำลังโหลดข้อมูล.......";
                // Path, year and team ID go to the worker as strings, so DoWork gets them from its
                // argument instead of the form's fields. If no team has been accepted, idTeams is
                // still 0 and the worker filters on team 0.
                Dictionary<string, string> args2 = new Dictionary<string, string>();
                args2.Add("path", sfd1.FileName);
                args2.Add("year", this.year.ToString());
                args2.Add("idTeam", this.idTeams.ToString());

                // RunWorkerAsync throws InvalidOperationException if bwExp is still busy, so the
                // handler returns early while an export is running.
                bwExp.RunWorkerAsync(args2);

            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty SelectedText skips the update, so year keeps its last value.
            if (cboYear.SelectedText != "")
            {
                
                // SelectedValue must be numeric text; anything else makes int.Parse throw
                // FormatException.
                year = int.Parse(cboYear.SelectedValue.ToString());
                // bindTeam runs whichever radio button is checked, so a year change shows the
                // whole-year team list even in daily mode.
                bindTeam();
            }
        }


        private void bwExp_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported percentage goes straight into the bar's primary value, within the bar's
            // range; for example, 40 fills it to 40.
            radProgressBarElement4.Value1 = e.ProgressPercentage;
            // e.UserState is converted with ToString, so any progress report needs a non-null
            // state object.
            radLabelElement1.Text = e.UserState.ToString();
        }

        /// <summary>
        /// This handler reads e.Error, so the completion message appears only when DoWork
        /// finished without throwing.
        /// </summary>
        private void bwExp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On failure the status strip and a message box both show the exception text, and
                // the progress bar keeps its current value.
                radLabelElement1.Text = e.Error.Message;
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Success fills the bar and shows a fixed Thai completion text in the status strip and
            // in a message box.
            radProgressBarElement4.Value1 = 100;
            radLabelElement1.Text = "นำข้อมูลออกเรียบร้อย";
            MessageBox.Show("นำข้อมูลออกเรียบร้อย");
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. It reads the radio buttons and dateTimePicker1
        /// straight from the form; year and idTeams come from args2. It never calls
        /// ReportProgress, so the status bar changes only when
        /// the worker starts and finishes.
        /// </summary>
        private void bwExp_DoWork(object sender, DoWorkEventArgs e)
        {
            // clsDataAllXml is the object graph handed to XmlSerializer; only its selectionTeams
            // and selectionDatas members are filled here.
            clsDataAllXml clsData = new clsDataAllXml();
            Dictionary<string, string> values = (Dictionary<string, string>)e.Argument;
            MyConnection connection = new MyConnection();
            // A bad "year" or "idTeam" string throws a FormatException here, and the worker passes
            // it to RunWorkerCompleted in e.Error.
            long year = long.Parse(values["year"]), idTeams = long.Parse(values["idTeam"]);
            // When neither radio button is checked, neither branch runs and no file is written.
            if (radioButton1.Checked == true)
            {
                // Daily mode compares the date part of SELECTIONYEAR with the picker's current
                // date, not with the stored date string. idTeams is matched as a number against
                // IDTEAMSELECTION.
                List<SELECTION_TEAM> selectionTeam = connection.SELECTION_TEAMs.Where(data => data.SELECTIONYEAR.Value.Date == dateTimePicker1.Value.Date && data.IDTEAMSELECTION == idTeams).ToList();

                // SELECTIONDATA rows for the same day and team, matched on TEAM_ID.
                List<SELECTIONDATum> selectionData = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Date == dateTimePicker1.Value.Date && data.TEAM_ID == idTeams).ToList();

                



                // Both lists are materialized before serialization, so the serializer never runs a
                // query.
                clsData.selectionTeams = selectionTeam;
                clsData.selectionDatas = selectionData;

                var txtFile = values["path"];
                // Append is false, so an existing file at the chosen path is overwritten.
                // Encoding.UTF8 writes a byte-order mark.
                System.IO.TextWriter writeFileStream = new System.IO.StreamWriter(txtFile, false, System.Text.Encoding.UTF8);
                // XmlSerializer needs clsDataAllXml and the entity types it holds to be public
                // with parameterless constructors; a type it cannot handle makes the constructor
                // throw, and the error reaches RunWorkerCompleted.
                System.Xml.Serialization.XmlSerializer serializerObj = new System.Xml.Serialization.XmlSerializer(typeof(clsDataAllXml));

                // The serializer writes the whole object graph into the stream, and Close on the
                // next line flushes it and releases the file.
                serializerObj.Serialize(writeFileStream, clsData);
                writeFileStream.Close();
            }

            else if (radioButton2.Checked == true)
            {
                // Yearly mode uses the year from the argument dictionary and keeps every team row
                // of that year with the chosen ID.
                List<SELECTION_TEAM> selectionTeam = connection.SELECTION_TEAMs.Where(data => data.SELECTIONYEAR.Value.Year == year && data.IDTEAMSELECTION == idTeams).ToList();

                // SELECTIONDATA rows whose DATETIME falls anywhere in the year for that team.
                List<SELECTIONDATum> selectionData = connection.SELECTIONDATa.Where(data => data.DATETIME.Value.Year == year && data.TEAM_ID == idTeams).ToList();



                clsData.selectionTeams = selectionTeam;
                clsData.selectionDatas = selectionData;

                var txtFile = values["path"];
                // Same output steps as the daily branch: overwrite, UTF-8 with byte-order mark,
                // serialize, close.
                System.IO.TextWriter writeFileStream = new System.IO.StreamWriter(txtFile, false, System.Text.Encoding.UTF8);
                System.Xml.Serialization.XmlSerializer serializerObj = new System.Xml.Serialization.XmlSerializer(typeof(clsDataAllXml));

                serializerObj.Serialize(writeFileStream, clsData);
                writeFileStream.Close();
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
              // date is refreshed before the rebind, because bindTeam2 parses it.
              date = dateTimePicker1.Value.ToShortDateString();
              // bindTeam2 runs whichever radio button is checked, so moving the picker shows the
              // teams for that day even in yearly mode.
              bindTeam2();
        }

        /// <summary>
        /// Fires both when radioButton1 is checked and when it is unchecked; it rebinds by the
        /// picked day only when checked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // bindTeam2 filters by the stored date string, which holds the picker's last value.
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
                // bindTeam filters by the year field, so before a year is chosen the team list
                // comes out empty.
                bindTeam();
            }
        }
    }
}
