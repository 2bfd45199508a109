/*
 * Builds the rows of the work-label grid for the district in Amphor and the day picked in
 * dateTimePicker6. It first reads that district's selection nodes for the day, then walks them in
 * NO_SELECTION order. The node with sub-district 8000 pulls selection rows by fixed criteria, with
 * no area filter. Every other node pulls the rows registered in its own sub-district. Each match
 * becomes an rptSD16Entity in the shared userList, numbered by one running counter. The list is
 * bound to radGridView1 at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
       
        #region ProcessMessageModal

       
        /// <summary>
        /// Rebuilds userList from scratch on every call, so the grid shows only the latest district
        /// and day.
        /// </summary>
        private void bindTambon()
        {
            userList.Clear();
            MyConnection db = new MyConnection();

            // Running row number shared by both branches; it is written to reMark and raised only
            // when a row is added. Two rows from the first node get "1" and "2", and the next
            // node's first row gets "3".
            int i = 1;
            
            #region กรุงเทพฯ
            // Converting to a short date string and parsing it back drops the time of day, so the
            // date comparisons below match on the calendar day.
            var t = dateTimePicker6.Value;
                    var date = t.ToShortDateString();
            // Amphor is compared as text with DISTRICT_ID. Sorting by NO_SELECTION happens in
            // memory after ToList.
            var selectionFilter = db.SELECTION_NODISTRICTs.Where(basic => basic.DISTRICT_ID.ToString() == Amphor &&  basic.DATETIME.Value == DateTime.Parse(date)).ToList().OrderBy(basic => basic.NO_SELECTION);
            foreach (SELECTION_NODISTRICT item in selectionFilter)
            {
                // Each node with this sub-district runs the whole query below, so a second such
                // node adds the same people again.
                if (item.SUBDISTRICT_ID.ToString() == "8000")
                {
                    // Only date, HEIGHT, CLASSIFY, AGREEIN, PERSONTYPE and WORKLABEL restrict this
                    // set. Rows are then sorted in memory by PERSONTYPE as text, then by SD16NO.
                    var all = db.SELECTIONs.Join(db.REGISTRATIONs, personal => personal.IDENTIFICATIONNUMBER, rg => rg.IDENTIFICATIONNUMBER, (personal, rg) => new { personal, rg }).Where(item1 => item1.personal.SELECTIONDATE.Value == DateTime.Parse(date) && item1.personal.HEIGHT != (decimal?)null
                            && item1.personal.CLASSIFY == "1"
                            && item1.personal.AGREEIN == 78
                            && item1.personal.PERSONTYPE == "5"
                            && item1.personal.WORKLABEL == 89).ToList().OrderBy(item1 => item1.personal.PERSONTYPE).ThenBy(item1 => item1.personal.SD16NO);

                    foreach (var item1 in all)
                    {
                        rptSD16Entity entity = new rptSD16Entity();
                        entity.No = item1.personal.SD16NO.ToString();
                        entity.BirthYear = item1.personal.SD43NO.ToString();
                        entity.IDENTIFICATIONNUMBER = item1.personal.IDENTIFICATIONNUMBER;
                        entity.Firstname = item1.rg.FIRSTNAME + "  " + item1.rg.LASTNAME;
                        entity.Type = item1.personal.CLASSIFY;
                        // Age holds the account-type name found for PERSONTYPE. If no type
                        // matches, FirstOrDefault leaves it null.
                        entity.Age = db.SELECTION_ACCTYPEs.Where(acc => acc.ACCTYPE_ID.ToString() == item1.personal.PERSONTYPE).Select(acc => acc.ACCTYPE_NAME).FirstOrDefault();
                        entity.reMark = i.ToString();
                        entity.CENSUSSUBDISTRICT = Common.GetSubDistrict(item1.rg.CENSUSSUBDISTRICT);
                        // Amphor is filled from RABEL. RED with a section builds a name, BLACK
                        // gets a fixed label, and anything else is left empty.
                        if (item1.personal.RABEL == "RED")
                        {
                            if (item1.personal.SECTION_ID == (long?)null)
                            {
                                entity.Amphor = "";
                            }
                            else
                            {
                                // If no SEND_ID match exists, rankName is null and adds nothing to
                                // the joined text.
                                String rankName = db.SELECTION_SENDHELPs.Where(rank => rank.JTB_ID == item1.personal.SEND_ID).Select(rank => rank.JTB_SHORTNAME).FirstOrDefault();
                                entity.Amphor = mCommon.GetNameSection(item1.personal.SECTION_ID.ToString()) + mCommon.GetNameDuty(item1.personal.UNIT_ID.ToString()) + rankName;
                            }
                        }
                        else if (item1.personal.RABEL == "BLACK")
                        {
                            entity.Amphor = "ดำ";
                        }
                        else
                        {
                            entity.Amphor = "";
                        }
                        // CENSUSCITY carries the raw PERSONTYPE code, not a city.
                        entity.CENSUSCITY = item1.personal.PERSONTYPE.ToString();
                        userList.Add(entity);

                        i++;
                    }
                }
                else
                {
                    string subdistrict = item.SUBDISTRICT_ID.ToString();
                    MyConnection db1 = new MyConnection();
                    // Rows are matched on sub-district, day and WORKLABEL only. PERSONTYPE is
                    // checked per row below, after the in-memory sort.
                    var selectionOtherFilter = db1.REGISTRATIONs.Join(db1.SELECTIONs, rg => rg.IDENTIFICATIONNUMBER, personal => personal.IDENTIFICATIONNUMBER,
                        (rg, personal) => new { rg, personal }).Where(item1 => item1.rg.CENSUSSUBDISTRICT == subdistrict && item1.personal.SELECTIONDATE.Value == DateTime.Parse(date) 
                            && item1.personal.WORKLABEL == 89).ToList().OrderBy(item1 => item1.personal.PERSONTYPE).ThenBy(item1 => item1.personal.SD16NO);

                    foreach (var item1 in selectionOtherFilter)
                    {
                        // Only person types 3 and 4 become rows here, and skipped rows leave the
                        // counter unchanged.
                        if (item1.personal.PERSONTYPE == "3" || item1.personal.PERSONTYPE == "4")
                        {
                            rptSD16Entity entity = new rptSD16Entity();
                            entity.No = item1.personal.SD16NO.ToString();
                            entity.BirthYear = item1.personal.SD43NO.ToString();
                            entity.IDENTIFICATIONNUMBER = item1.personal.IDENTIFICATIONNUMBER;
                            entity.Firstname = item1.rg.FIRSTNAME + "  " + item1.rg.LASTNAME;
                            entity.Type = item1.personal.CLASSIFY;
                            entity.Age = db1.SELECTION_ACCTYPEs.Where(acc => acc.ACCTYPE_ID.ToString() == item1.personal.PERSONTYPE).Select(acc => acc.ACCTYPE_NAME).FirstOrDefault();
                            entity.reMark = i.ToString();
                            entity.CENSUSSUBDISTRICT = Common.GetSubDistrict(item1.rg.CENSUSSUBDISTRICT);
                            if (item1.personal.RABEL == "RED")
                            {
                                if (item1.personal.SECTION_ID == (long?)null)
                                {
                                    entity.Amphor = "";
                                }
                                else
                                {
                                    // This lookup runs on the outer db connection, while the rest
                                    // of this branch uses db1.
                                    String rankName = db.SELECTION_SENDHELPs.Where(rank => rank.JTB_ID == item1.personal.SEND_ID).Select(rank => rank.JTB_SHORTNAME).FirstOrDefault();
                                    entity.Amphor = mCommon.GetNameSection(item1.personal.SECTION_ID.ToString()) + mCommon.GetNameDuty(item1.personal.UNIT_ID.ToString()) + rankName;
                                }
                            }
                            else if (item1.personal.RABEL == "BLACK")
                            {
                                entity.Amphor = "ดำ";
                            }
                            else
                            {
                                entity.Amphor = "";
                            }
                            entity.CENSUSCITY = item1.personal.PERSONTYPE.ToString();
                            userList.Add(entity);

                            i++;
                        }
                    }
                }
            }
            
            #endregion

            // Binding happens once, after every node has been processed. An empty node list leaves
            // the grid bound to an empty list.
            radGridView1.DataSource = userList;
        }

       
        #endregion

      
    }
}
