/*
 * Fills the second grid from selection records joined to registration records on identification
 * number, for the chosen person type and selection date, and reloads the grid when the person-type
 * or subdistrict combo changes. loadGridSD16ByPack rebuilds userListCe, shows the first seven
 * items, sets the Prev and Next buttons and writes the total count. The two handlers choose
 * between it and loadGridSD16NoPack by which radio button is checked. The form fields chkSd16 and
 * chkSelectionDate are written during the load, and typeP is written by the person-type handler.
 */
namespace Sysaza.Client.WinApp.Selection {
    using System;
    using System.Linq;
    using Telerik.WinControls.UI;
    
    
    /// <summary>
    /// Class FrmSd16_age.
    /// </summary>
    /// <remarks>
    /// Class FrmSd16_age.
    /// </remarks>
    public partial class FrmSd16_age : global::Telerik.WinControls.UI.RadForm {
        
        /// <summary>
        /// loadGridSD16ByPack method.
        /// </summary>
        /// <remarks>
        /// loadGridSD16ByPack method.
        /// </remarks>
        private void loadGridSD16ByPack() {
            int i;
            global::Sysaza.Client.WinApp.General.SelectionAllClass item;
            int i2;
            global::Sysaza.Client.WinApp.General.SelectionAllClass item2;
            this.userListCe.Clear();
            // This local shadows the typeP field. The values "3" and "4" filter by subdistrict and
            // team, and any other value filters by district.
            string typeP = this.radComboBox2.SelectedValue.ToString();
            if (typeP == "3" || typeP == "4") {
                // DateTime.Parse throws FormatException if datee is not a parseable date. Sorting
                // by SD16NO fixes the order in which the running numbers below are given.
                var list = (from rg in this.clientApp.REGISTRATIONs
                            join ss in this.clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                            where rg.CENSUSSUBDISTRICT == this.cboTamboon.SelectedValue.ToString()
                                && ss.PERSONTYPE == typeP
                                && ss.SELECTIONDATE.Value == DateTime.Parse(this.datee)
                                && ss.TEAM_ID.ToString() == this.idTeam
                            orderby ss.SD16NO
                            select new { ss, rg }).ToList();
                if (list == null) {
                    return;
                }
                // The counter restarts at zero, so after the loop it equals the number of matched
                // rows.
                this.chkSd16 = 0;
                i = 0;
                foreach (var row in list) {
                    this.chkSd16++;
                    i++;
                    item = new Sysaza.Client.WinApp.General.SelectionAllClass();
                    item.ID = row.ss.SD16NO.ToString();
                    // Age gets the 1-based position in SD16NO order, so the third row gets 3.
                    item.Age = i;
                    item.IdCardNo = row.ss.IDENTIFICATIONNUMBER.ToString();
                    item.FirstName = row.rg.FIRSTNAME + "  " + row.rg.LASTNAME;
                    // This is overwritten on every row, so it ends holding the last row's
                    // CREATEDATE. Reading .Value throws if that date is null.
                    this.chkSelectionDate = row.ss.CREATEDATE.Value.ToShortDateString();
                    item.NOsd43 = row.ss.SD43NO.ToString();
                    this.userListCe.Add(item);
                }
                // Only the first seven items are bound, so with 10 matches rows 1 to 7 appear and
                // the rest stay in userListCe.
                this.radGridView2.DataSource = System.Linq.Enumerable.Take(this.userListCe, 7);
            } else {
                // This branch matches on the district from cboAmphur and has no team condition.
                string amphor = this.cboAmphur.SelectedValue.ToString();
                var list2 = (from rg in this.clientApp.REGISTRATIONs
                             join ss in this.clientApp.SELECTIONs on rg.IDENTIFICATIONNUMBER equals ss.IDENTIFICATIONNUMBER
                             where rg.CENSUSDISTRICT == amphor
                                 && ss.PERSONTYPE == typeP
                                 && ss.SELECTIONDATE.Value == DateTime.Parse(this.datee)
                             orderby ss.SD16NO
                             select new { ss, rg }).ToList();
                if (list2 == null) {
                    return;
                }
                this.chkSd16 = 0;
                i2 = 0;
                foreach (var row in list2) {
                    this.chkSd16++;
                    i2++;
                    item2 = new Sysaza.Client.WinApp.General.SelectionAllClass();
                    item2.ID = row.ss.SD16NO.ToString();
                    item2.IdCardNo = row.ss.IDENTIFICATIONNUMBER.ToString();
                    item2.FirstName = row.rg.FIRSTNAME + "  " + row.rg.LASTNAME;
                    item2.Age = i2;
                    this.chkSelectionDate = row.ss.CREATEDATE.Value.ToShortDateString();
                    item2.NOsd43 = row.ss.SD43NO.ToString();
                    this.userListCe.Add(item2);
                }
                this.radGridView2.DataSource = System.Linq.Enumerable.Take(this.userListCe, 7);
            }
            // Seven or fewer items fit on one page, so both buttons are off. With eight or more,
            // only Next is on, because the first page is showing.
            if (this.userListCe.Count <= 7) {
                this.radB_Prev.Enabled = false;
                this.radB_Next.Enabled = false;
            } else {
                this.radB_Prev.Enabled = false;
                this.radB_Next.Enabled = true;
            }
            // This shows the total match count, not the seven visible rows.
            this.countSd16.Text = this.chkSd16.ToString();
        }
        
        private void radComboBox2_SelectedIndexChanged(object sender, System.EventArgs e) {
            // An index of 0 or -1 is ignored and leaves the grid unchanged.
            if (this.radComboBox2.SelectedIndex <= 0) {
                return;
            }
            // The field is stored before the reload.
            this.typeP = this.radComboBox2.SelectedValue.ToString();
            // radioButton4 reloads through loadGridSD16NoPack and radioButton3 through
            // loadGridSD16ByPack. If neither is checked, the grid is only cleared.
            if (this.radioButton4.Checked == true) {
                this.radGridView2.DataSource = "";
                this.loadGridSD16NoPack();
                return;
            }
            if (this.radioButton3.Checked == true) {
                this.radGridView2.DataSource = "";
                this.loadGridSD16ByPack();
                return;
            }
            this.radGridView2.DataSource = "";
        }
        
        /// <summary>
        /// This runs the same dispatch as the person-type handler but does not refresh the typeP
        /// field.
        /// </summary>
        private void cboTamboon_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.radComboBox2.SelectedIndex <= 0) {
                return;
            }
            if (this.radioButton4.Checked == true) {
                this.radGridView2.DataSource = "";
                this.loadGridSD16NoPack();
                return;
            }
            if (this.radioButton3.Checked == true) {
                this.radGridView2.DataSource = "";
                this.loadGridSD16ByPack();
                return;
            }
            this.radGridView2.DataSource = "";
        }
    }
}
