/*
 * Fills the form's selection combo boxes and reacts to a change of sub-district. On load, the date
 * combo is filled from selection teams, one entry per formatted date, and its first text sets the
 * hidden date picker and the stored dates `dateP2` and `DateSelec`. The agreement and account-type
 * combos are then bound through `mCommon`. When the sub-district changes, the code stores its
 * value in `cboTamBom`, runs a count chosen by `accType` and rebinds the main grid through a
 * binder chosen by the account type. `bindACCCC` reads `cboTamBom`, so that field must be set
 * before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Sysaza.Client.WinApp;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;

namespace Sysaza.Client.WinApp.Selection.Selection3
{
    public partial class FormSelection3Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Builds one account-type item for each distinct person type among selections whose
        /// registration lies in sub-district `cboTamBom`, with the type as value and its name as
        /// display text.
        /// </summary>
        public void bindACCCC()
        {
            // The join keeps only selections that have a registration with the same identification
            // number in the chosen sub-district.
            var query = from ss in clientApp.SELECTIONs
                    join regist in clientApp.REGISTRATIONs
                    on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                    where regist.CENSUSSUBDISTRICT == cboTamBom
                    select new { ss };

            var list1 = query.ToList();
            List<rptSD2Entity> entities = new List<rptSD2Entity>();


            foreach (var item in list1)
            {
                rptSD2Entity SD2 = new rptSD2Entity();
                SD2.No = item.ss.PERSONTYPE;
                // Compares the type id as a string with PERSONTYPE; `FirstOrDefault` yields null
                // when no type matches.
                var FirstNamep =

                from cc in clientApp.SELECTION_ACCTYPEs
                where cc.ACCTYPE_ID.ToString() == item.ss.PERSONTYPE
                select cc.ACCTYPE_NAME;
                SD2.LastName = FirstNamep.FirstOrDefault();
                entities.Add(SD2);
            }
            // Grouping on both type and name collapses duplicates, so 50 selections of type "3"
            // give a single combo item.
            var group = entities.GroupBy(f => new { f.No, f.LastName })
              .ToList();

            List<rptSD2Entity> accountTypes = new List<rptSD2Entity>();
            foreach (var item in group)
            {
                rptSD2Entity SD2 = new rptSD2Entity();
                SD2.No = item.Key.No.ToString();
                // The name goes into `WrittenDate` because that property is the combo's display
                // member.
                SD2.WrittenDate = item.Key.LastName.ToString();
                accountTypes.Add(SD2);
            }
            cboAccountType.DataSource = accountTypes;
            this.cboAccountType.Text = "";
            this.cboAccountType.DisplayMember = "WrittenDate";
            this.cboAccountType.ValueMember = "No";
        }
        /// <summary>
        /// Produces one combo item per distinct formatted selection date, in date order, because
        /// `GroupBy` keeps the order in which keys first appear.
        /// </summary>
        private void bindDateSelectionCombobox1()
        {

            var teams = clientApp.SELECTION_TEAMs.OrderBy(M => M.SELECTIONYEAR.Value.Date).ToList();
            //------------------------- group -----------------------------------

            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> entities = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var item in teams)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity SD2 = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                SD2.NoInt = Convert.ToInt32(item.ID);
                // Two teams on the same day give the same string and merge into one item at the
                // grouping step.
                SD2.WrittenDate = item.SELECTIONYEAR.Value.ToString("d MMMM yyyy");
                entities.Add(SD2);
            }

            var group = entities.GroupBy(f => new { f.WrittenDate })
                  .ToList();

            //------------------------- group -----------------------------------
            List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity> dateItems = new List<Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity>();
            foreach (var item in group)
            {
                Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity SD2 = new Sysaza.Client.WinApp.Registration.ReportEntity.rptSD2Entity();
                // The formatted date string serves as both the value and the text of each item.
                SD2.No = item.Key.WrittenDate.ToString();
                SD2.WrittenDate = item.Key.WrittenDate.ToString();
                dateItems.Add(SD2);
            }
            this.radComboBox1.DataSource = dateItems;
            this.radComboBox1.DisplayMember = "WrittenDate";
            this.radComboBox1.ValueMember = "NoInt";
        }
        private void cboTamboon_SelectedIndexChanged(object sender, EventArgs e)
        {
            cleardata();
            userList.Clear();

            if (cboTamboon.SelectedText != "")
            {
                cboTamBom = cboTamboon.SelectedValue.ToString();
                this.radComboBox2.Text = "ทั้งหมด";

                // count nomal
                if (accType == "1" || accType == "2" || accType == "5")
                {
                    countByAmphor();                  
                }
                else
                {
                    countByTambon();
                }
                // Account types "3" and "4" use the main grid binders and all other types use the
                // Amphor binders. The combo text then picks the "all" variant when it matches the
                // text assigned above.
                if (cboAccountType.SelectedValue.ToString() == "3" || cboAccountType.SelectedValue.ToString() == "4")
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAll();
                    }
                    else
                    {
                        BindGridMainCall();
                    }
                }
                else
                {
                    if (radComboBox2.Text == "ทั้งหมด")
                    {
                        BindGridMainAmphorAll();
                    }
                    else
                    {
                        BindGridMainAmphorCall();

                    }
                }
            }
        }
        private void FormSelection3Details_Load(object sender, EventArgs e)
        {
            checkBox1.Hide();
            cboAgreeIn.Hide();
            btnWCFService.Hide();
            dateTimePicker1.Hide();
            // The date combo must be bound first, because the next line parses its current text.
            bindDateSelectionCombobox1();
            // The text was formatted with the current culture, so parsing with that same culture
            // reads it back.
            dateTimePicker1.Value = DateTime.Parse(radComboBox1.Text);
            // Converting to a short date string and parsing it again leaves only the date part in
            // `DateSelec`.
            dateP2 = dateTimePicker1.Value.ToShortDateString();
            mCommon.BindcboAgreeiN(DateTime.Parse(dateP2), cboAgreeIn);
            DateSelec = DateTime.Parse(dateP2);
            this.StartPosition = FormStartPosition.CenterScreen;
            // Bind to  RadComboBox
            mCommon.BindCboType(cboAccountType);
        }
    }
}
