/*
 * Fills district and subdistrict pickers for selection teams and reacts to picker changes by
 * storing the chosen team, province and district in form fields. There are two parallel flows. One
 * uses the year in radComboBox4 with idTeam, provincTeam and AmphorTeam and ends in listBox1. The
 * other uses radComboBox10 with the SD40 fields and feeds cboAmphorSD40 and listBox2. Each
 * handler's query filters on fields set by earlier pickers, so the team must be chosen before the
 * province, and the province before the district. Rows come from connection.SELECTION_TEAMs, and
 * display names come from Common.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.Data.Linq;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Telerik.WinControls.UI;
using System.Data;
using System.Net.NetworkInformation;
using Sysaza.Client.WinApp.Selection;
namespace Sysaza.Client.WinApp.Selection
{
	public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
	{
		private void bindTeamAmphorSD40()
		{
			// int.Parse throws if idTeamSD40 is empty or not numeric, unlike the other queries,
			// which compare ids as strings. DateTime.Parse likewise throws unless radComboBox10's
			// text parses as a date.
			int tID = int.Parse(idTeamSD40);
			List<SELECTION_TEAM> list = (from M in connection.SELECTION_TEAMs
										 where M.PROVINCE_CID.ToString() == provincTeamSD40 && M.IDTEAMSELECTION == tID && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox10.Text)
										 select M).ToList();
			List<rptSD2Entity> list2 = new List<rptSD2Entity>();
			foreach (SELECTION_TEAM team in list)
			{
				rptSD2Entity entity = new rptSD2Entity();
				entity.NoInt = Convert.ToInt32(team.DISTRICT_ID);
				entity.WrittenDate = Common.GetDistrict(team.DISTRICT_ID.ToString());
				list2.Add(entity);
			}
			// Grouping on both name and id collapses districts repeated across the team's rows;
			// rows for districts 5, 5 and 7 give two entries.
			var source = from f in list2
						 group f by new
						 {
							 WrittenDate = f.WrittenDate,
							 NoInt = f.NoInt
						 };
			List<rptSD2Entity> list3 = new List<rptSD2Entity>();
			foreach (var item in source)
			{
				rptSD2Entity entity2 = new rptSD2Entity();
				// The value member here is the string No, while the tambon lists bind the int
				// NoInt.
				entity2.No = item.Key.NoInt.ToString();
				entity2.WrittenDate = item.Key.WrittenDate.ToString();
				list3.Add(entity2);
			}
			cboAmphorSD40.DataSource = list3;
			cboAmphorSD40.DisplayMember = "WrittenDate";
			cboAmphorSD40.ValueMember = "No";
		}

		private void bindTeamTambon()
		{
			// Both tambon lists are filled from this same collection, so it is emptied before each
			// refill to keep only the current district's rows; each list binds its own copy.
			sd2Reports.Clear();
			// Rows are not grouped, so a subdistrict stored in two rows is listed twice.
			List<SELECTION_TEAM> list = (from M in connection.SELECTION_TEAMs
										 where M.DISTRICT_ID.ToString() == AmphorTeam && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text) && M.IDTEAMSELECTION.ToString() == idTeam
										 orderby M.SUBDISTRICT_ID
										 select M).ToList();
			foreach (SELECTION_TEAM team in list)
			{
				rptSD2Entity entity = new rptSD2Entity();
				entity.NoInt = Convert.ToInt32(team.SUBDISTRICT_ID);
				entity.WrittenDate = Common.GetSubDistrict(team.SUBDISTRICT_ID.ToString());
				sd2Reports.Add(entity);
			}
			listBox1.DataSource = sd2Reports.ToList();
			listBox1.DisplayMember = "WrittenDate";
			listBox1.ValueMember = "NoInt";
		}

		private void bindTeamTambonSD40()
		{
			// Uses the SD40 fields and radComboBox10's year; clearing the shared collection here
			// leaves listBox1's rows intact because it is bound to a copy.
			sd2Reports.Clear();
			List<SELECTION_TEAM> list = (from M in connection.SELECTION_TEAMs
										 where M.DISTRICT_ID.ToString() == AmphorTeamSD40 && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox10.Text) && M.IDTEAMSELECTION.ToString() == idTeamSD40
										 orderby M.SUBDISTRICT_ID
										 select M).ToList();
			foreach (SELECTION_TEAM team in list)
			{
				rptSD2Entity entity = new rptSD2Entity();
				entity.NoInt = Convert.ToInt32(team.SUBDISTRICT_ID);
				entity.WrittenDate = Common.GetSubDistrict(team.SUBDISTRICT_ID.ToString());
				sd2Reports.Add(entity);
			}
			listBox2.DataSource = sd2Reports.ToList();
			listBox2.DisplayMember = "WrittenDate";
			listBox2.ValueMember = "NoInt";
		}

		private void clearListbox()
		{
			listBox1.DataSource = null;
		}

		private void radComboBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBox1.DataSource = null;
			// Empty text, or text longer than seven characters, skips the lookup, but listBox1 has
			// already been cleared.
			if (radComboBox6.Text.Length <= 7 && radComboBox6.Text.Length != 0)
			{
				// The team the list offers under that name (bindTeam): of the user's province, the highest id.
				long? num = (from ss in connection.SELECTION_TEAMs
							 where ss.NAMETEAMSELECTION == radComboBox6.Text && ss.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text)
							 && ss.PROVINCE_CID == Common.Profiles.ProvinceId
							 orderby ss.IDTEAMSELECTION descending
							 select ss).Select((SELECTION_TEAM ss) => ss.IDTEAMSELECTION).FirstOrDefault();
				// With no matching team, FirstOrDefault yields null and a null long? formats as an
				// empty string, so idTeam becomes "".
				idTeam = num.ToString();
				bindTeamCity();
				SumRed();
				loadGrid_Red();
			}
		}

		private void radComboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			long? num = (from M in connection.SELECTION_TEAMs
						 where M.IDTEAMSELECTION.ToString() == idTeam && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text)
						 select M).Select((SELECTION_TEAM M) => M.PROVINCE_CID).FirstOrDefault();
			// Takes the province of the first row for idTeam in that year; with no row,
			// provincTeam becomes "".
			provincTeam = num.ToString();
			bindTeamAmphor();
			loadGrid_Red();
		}

		private void radComboBox7_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBox1.DataSource = null;
			// Depends on both provincTeam and idTeam from the earlier pickers; the district is the
			// one chosen in this picker.
			long? num = (from M in connection.SELECTION_TEAMs
						 where M.PROVINCE_CID.ToString() == provincTeam && M.IDTEAMSELECTION.ToString() == idTeam && M.SELECTIONYEAR.Value == DateTime.Parse(radComboBox4.Text) && M.DISTRICT_ID.ToString() == Convert.ToString(radComboBox7.SelectedValue)
						 select M).Select((SELECTION_TEAM M) => M.DISTRICT_ID).FirstOrDefault();
			// The query only returns the selected district itself when the team has a row there,
			// so AmphorTeam is either that value or "".
			AmphorTeam = num.ToString();
			bindTeamTambon();
		}

		private void radButton4_Click(object sender, EventArgs e)
		{
		}

		private void PrintReport()
		{
			List<rptTeamSelectionEntity> list = new List<rptTeamSelectionEntity>();
			rptTeamSelectionEntity item = new rptTeamSelectionEntity();
			List<SELECTION_TEAM> source = (from ss in connection.SELECTION_TEAMs
										   select ss).ToList();
		}
	}
}
