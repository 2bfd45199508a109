/*
 * Edits and deletes the detail records shown in the form's grids: siblings, children, two
 * education lists, ranks, government posts and salaries, all through the shared data context held
 * in connection. Editing follows one cycle: double-clicking a grid row reads the record ID from
 * cell 1 into a form field, loads that entity into the editor controls and enables Save. The
 * matching Save click looks the stored ID up again, copies the controls back, commits with
 * SaveChanges, reloads the grid and clears the editors, so a double-click must come before Save.
 * Delete clicks read the checkbox in cell 0 of every row, ask for confirmation, then delete and
 * commit each checked record on its own before reloading. Exceptions are caught and shown as error
 * dialogs rather than passed on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp;
using System.Drawing.Imaging;


namespace Sysaza.Client.WinApp.PersonalBoard
{
    public partial class FormPersonalBoardDetail : Telerik.WinControls.UI.RadForm
    {
       
        #region Page 2 Page load ------------------------------------------------------------------------------------------
        /// <summary>
        /// Deletes every checked sibling in radGridView2, where column 0 is the selection checkbox
        /// and column 1 the record ID. The first pass only decides whether anything is checked; the
        /// second pass, run after confirmation, does the deleting.
        /// </summary>
        private void p2SiblingDel_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean returns false for a null cell, so rows whose checkbox was never
            // touched count as unchecked.
            for (int i = 0; i <= radGridView2.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView2.Rows[i].Cells[0].Value))
                {
                    // chkdel is a form-level string shared by every delete handler here. This loop
                    // only ever sets it to "true", and the only place it is set back to "false" is
                    // the nothing-selected branch below.
                    chkdel = "true";
                }
            }

            // Stops with the selection error before any confirmation or database work when no
            // checked row was found.
            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }

            // Only an explicit No cancels; any other result from the confirmation dialog lets the
            // deletion go ahead.
            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }

            for (int i = 0; i <= radGridView2.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(this.radGridView2.Rows[i].Cells[0].Value))
                {

                    // The ID is parsed from the cell's string form. This sits outside the try, so
                    // an empty or non-numeric cell throws out of the handler instead of reaching
                    // the error dialog.
                    long del = long.Parse(this.radGridView2.Rows[i].Cells[1].Value.ToString());
                    // A record that no longer exists yields null and is skipped without a message.
                    var sta = connection.H_SIBLINGs.Where(s => s.ID == del).FirstOrDefault();

                    if (sta != null)
                    {
                        try
                        {
                            // Each record is deleted and committed separately. With three checked
                            // rows and a failing second SaveChanges, the first deletion has
                            // already been saved, the third is never attempted, and the grid is
                            // not reloaded because the catch returns.
                            this.connection.Delete(sta);
                            this.connection.SaveChanges();

                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                }
            }
            // Reloads the sibling grid so it reflects the deletions.
            loadGridSibling();
        }
      
        /// <summary>
        /// Saves the child chosen by a double-click on radGridView1. The record is found through
        /// idChild, which only radGridView1_CellDoubleClick sets in this code. Without a prior
        /// double-click the lookup uses whatever ID the field already holds and reports no data
        /// when nothing matches.
        /// </summary>
        private void p2ChildSave_Click(object sender, EventArgs e)
        {
            
            try
            {
                var child = connection.H_Children.Where(user => user.ID == idChild).FirstOrDefault();
                if (child == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (child != null)
                {
                    child.NAME = p2ChidName.Text;
                    child.LASTNAME = p2ChildLastname.Text;
                    child.BIRTHDATE = p2ChildBirth.Value;

                    // With no sex selected, the stored SEX keeps its previous value instead of
                    // being cleared.
                    if (p2ChildSex.SelectedValue != null)
                    {
                        child.SEX = p2ChildSex.SelectedValue.ToString();
                    }

                    
                    // The entity came from this same connection and was edited in place before
                    // being passed to Add; SaveChanges then commits the edits.
                    this.connection.Add(child);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    // After the commit the grid is reloaded and the editors are reset so the next
                    // entry starts blank. Add is re-enabled, while Save stays enabled.
                    loadGridChild();
                    p2ChidName.Text = "";
                    p2ChildLastname.Text = "";
                    p2ChildBirth.Value = DateTime.Now;
                    p2ChildSex.SelectedIndex = 0;
                    p2ChildAdd.Enabled = true;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Loads the double-clicked child into the editor. Cell 1 of the clicked row must hold the
        /// record ID, which is parsed and kept in idChild so p2ChildSave_Click can find the same
        /// record.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

                idChild = long.Parse(e.Row.Cells[1].Value.ToString());

                var child = connection.H_Children.Where(user => user.ID == idChild).FirstOrDefault();
                if (child == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (child != null)
                {
                    // Enabling Save and disabling Add points the editor at the existing record;
                    // p2ChildSave_Click turns Add back on after saving.
                    p2ChildSave.Enabled = true;
                    p2ChildAdd.Enabled = false;
                    p2ChidName.Text = child.NAME;
                    p2ChildLastname.Text = child.LASTNAME;
                    // SEX passes through Common.bindCombobox.hSex on its way to the combobox. A
                    // null SEX here, or a null BIRTHDATE two lines down, throws into the no-data
                    // message. By then the button states and name fields have already changed.
                    Common.bindCombobox.hSex = child.SEX.ToString();
                    p2ChildSex.SelectedValue = Common.bindCombobox.hSex;
                    p2ChildBirth.Value = child.BIRTHDATE.Value;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Saves the sibling chosen by a double-click on radGridView2. It follows the same steps as
        /// p2ChildSave_Click, with idSibling and the p2Sibling controls in place of the child ones.
        /// </summary>
        private void p2SiblingSave_Click(object sender, EventArgs e)
        {
            
           
            try
            {
                var spo = connection.H_SIBLINGs.Where(user => user.ID == idSibling).FirstOrDefault();
                if (spo == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (spo != null)
                {
                    spo.NAME = p2SiblingName.Text;
                    spo.LASTNAME = p2SiblingLastname.Text;
                    spo.BIRTHDATE = p2SiblingBirthdate.Value;

                    // As with children, an empty sex selection leaves the stored SEX unchanged.
                    if (p2SiblingSex.SelectedValue != null)
                    {
                        spo.SEX = p2SiblingSex.SelectedValue.ToString();
                    }

                    
                    this.connection.Add(spo);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    // Reloads the sibling grid, then clears the editors and re-enables Add for a
                    // new entry.
                    loadGridSibling();
                    p2SiblingName.Text = "";
                    p2SiblingLastname.Text = "";
                    p2SiblingBirthdate.Value = DateTime.Now;
                    p2SiblingSex.SelectedIndex = 0;
                    p2SiblingAdd.Enabled = true;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Loads the double-clicked sibling into the p2Sibling controls and stores its ID in
        /// idSibling for p2SiblingSave_Click.
        /// </summary>
        private void radGridView2_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

                idSibling = long.Parse(e.Row.Cells[1].Value.ToString());

                var spo = connection.H_SIBLINGs.Where(user => user.ID == idSibling).FirstOrDefault();
                if (spo == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (spo != null)
                {
                    p2SiblingSave.Enabled = true;
                    p2SiblingAdd.Enabled = false;
                    p2SiblingName.Text = spo.NAME;
                    p2SiblingLastname.Text = spo.LASTNAME;
                    // A null SEX or BIRTHDATE throws into the no-data message after the name
                    // fields and buttons have already been set.
                    Common.bindCombobox.hSex = spo.SEX.ToString();
                    p2SiblingSex.SelectedValue = Common.bindCombobox.hSex;
                    p2SiblingBirthdate.Value = spo.BIRTHDATE.Value;
                }

            }

            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }
        #endregion

        #region Page 3 Page load ------------------------------------------------------------------------------------------


        /// <summary>
        /// Saves the education record chosen in radGridView3, found through idEdu. Only COURSE,
        /// SCHOOL and ENDCOURSE are written: the picker p3StartDate supplies ENDCOURSE, and
        /// STARTCOURSE keeps its stored value.
        /// </summary>
        private void p3OrdSave_Click(object sender, EventArgs e)
        {
            try
            {
                var run = connection.H_EDUCATIONs.Where(user => user.ID == idEdu).FirstOrDefault();
                if (run == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (run != null)
                {
                    run.COURSE = p3Course.Text;
                    run.SCHOOL = p3School.Text;
                    run.ENDCOURSE = p3StartDate.Value;

                    this.connection.Add(run);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    loadGridEdu();
                    p3Course.Text = "";
                    p3School.Text = "";
                    p3StartDate.Value = DateTime.Now;
                    // Add is re-enabled here even though radGridView3_CellDoubleClick does not
                    // disable it.
                    p3OrdAdd.Enabled = true;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Loads an education record from radGridView3 into p3Course, p3School and p3StartDate,
        /// keeping its ID in idEdu. Unlike the page 2 grids, only Save changes state and Add stays
        /// enabled.
        /// </summary>
        private void radGridView3_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

                idEdu = long.Parse(e.Row.Cells[1].Value.ToString());

                var child = connection.H_EDUCATIONs.Where(user => user.ID == idEdu).FirstOrDefault();
                if (child == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (child != null)
                {
                    p3OrdSave.Enabled = true;
                    p3Course.Text = child.COURSE;
                    p3School.Text = child.SCHOOL;
                    // The picker is filled from ENDCOURSE, the same field p3OrdSave_Click writes
                    // back. A null ENDCOURSE throws into the no-data message after course and
                    // school have been copied.
                    p3StartDate.Value = child.ENDCOURSE.Value;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Applies the same checked-row deletion as p2SiblingDel_Click to radGridView3, and shares
        /// the same chkdel field.
        /// </summary>
        private void p3OrdDel_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= radGridView3.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView3.Rows[i].Cells[0].Value))
                {
                    chkdel = "true";
                }
            }

            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }

            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }

            for (int i = 0; i <= radGridView3.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(this.radGridView3.Rows[i].Cells[0].Value))
                {

                    long del = long.Parse(this.radGridView3.Rows[i].Cells[1].Value.ToString());
                    // Both education grids draw their records from H_EDUCATIONs, so IDs from
                    // either grid are looked up in the same set.
                    var sta = connection.H_EDUCATIONs.Where(s => s.ID == del).FirstOrDefault();

                    if (sta != null)
                    {
                        try
                        {
                            // Committed one row at a time; a failure stops the remaining rows and
                            // skips the grid reload.
                            this.connection.Delete(sta);
                            this.connection.SaveChanges();

                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                }
            }
            loadGridEdu();
        }
        /// <summary>
        /// Saves the record chosen in radGridView4. It is found through idEdi2 rather than idEdu,
        /// so the two education editors keep separate selections. Unlike p3OrdSave_Click, it writes
        /// both STARTCOURSE from dateTimePicker5 and ENDCOURSE from dateTimePicker6.
        /// </summary>
        private void p3SolSave_Click(object sender, EventArgs e)
        {
            try
            {

                var run = connection.H_EDUCATIONs.Where(user => user.ID == idEdi2).FirstOrDefault();
                if (run == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (run != null)
                {
                    run.COURSE = textBox26.Text;
                    run.SCHOOL = textBox25.Text;
                    run.STARTCOURSE = dateTimePicker5.Value;
                    run.ENDCOURSE = dateTimePicker6.Value;

                    this.connection.Add(run);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    // Only the second education grid is reloaded, and both of its date pickers are
                    // reset to the current time.
                    loadGridEdu2();
                    textBox26.Text = "";
                    textBox25.Text = "";
                    dateTimePicker5.Value = DateTime.Now;
                    dateTimePicker6.Value = DateTime.Now;
                    p3SolAdd.Enabled = true;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Applies the same checked-row deletion to radGridView4. Its records also live in
        /// H_EDUCATIONs.
        /// </summary>
        private void p3SolDel_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= radGridView4.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView4.Rows[i].Cells[0].Value))
                {
                    chkdel = "true";
                }
            }

            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }

            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }

            for (int i = 0; i <= radGridView4.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(this.radGridView4.Rows[i].Cells[0].Value))
                {

                    long del = long.Parse(this.radGridView4.Rows[i].Cells[1].Value.ToString());
                    var sta = connection.H_EDUCATIONs.Where(s => s.ID == del).FirstOrDefault();

                    if (sta != null)
                    {
                        try
                        {
                            // Each deletion is committed separately, so an exception keeps earlier
                            // deletions and returns before loadGridEdu2.
                            this.connection.Delete(sta);
                            this.connection.SaveChanges();

                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                }
            }
            // Only loadGridEdu2 runs here, so radGridView3 is not refreshed even though it reads
            // from the same set.
            loadGridEdu2();
        }

        /// <summary>
        /// Loads a record from radGridView4 into textBox26, textBox25 and the two date pickers,
        /// storing its ID in idEdi2. As in radGridView3_CellDoubleClick, Add is left enabled.
        /// </summary>
        private void radGridView4_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

                idEdi2 = long.Parse(e.Row.Cells[1].Value.ToString());

                var run = connection.H_EDUCATIONs.Where(user => user.ID == idEdi2).FirstOrDefault();
                if (run == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (run != null)
                {
                    p3SolSave.Enabled = true;
                    textBox26.Text = run.COURSE;
                    textBox25.Text = run.SCHOOL;
                    // A null STARTCOURSE or ENDCOURSE throws into the no-data message after the
                    // text boxes have already been filled.
                    dateTimePicker5.Value = run.STARTCOURSE.Value;
                    dateTimePicker6.Value = run.ENDCOURSE.Value;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }
        #endregion

        #region Page 4 Page load ------------------------------------------------------------------------------------------

        /// <summary>
        /// Saves the rank chosen in radGridView5, found through idRank, from the rank combobox, the
        /// two dates and the command text.
        /// </summary>
        private void p4Save_Click(object sender, EventArgs e)
        {
            try
            {
                var rank = connection.H_RANKs.Where(user => user.ID == idRank).FirstOrDefault();
                if(rank==null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (rank != null)
                {
                    // RANK holds the string form of the combobox value, so a selected value of 12
                    // is stored as "12". A null SelectedValue makes ToString throw, and the catch
                    // reports a save error before anything is committed.
                    rank.RANK = p4Rank.SelectedValue.ToString();
                    rank.RANKSTART=p4Start.Value;
                    rank.RANKEND=p4End.Value;
                    rank.RANKCMD=p4CMD.Text;
                 
                    this.connection.Add(rank);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    loadGridRank();
                    p4CMD.Text= "";
                    p4Rank.SelectedIndex = 0;
                    p4Start.Value = DateTime.Now;
                    p4End.Value = DateTime.Now;
                    // After the commit the grid is reloaded, the editors are reset and Add is
                    // re-enabled.
                    p4Add.Enabled = true;
                }
            }
          
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Applies the same checked-row deletion to radGridView5 and H_RANKs.
        /// </summary>
        private void p4Del_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= radGridView5.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView5.Rows[i].Cells[0].Value))
                {
                    chkdel = "true";
                }
            }

            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }

            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }

            for (int i = 0; i <= radGridView5.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(this.radGridView5.Rows[i].Cells[0].Value))
                {

                    long del = long.Parse(this.radGridView5.Rows[i].Cells[1].Value.ToString());
                    var sta = connection.H_RANKs.Where(s => s.ID == del).FirstOrDefault();

                    if (sta != null)
                    {
                        try
                        {
                            // Committed one row at a time; a failure leaves earlier deletions in
                            // place and skips loadGridRank.
                            this.connection.Delete(sta);
                            this.connection.SaveChanges();

                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                }
            }
            loadGridRank();
        }

        /// <summary>
        /// Loads the double-clicked rank into the page 4 editor, storing its ID in idRank for
        /// p4Save_Click.
        /// </summary>
        private void radGridView5_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

                idRank = long.Parse(e.Row.Cells[1].Value.ToString());

                var rank = connection.H_RANKs.Where(user => user.ID == idRank).FirstOrDefault();
                if (rank == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (rank != null)
                {
                    p4Save.Enabled = true;
                    p4Add.Enabled = false;
                    // The stored string is turned back into a long before the combobox is set, so
                    // "12" selects by the value 12. A non-numeric RANK throws a FormatException
                    // into the no-data message, after Save and Add have already flipped.
                    Common.bindCombobox.pRank = long.Parse(rank.RANK);
                    p4Rank.SelectedValue = Common.bindCombobox.pRank;
                    p4CMD.Text = rank.RANKCMD;
                    p4Start.Value = rank.RANKSTART.Value;
                    p4End.Value = rank.RANKEND.Value;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }
        #endregion

        #region Page 6 Page load ------------------------------------------------------------------------------------------

        /// <summary>
        /// Saves the government-post record chosen in radGridView7, found through idGov. UNIT and
        /// CMD come from the text boxes, and the dates from p6Start and p6End.
        /// </summary>
        private void p6Save_Click(object sender, EventArgs e)
        {
            try
            {
                var gov = connection.H_GOVFIELDs.Where(user => user.ID == idGov).FirstOrDefault();
                if (gov == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (gov != null)
                {
                    gov.UNIT = p6Unit.Text;
                    gov.CMD = p6CMD.Text;
                    gov.STARTDATE = p6Start.Value;
                    gov.ENDDATE = p6End.Value;

                    this.connection.Add(gov);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    // Reloads the grid, clears the editors and re-enables Add.
                    loadGridGov();
                    p6Unit.Text = "";
                    p6CMD.Text = "";
                    p6Start.Value = DateTime.Now;
                    p6End.Value = DateTime.Now;
                    p6Add.Enabled = true;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Loads the double-clicked post into the page 6 editor and stores its ID in idGov for
        /// p6Save_Click.
        /// </summary>
        private void radGridView7_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {

                idGov = long.Parse(e.Row.Cells[1].Value.ToString());

                var gov = connection.H_GOVFIELDs.Where(user => user.ID == idGov).FirstOrDefault();
                if (gov == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (gov != null)
                {
                    p6Save.Enabled = true;
                    p6Add.Enabled = false;
                    p6Unit.Text = gov.UNIT;
                    p6CMD.Text = gov.CMD;
                    // A null STARTDATE or ENDDATE throws into the no-data message after unit and
                    // command text have been copied.
                    p6Start.Value = gov.STARTDATE.Value;
                    p6End.Value = gov.ENDDATE.Value;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }

        /// <summary>
        /// Applies the same checked-row deletion to radGridView7 and H_GOVFIELDs.
        /// </summary>
        private void p6Del_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= radGridView7.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(radGridView7.Rows[i].Cells[0].Value))
                {
                    chkdel = "true";
                }
            }

            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }

            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }

            for (int i = 0; i <= radGridView7.Rows.Count - 1; i++)
            {
                if (Convert.ToBoolean(this.radGridView7.Rows[i].Cells[0].Value))
                {

                    long del = long.Parse(this.radGridView7.Rows[i].Cells[1].Value.ToString());
                    var sta = connection.H_GOVFIELDs.Where(s => s.ID == del).FirstOrDefault();

                    if (sta != null)
                    {
                        try
                        {
                            // Committed per row; an exception returns before loadGridGov, keeping
                            // whatever was already deleted.
                            this.connection.Delete(sta);
                            this.connection.SaveChanges();

                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                }
            }
            loadGridGov();
        }
        #endregion

        #region Page 8 Page load ------------------------------------------------------------------------------------------
         /// <summary>
         /// Saves the salary record chosen in radGridView8, found through idSalary. The button is
         /// p8Save, while the editor controls are the p7 ones.
         /// </summary>
         private void p8Save_Click(object sender, EventArgs e)
        {
            try
            {
                var salary = connection.H_SALARies.Where(user => user.ID == idSalary).FirstOrDefault();
                if (salary == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }
                if (salary != null)
                {
                    salary.SALARYSTART = p7Start.Value;
                    salary.SALARYEND = p7End.Value;
                    // Level and step are stored as the string form of their combobox values; a
                    // null selection in either throws into the save error with nothing committed.
                    salary.SALARYLEVEL = p7Level.SelectedValue.ToString();
                    salary.SALARYSTEP = p7Step.SelectedValue.ToString();
                    salary.SALARYCMD = p7.Text;
                    salary.SALARYTITLE = p7Title.Text;
                    // SALARYVALUE is not edited directly. It is recomputed on every save by
                    // Common.GetSalaryValue from the same level and step strings, so changing
                    // either selection changes the stored value.
                    salary.SALARYVALUE = Common.GetSalaryValue(p7Level.SelectedValue.ToString(),p7Step.SelectedValue.ToString());
                 
                    this.connection.Add(salary);
                    this.connection.SaveChanges();
                    Dialogs.SaveComplete("");
                    loadGridSalary();
                    p7.Text = "";
                    p7Title.Text = "";
                    p7Start.Value = DateTime.Now;
                    p7End.Value = DateTime.Now;
                    // Both comboboxes return to their first entry, and Add is re-enabled for a new
                    // record.
                    p7Level.SelectedIndex = 0;
                    p7Step.SelectedIndex = 0;
                    p7Add.Enabled = true;
                }
            }

            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }
        }
         /// <summary>
         /// Loads the double-clicked salary into the p7 controls and stores its ID in idSalary for
         /// p8Save_Click.
         /// </summary>
         private void radGridView8_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
         {
             try
             {

                 idSalary = long.Parse(e.Row.Cells[1].Value.ToString());

                 var salary = connection.H_SALARies.Where(user => user.ID == idSalary).FirstOrDefault();
                 if (salary == null)
                 {
                     Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                     return;
                 }
                 if (salary != null)
                 {
                     p8Save.Enabled = true;
                     p7Add.Enabled = false;
                     // The dates are copied first, so a null SALARYSTART or SALARYEND throws into
                     // the no-data message before the comboboxes or text fields are filled.
                     p7Start.Value = salary.SALARYSTART.Value;
                     p7End.Value = salary.SALARYEND.Value;
                     // Common.bindCombobox.pRank is reused for both comboboxes, each assignment
                     // used right before the next overwrite. With level "3" and step "5", p7Level
                     // gets 3, then pRank becomes 5 for p7Step, and it still holds 5 afterwards.
                     Common.bindCombobox.pRank = long.Parse(salary.SALARYLEVEL);
                     p7Level.SelectedValue = Common.bindCombobox.pRank;
                     Common.bindCombobox.pRank = long.Parse(salary.SALARYSTEP);
                     p7Step.SelectedValue = Common.bindCombobox.pRank;
                     p7.Text = salary.SALARYCMD;
                     p7Title.Text = salary.SALARYTITLE;
                 }
             }

             catch (Exception)
             {
                 Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
             }
         }

         /// <summary>
         /// Applies the same checked-row deletion to radGridView8 and H_SALARies.
         /// </summary>
         private void p8Del_Click(object sender, EventArgs e)
         {
             for (int i = 0; i <= radGridView8.Rows.Count - 1; i++)
             {
                 if (Convert.ToBoolean(radGridView8.Rows[i].Cells[0].Value))
                 {
                     chkdel = "true";
                 }
             }

             if (chkdel != "true")
             {
                 Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                 chkdel = "false";
                 return;
             }

             if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
             {
                 return;
             }

             for (int i = 0; i <= radGridView8.Rows.Count - 1; i++)
             {
                 if (Convert.ToBoolean(this.radGridView8.Rows[i].Cells[0].Value))
                 {

                     long del = long.Parse(this.radGridView8.Rows[i].Cells[1].Value.ToString());
                     var sta = connection.H_SALARies.Where(s => s.ID == del).FirstOrDefault();

                     if (sta != null)
                     {
                         try
                         {
                             // Committed per row; an exception keeps earlier deletions and returns
                             // before loadGridSalary.
                             this.connection.Delete(sta);
                             this.connection.SaveChanges();

                         }
                         catch (Exception)
                         {
                             Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                             return;
                         }
                     }
                 }
             }
             // Reloads the salary grid after all checked rows have been processed.
             loadGridSalary();
         }
        #endregion
    }
}
