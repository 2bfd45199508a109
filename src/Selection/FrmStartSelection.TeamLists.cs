/*
 * Fills the team, province and district combo boxes of the selection form from the SELECTION_TEAM
 * rows reached through connection. The team lists are keyed by the selection year typed into
 * radComboBox4 or radComboBox10. The province lists also need the team id in idTeam or idTeamSD40,
 * and the district list needs idTeam, provincTeam and the year. Each method copies rows into
 * rptSD2Entity items, groups them so repeated names appear once, and binds the result as the
 * combo's DataSource. The province and district methods read those fields, so the fields must
 * already hold values when those methods are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.Registration.Report;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Lists this profile's team names for the year in radComboBox4, with NoInt as the value.
        /// </summary>
        private void bindTeam()
        {
            // When the text is empty or longer than 20 characters nothing happens, and
            // radComboBox6 keeps its previous list. Text that passes this check must still parse
            // as a date.
            if (radComboBox4.Text.Length > 0 && radComboBox4.Text.Length <= 20 && radComboBox4.Text != "")
            {
                // Ordering by id decides which id survives the grouping below.
                var mems = (from M in this.connection.SELECTION_TEAMs
                            where M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text)
                            && M.PROVINCE_CID == General.Common.Profiles.ProvinceId
                            orderby M.IDTEAMSELECTION
                            select M).ToList<SELECTION_TEAM>();
                var collectionDetail = new List<rptSD2Entity>();
                foreach (SELECTION_TEAM itD in mems)
                {
                    var ObjID = new rptSD2Entity();
                    ObjID.NoInt = Convert.ToInt32(itD.IDTEAMSELECTION);
                    ObjID.WrittenDate = itD.NAMETEAMSELECTION;
                    collectionDetail.Add(ObjID);
                }

                // Teams that share a name collapse into one entry. For example, rows ordered as
                // (3, "A"), (5, "B"), (7, "A") form group "A" first and then "B".
                var results = from f in collectionDetail
                              group f by new { f.WrittenDate };
                var collection = new List<rptSD2Entity>();

                foreach (var key in results)
                {
                    var obj = new rptSD2Entity();
                    obj.WrittenDate = key.Key.WrittenDate.ToString();

                    // Each pass overwrites NoInt, so the group keeps its last id, which is the
                    // highest id given the ordering. In the example, "A" gets 7 and "B" gets 5.
                    foreach (var item in key)
                    {
                        obj.NoInt = item.NoInt;
                    }
                    collection.Add(obj);
                }
                radComboBox6.DataSource = collection;
                radComboBox6.DisplayMember = "WrittenDate";
                radComboBox6.ValueMember = "NoInt";
            }
        }

        /// <summary>
        /// Same as bindTeam, but it has no province filter, reads radComboBox10 and fills
        /// cboTeamSD40.
        /// </summary>
        private void bindTeamSD40()
        {
            if (radComboBox10.Text.Length > 0 && radComboBox10.Text.Length <= 20 && radComboBox10.Text != "")
            {
                var mems = (from M in this.connection.SELECTION_TEAMs
                            where M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox10.Text)
                            orderby M.IDTEAMSELECTION
                            select M).ToList<SELECTION_TEAM>();
                var collectionDetail = new List<rptSD2Entity>();
                foreach (SELECTION_TEAM itD in mems)
                {
                    var ObjID = new rptSD2Entity();
                    ObjID.NoInt = Convert.ToInt32(itD.IDTEAMSELECTION);
                    ObjID.WrittenDate = itD.NAMETEAMSELECTION;
                    collectionDetail.Add(ObjID);
                }

                var results = from f in collectionDetail
                              group f by new { f.WrittenDate };
                var collection = new List<rptSD2Entity>();

                foreach (var key in results)
                {
                    var obj = new rptSD2Entity();
                    obj.WrittenDate = key.Key.WrittenDate.ToString();

                    foreach (var item in key)
                    {
                        obj.NoInt = item.NoInt;
                    }
                    collection.Add(obj);
                }
                cboTeamSD40.DataSource = collection;
                cboTeamSD40.DisplayMember = "WrittenDate";
                cboTeamSD40.ValueMember = "NoInt";
            }
        }

        /// <summary>
        /// Lists the distinct provinces of the team whose id text equals idTeam, for the year in
        /// radComboBox4.
        /// </summary>
        private void bindTeamCity()
        {
            // There is no length guard here, so empty or non-date text in radComboBox4 makes
            // DateTime.Parse throw a FormatException.
            var mems = (from M in this.connection.SELECTION_TEAMs
                        where M.IDTEAMSELECTION.ToString() == idTeam
                        && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text)
                        orderby M.PROVINCE_CID
                        select M).ToList<SELECTION_TEAM>();
            var collectionDetail = new List<rptSD2Entity>();
            foreach (SELECTION_TEAM itD in mems)
            {
                var ObjID = new rptSD2Entity();
                ObjID.NoInt = Convert.ToInt32(itD.PROVINCE_CID);
                ObjID.WrittenDate = Common.GetProvince(itD.PROVINCE_CID.ToString());
                collectionDetail.Add(ObjID);
            }

            // Grouping on both name and id reduces several rows of the same province to one entry.
            // For example, three team rows in province 10 give a single item.
            var results = from f in collectionDetail
                          group f by new { f.WrittenDate, f.NoInt };
            var collection = new List<rptSD2Entity>();

            foreach (var key in results)
            {
                var obj = new rptSD2Entity();
                // Only No and WrittenDate are assigned. No holds the province id as text.
                obj.No = key.Key.NoInt.ToString();
                obj.WrittenDate = key.Key.WrittenDate.ToString();
                collection.Add(obj);
            }
            radComboBox5.DataSource = collection;
            radComboBox5.DisplayMember = "WrittenDate";
            radComboBox5.ValueMember = "NoInt";
        }

        /// <summary>
        /// Same as bindTeamCity, but it uses idTeamSD40 and radComboBox10 and fills
        /// cboProvinceSD40.
        /// </summary>
        private void bindTeamCitySD40()
        {
            var mems = (from M in this.connection.SELECTION_TEAMs
                        where M.IDTEAMSELECTION.ToString() == idTeamSD40
                        && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox10.Text)
                        orderby M.PROVINCE_CID
                        select M).ToList<SELECTION_TEAM>();
            var collectionDetail = new List<rptSD2Entity>();
            foreach (SELECTION_TEAM itD in mems)
            {
                var ObjID = new rptSD2Entity();
                ObjID.NoInt = Convert.ToInt32(itD.PROVINCE_CID);
                ObjID.WrittenDate = Common.GetProvince(itD.PROVINCE_CID.ToString());
                collectionDetail.Add(ObjID);
            }

            var results = from f in collectionDetail
                          group f by new { f.WrittenDate, f.NoInt };
            var collection = new List<rptSD2Entity>();

            foreach (var key in results)
            {
                var obj = new rptSD2Entity();
                obj.No = key.Key.NoInt.ToString();
                obj.WrittenDate = key.Key.WrittenDate.ToString();
                collection.Add(obj);
            }
            cboProvinceSD40.DataSource = collection;
            cboProvinceSD40.DisplayMember = "WrittenDate";
            cboProvinceSD40.ValueMember = "NoInt";
        }

        /// <summary>
        /// Lists the distinct districts of team idTeam within province provincTeam for the year in
        /// radComboBox4.
        /// </summary>
        private void bindTeamAmphor()
        {
            // int.Parse throws a FormatException before any query runs if idTeam is not an integer
            // string.
            int tID = int.Parse(idTeam);
            // The province is compared as text against provincTeam, while the team id is compared
            // as a number.
            var mems = (from M in this.connection.SELECTION_TEAMs
                        where M.PROVINCE_CID.ToString() == provincTeam && M.IDTEAMSELECTION == tID
                        && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text)
                        select M).ToList<SELECTION_TEAM>();
            var collectionDetail = new List<rptSD2Entity>();
            foreach (SELECTION_TEAM itD in mems)
            {
                var ObjID = new rptSD2Entity();
                ObjID.NoInt = Convert.ToInt32(itD.DISTRICT_ID);
                ObjID.WrittenDate = Common.GetDistrict(itD.DISTRICT_ID.ToString());
                collectionDetail.Add(ObjID);
            }

            // As in bindTeamCity, duplicate district rows collapse into one name/id entry.
            var results = from f in collectionDetail
                          group f by new { f.WrittenDate, f.NoInt };
            var collection = new List<rptSD2Entity>();

            foreach (var key in results)
            {
                var obj = new rptSD2Entity();
                obj.No = key.Key.NoInt.ToString();
                obj.WrittenDate = key.Key.WrittenDate.ToString();
                collection.Add(obj);
            }
            radComboBox7.DataSource = collection;
            radComboBox7.DisplayMember = "WrittenDate";
            // With "No" as the value member, the selected value is the district id as a string.
            radComboBox7.ValueMember = "No";
        }
    }
}
