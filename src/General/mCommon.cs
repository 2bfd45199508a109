/*
 * Fills Telerik combo boxes from the selection, team, position, section, account-type, army, MTB
 * and JTB tables, and looks up single names by id. Table binders put a blank entry on top through
 * BindWithBlank. Lists built from selection or date rows go through BindNo, which collapses
 * repeated id-and-text pairs and keeps the order in which each pair first appears. Some methods
 * use the caller's MyConnection and others open their own on every call. Every name lookup returns
 * null when no row matches. checkSelectionProvince selects by value, so the army, MTB and JTB
 * combos must already be bound by the binders here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using SD2 = Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity;

namespace Sysaza.Client.WinApp.General
{
    /// <summary>
    /// Binders and lookups of the selection tables (teams, sections, duties, send-help, agree-in,
    /// army/MTB/JTB), used beside Common. Lists built from selection rows follow the forms'
    /// own binders: one entry per id and text, value "No" (the id as text), text cleared.
    /// </summary>
    public static class mCommon
    {
        /// <summary>
        /// The table binders' shape: a list with rows gets a blank entry first (id 0, or no value where the forms
        /// check SelectedValue for null) and is bound with its display and value members; an empty list leaves the
        /// combo as it is.
        /// </summary>
        private static void BindWithBlank<T>(RadComboBox comboBox, List<T> rows, T blank, string display, string value, bool blankHasNoValue = false)
        {
            if (rows.Count > 0)
            {
                // The blank goes into the caller's own list. Every caller here hands over a fresh
                // ToList, so no shared list grows from one call to the next.
                rows.Insert(0, blank);
                // Here the data source is assigned before the member names, the reverse of BindNo.
                comboBox.DataSource = rows;
                comboBox.DisplayMember = display;
                comboBox.ValueMember = value;
                // This runs after binding because the first item exists only once the data source
                // has produced it. Only the army binder passes true.
                if (blankHasNoValue) ((RadComboBoxItem)comboBox.Items[0]).Value = null;
            }
        }
        /// <summary>
        /// Rows are grouped by text and number so each pair shows once. For example, years 2019,
        /// 2019 and 2020 give two entries, "2019" and "2020", and each value is the number turned
        /// into text through No.
        /// </summary>
        private static void BindNo(RadComboBox comboBox, IEnumerable<SD2> rows)
        {
            // The member names are set before the data source, so the combo binds with them from
            // the first list it receives.
            comboBox.DisplayMember = "WrittenDate";
            comboBox.ValueMember = "No";
            comboBox.DataSource = rows.GroupBy(f => new { f.WrittenDate, f.NoInt })
                .Select(g => new SD2 { No = g.Key.NoInt.ToString(), WrittenDate = g.Key.WrittenDate }).ToList();
            // Clearing the text leaves no entry shown as chosen after binding.
            comboBox.Text = "";
        }
        #region year
        public static void BindYear(MyConnection connection, RadComboBox comboBox)
        {
            // The rows are sorted by year before they are pulled into memory. Grouping then keeps
            // that ascending order with one entry per year.
            BindNo(comboBox, connection.SELECTIONDATa.OrderBy(y => y.DATETIME.Value.Year).ToList()
                .Select(y => new SD2 { NoInt = y.DATETIME.Value.Year, WrittenDate = y.DATETIME.Value.ToString("yyyy") }));
        }
        public static void BindYearOfBirth(MyConnection connection, RadComboBox comboBox)
        {
            // Rows with no birth date are dropped before BIRTHDATE.Value is read.
            BindNo(comboBox, connection.REGISTRATIONs.Where(r => r.BIRTHDATE != null).OrderBy(r => r.BIRTHDATE.Value.Year).ToList()
                .Select(r => new SD2 { NoInt = r.BIRTHDATE.Value.Year, WrittenDate = r.BIRTHDATE.Value.ToString("yyyy") }));
        }
        #endregion
        #region place of selection (SELECTIONDATa of a date)
        private static List<SELECTIONDATum> Places(MyConnection connection, string date)
        {
            // DateTime.Parse follows the current culture and throws FormatException on text it
            // cannot read. Only the day part is kept.
            DateTime day = DateTime.Parse(date).Date;
            // Days are compared, so a row at any time on that date matches. The result is a list,
            // so the binders below filter it in memory.
            return connection.SELECTIONDATa.Where(ss => ss.DATETIME.Value.Date == day).ToList();
        }
        public static void BindProvinceSearch(MyConnection connection, RadComboBox comboBox, string date)
        {
            // PROVINCE must parse as an int. The entry value is that number as text, so a stored
            // "07" is listed with value "7".
            BindNo(comboBox, Places(connection, date).Select(ss => new SD2 { NoInt = int.Parse(ss.PROVINCE), WrittenDate = Common.GetProvince(ss.PROVINCE) }));
        }
        public static void BindAmphorSearch(MyConnection connection, RadComboBox comboBox, string province, string date)
        {
            // The day's places are filtered by the province code exactly as stored, and then their
            // districts are listed.
            BindNo(comboBox, Places(connection, date).Where(ss => ss.PROVINCE == province)
                .Select(ss => new SD2 { NoInt = int.Parse(ss.AMPHUR), WrittenDate = Common.GetDistrict(ss.AMPHUR) }));
        }
        public static void BindAmphorSearchSelection(MyConnection connection, RadComboBox comboBox, string province, string date, string team)
        {
            // The team is matched on the text form of TEAM_ID, so the caller passes the team id as
            // a string.
            BindNo(comboBox, Places(connection, date).Where(ss => ss.PROVINCE == province && ss.TEAM_ID.ToString() == team)
                .Select(ss => new SD2 { NoInt = int.Parse(ss.AMPHUR), WrittenDate = Common.GetDistrict(ss.AMPHUR) }));
        }
        public static void BindTambonSearch(MyConnection connection, RadComboBox comboBox, string amphur, string date)
        {
            // Only AMPHUR is checked here, not the province, when listing the sub-districts of
            // that day.
            BindNo(comboBox, Places(connection, date).Where(ss => ss.AMPHUR == amphur)
                .Select(ss => new SD2 { NoInt = int.Parse(ss.DISTRICT), WrittenDate = Common.GetSubDistrict(ss.DISTRICT) }));
        }
        public static void BindTambonSearch2(MyConnection connection, RadComboBox comboBox, string amphur, string date, string idTeam)
        {
            // This is BindTambonSearch with an extra match on the text form of TEAM_ID.
            BindNo(comboBox, Places(connection, date).Where(ss => ss.AMPHUR == amphur && ss.TEAM_ID.ToString() == idTeam)
                .Select(ss => new SD2 { NoInt = int.Parse(ss.DISTRICT), WrittenDate = Common.GetSubDistrict(ss.DISTRICT) }));
        }
        #endregion
        #region team
        public static void bindTeamCitySD16(RadComboBox comboBox, string date, string idTeam)
        {
            // This method opens its own connection rather than taking one from the caller.
            MyConnection connection = new MyConnection();
            // SELECTIONYEAR must equal the parsed date exactly, time included. Provinces are
            // ordered by code before grouping.
            BindNo(comboBox, connection.SELECTION_TEAMs.Where(M => M.IDTEAMSELECTION.ToString() == idTeam && M.SELECTIONYEAR.Value == DateTime.Parse(date))
                .OrderBy(M => M.PROVINCE_CID).ToList()
                .Select(M => new SD2 { NoInt = Convert.ToInt32(M.PROVINCE_CID), WrittenDate = Common.GetProvince(M.PROVINCE_CID.ToString()) }));
        }
        public static void GetSelectionTeam(RadComboBox comboBox)
        {
            MyConnection connection = new MyConnection();
            // Every team is listed in id order, with the id as text for the value and the team
            // name for the text.
            BindNo(comboBox, connection.SELECTION_TEAMs.OrderBy(M => M.IDTEAMSELECTION).ToList()
                .Select(M => new SD2 { NoInt = Convert.ToInt32(M.IDTEAMSELECTION), WrittenDate = M.NAMETEAMSELECTION }));
        }
        public static void GetPositionLongName_Team(MyConnection connection, RadComboBox comboBox)
        {
            // Position rows get a blank entry with id 0 on top.
            BindWithBlank(comboBox, connection.POSITIONTEAMSELECTIONs.ToList(), new POSITIONTEAMSELECTION { POSITIONTEAM_ID = 0, POSITIONTEAM_NAME = "" }, "POSITIONTEAM_NAME", "POSITIONTEAM_ID");
        }
        /// <summary>
        /// Sets army, MTB and JTB of the province and writes the start of its team id (army,
        /// two MTB digits, two JTB digits, PROVINCE_MID), as FrmStartSelection.genIDteam does.
        /// </summary>
        public static void checkSelectionProvince(MyConnection connection, RadComboBox cboArmy, RadComboBox cboMTB, RadComboBox cboJTB, string province, RadTextBox txtIdTeam)
        {
            // The province code is compared as text. With no match, the combos and the text box
            // keep their current values.
            PROVINCE p = connection.PROVINCEs.Where(pp => pp.PROVINCE_CID.ToString() == province).FirstOrDefault();
            if (p == null) return;
            cboArmy.SelectedValue = p.MILITARY_ID;
            cboMTB.SelectedValue = p.MTB_ID;
            // The JTB combo is bound through BindNo, whose values are text, so the id is selected
            // as a string. The army and MTB combos hold raw ids.
            cboJTB.SelectedValue = p.JTB_ID.ToString();
            // Characters 1 and 2 of the MTB id and characters 3 and 4 of the JTB id are used, so
            // those ids need at least 3 and 5 digits or Substring throws. For example, army 2, MTB
            // 214, JTB 21405 and a PROVINCE_MID of "03" give "2" + "14" + "05" + "03" = "2140503".
            txtIdTeam.Text = p.MILITARY_ID + p.MTB_ID.ToString().Substring(1, 2) + p.JTB_ID.ToString().Substring(3, 2) + p.PROVINCE_MID;
        }
        #endregion
        #region section, duty, send-help, knowledge
        public static void GetSection(MyConnection connection, RadComboBox comboBox)
        {
            // Sections get a blank entry with id 0 on top.
            BindWithBlank(comboBox, connection.SELECTION_SECTIONs.ToList(), new SELECTION_SECTION { SECTION_ID = 0, SECTION_NAME = "" }, "SECTION_NAME", "SECTION_ID");
        }
        public static void GetSendHelp(MyConnection connection, RadComboBox comboBox)
        {
            // Send-help rows are keyed by JTB_ID, with a blank entry of id 0.
            BindWithBlank(comboBox, connection.SELECTION_SENDHELPs.ToList(), new SELECTION_SENDHELP { JTB_ID = 0, JTB_NAME = "" }, "JTB_NAME", "JTB_ID");
        }
        public static void GetKnowLedge(MyConnection connection, RadComboBox comboBox)
        {
            // Knowledge rows get a blank entry with id 0.
            BindWithBlank(comboBox, connection.SELECTION_KNOWLEDGEs.ToList(), new SELECTION_KNOWLEDGE { ID = 0, DESCRIPTION = "" }, "DESCRIPTION", "ID");
        }
        /// <summary>
        /// One entry per red-label quota of the day, as FrmApprove.BindcboAgreeiN: value is
        /// SECTION_ID, DUTY_ID and (when set) SEND_ID joined as text.
        /// </summary>
        public static void BindcboAgreeiN(DateTime date, RadComboBox comboBox)
        {
            // This method uses its own connection, and each name lookup below opens another one
            // for every row.
            MyConnection connection = new MyConnection();
            // DATETIME must equal the date exactly. With no send id, section 1 and duty 2 give
            // value 12. Send id 3 gives 123, and the text gains the send-help label and name. The
            // joined digits must fit an int, and identical value-and-text pairs collapse into one
            // entry.
            BindNo(comboBox, connection.SELECTION_REDLABELs.Where(r => r.DATETIME.Value == date).OrderBy(r => r.DUTY_ID).ToList()
                .Select(r => (r.SEND_ID == 0 || r.SEND_ID == null)
                    ? new SD2 { NoInt = int.Parse(r.SECTION_ID.ToString() + r.DUTY_ID.ToString()), WrittenDate = GetNameSection(r.SECTION_ID.ToString()) + " " + GetNameDuty(r.DUTY_ID.ToString()) }
                    : new SD2 { NoInt = int.Parse(r.SECTION_ID.ToString() + r.DUTY_ID.ToString() + r.SEND_ID.ToString()), WrittenDate = GetNameSection(r.SECTION_ID.ToString()) + " " + GetNameDuty(r.DUTY_ID.ToString()) + " ส่งช่วย" + GetNameSendHelp(r.SEND_ID.ToString()) }));
        }
        public static string GetNameSection(string id)
        {
            MyConnection connection = new MyConnection();
            // The section name is looked up by its id as text. No match returns null, which shows
            // as empty inside the joined texts above.
            return (from s in connection.SELECTION_SECTIONs where s.SECTION_ID.ToString() == id select s.SECTION_NAME).FirstOrDefault();
        }
        public static string GetNameDuty(string id)
        {
            MyConnection connection = new MyConnection();
            // The duty name is looked up by id text, and null is returned when none matches.
            return (from d in connection.SELECTION_DUTies where d.DUTY_ID.ToString() == id select d.DUTY_NAME).FirstOrDefault();
        }
        public static string GetNameSendHelp(string id)
        {
            MyConnection connection = new MyConnection();
            // The send-help name is looked up by JTB_ID text, and null is returned when none
            // matches.
            return (from s in connection.SELECTION_SENDHELPs where s.JTB_ID.ToString() == id select s.JTB_NAME).FirstOrDefault();
        }
        #endregion
        #region account type
        public static void BindACCSelect(MyConnection connection, RadComboBox comboBox)
        {
            // Account types get a blank entry with id 0 on top.
            BindWithBlank(comboBox, connection.SELECTION_ACCTYPEs.ToList(), new SELECTION_ACCTYPE { ACCTYPE_ID = 0, ACCTYPE_NAME = "" }, "ACCTYPE_NAME", "ACCTYPE_ID");
        }
        public static void BindCboType(RadComboBox comboBox)
        {
            // This is the same binding as BindACCSelect, on a fresh connection.
            BindACCSelect(new MyConnection(), comboBox);
        }
        public static string GetNameTypeAcc(string acc)
        {
            return Common.GetAccTypes(acc);
        }
        #endregion
        #region army, MTB, JTB, province
        public static void mGETMILITARYshortName(MyConnection connection, RadComboBox comboBox)
        {
            // Passing true makes the blank's value null rather than 0, for forms that test
            // SelectedValue for null.
            BindWithBlank(comboBox, connection.MILITARies.ToList(), new MILITARY { MILITARY_ID = 0, MILITARY_SHORTNAME = "" }, "MILITARY_SHORTNAME", "MILITARY_ID", true);
        }
        public static void BindMTB(MyConnection connection, RadComboBox comboBox)
        {
            // MTBs get a blank entry with id 0.
            BindWithBlank(comboBox, connection.MTBs.ToList(), new MTB { MTB_ID = 0, MTB_NAME = "" }, "MTB_NAME", "MTB_ID");
        }
        /// <summary>Every JTB once, as FrmStartSelection.BindJTB (without its army filter).</summary>
        public static void BindJTB(MyConnection connection, RadComboBox comboBox)
        {
            // There is no blank entry. Each value is the JTB id converted to an int and back to
            // text.
            BindNo(comboBox, connection.JTBs.ToList().Select(j => new SD2 { NoInt = Convert.ToInt32(j.JTB_ID), WrittenDate = j.JTB_NAME }));
        }
        public static string GetNameMilitary(string id)
        {
            // The full army name is found by id text, and null is returned if none matches.
            return new MyConnection().MILITARies.Where(m => m.MILITARY_ID.ToString() == id).Select(m => m.MILITARY_NAME).FirstOrDefault();
        }
        public static string GetShortNameMilitary(string id)
        {
            return new MyConnection().MILITARies.Where(m => m.MILITARY_ID.ToString() == id).Select(m => m.MILITARY_SHORTNAME).FirstOrDefault();
        }
        public static string GetShortNameMTB(string id)
        {
            // The MTB short name is found by id text on a fresh connection.
            return new MyConnection().MTBs.Where(m => m.MTB_ID.ToString() == id).Select(m => m.MTB_SHORTNAME).FirstOrDefault();
        }
        public static string GetShortNameJTB(string id)
        {
            // The JTB short name is found by id text on a fresh connection.
            return new MyConnection().JTBs.Where(j => j.JTB_ID.ToString() == id).Select(j => j.JTB_SHORTNAME).FirstOrDefault();
        }
        public static string GetShortNameProvince(MyConnection connection, string province)
        {
            // This uses the caller's connection, unlike the short-name lookups above.
            return connection.PROVINCEs.Where(p => p.PROVINCE_CID.ToString() == province).Select(p => p.PROVINCE_SHORTNAME).FirstOrDefault();
        }
        #endregion
        /// <summary>
        /// Users who have an account (MS_USER), value their identification number as the
        /// permission rows store it, text rank and name; a blank entry first.
        /// </summary>
        public static void GetIdentification(MyConnection connection, RadComboBox comboBox)
        {
            // Keys are identification numbers as text. The "" key makes the blank first entry.
            Dictionary<string, string> myDicUser = new Dictionary<string, string>();
            myDicUser[""] = "";
            // Only people whose IDNUMBER equals some MS_USER USERNAME are included. A person
            // joined more than once writes the same key again, so each person appears once.
            foreach (PERSONAL person in (from sel in connection.PERSONALs join u in connection.MS_USERs on sel.IDNUMBER equals u.USERNAME select sel).ToList())
            {
                // The text is the rank name, one space, the first name, three spaces, then the
                // last name.
                myDicUser[person.IDNUMBER.ToString()] = Common.GETNAMERank(person.RANK_ID.ToString()) + " " + person.NAME + "   " + person.LASTNAME;
            }
            // Wrapping the dictionary in a BindingSource binds its key-value pairs, which is why
            // the member names are Key and Value.
            comboBox.DataSource = new BindingSource(myDicUser, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
        }
    }
}
