/*
 * Edits, loads and bulk-deletes two kinds of child records for the form's person: insignia rows in
 * radGridView9 (p9 controls) and work-history rows in radGridView6 (p5 controls). Double-clicking
 * a grid row stores that record's ID in idInsign or idWork, fills the edit controls and swaps Add
 * for Save. The matching Save handler then re-reads the entity by that ID, copies the controls
 * back and commits through the shared connection, so a Save needs a prior double-click. Delete
 * handlers read the checkbox in cell 0, keep the result in the shared chkdel field, ask for
 * confirmation and delete the ticked records. A province combo handler refills the district combo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.Data.SqlClient;
using System.Data;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.PersonalBoard
{
    public partial class FormPersonalBoardDetail : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Looks the record up again by idInsign rather than keeping the entity from the
        /// double-click. If no record matches, an error is shown and the controls keep their
        /// values.
        /// </summary>
        private void p9Save_Click(object sender, EventArgs e)
        {
            try
            {
                H_INSIGNIum user = connection.H_INSIGNIa.Where(p => p.ID == idInsign).FirstOrDefault();

                if (user == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }

                if (user != null)
                {
                    user.INSIGNIACMD = p9CMD.Text;
                    // ToString on a null SelectedValue throws, and the outer catch turns that into
                    // the generic save error with nothing written.
                    user.INSIGNIATYPE = p9Type.SelectedValue.ToString();
                    user.INSIGNIALEVEL = p9Level.SelectedValue.ToString();
                    user.INSIGNIADATE = p9Date.Value;
                    connection.Add(user);
                    // If SaveChanges throws, control jumps to the catch, so the grid reload and
                    // control reset below run only after a successful commit.
                    connection.SaveChanges();

                    Dialogs.SaveComplete("");
                    loadGridInsige();
                    // Clears the editor back to defaults and re-enables Add. Save stays enabled,
                    // so a later Save reuses the same idInsign.
                    p9CMD.Text = "";
                    p9Date.Value = DateTime.Now;
                    p9Type.SelectedIndex = 0;
                    p9Level.SelectedIndex = 0;
                    p9Add.Enabled = true;
                }
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }

        }

        private void radGridView9_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            try
            {

                // Cell 1 holds the record ID and cell 0 holds the delete checkbox. A null or
                // non-numeric ID throws and lands in the catch below.
                idInsign = long.Parse(e.Row.Cells[1].Value.ToString());

                H_INSIGNIum user = connection.H_INSIGNIa.Where(p => p.ID == idInsign).FirstOrDefault();

                if (user == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }

                if (user != null)
                {
                    p9Save.Enabled = true;
                    p9Add.Enabled = false;

                    // Reading Value on a null INSIGNIADATE throws, so a record with no date shows
                    // the catch's message and the editor is left partly filled.
                    p9Date.Value = user.INSIGNIADATE.Value;
                    // Type and level are stored as numeric strings and parsed to long so they
                    // equal the combo's values. Common.bindCombobox.pRank is shared and is
                    // overwritten by the level step two lines down.
                    Common.bindCombobox.pRank = long.Parse(user.INSIGNIATYPE);
                    p9Type.SelectedValue = Common.bindCombobox.pRank;

                    Common.bindCombobox.pRank = long.Parse(user.INSIGNIALEVEL);
                    p9Level.SelectedValue = Common.bindCombobox.pRank;

                    p9CMD.Text = user.INSIGNIACMD;

                }
            }
            catch (Exception)
            {
            	Dialogs.Error("ไม่มีข้อมูล","แจ้งเตือน");
            }
        }

        private void p9Del_Click(object sender, EventArgs e)
        {
            // This first pass only finds out whether any row is ticked. chkdel is a form-level
            // string that p5Del_Click also uses.
            for (int i = 0; i <= radGridView9.Rows.Count - 1; i++)
            {
                # region ... เช็คว่ามีการติ๊ก...
                if (Convert.ToBoolean(radGridView9.Rows[i].Cells[0].Value))
                {
                    chkdel = "true";
                }
                # endregion
            }

            # region ...ถ้าไม่มีการติ๊ก ให้แสดงข้อความ...
            // chkdel is set back to "false" only on this path. After one delete has set it to
            // "true", it stays "true" on later calls.
            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }
            # endregion
            # region ...แสดงข้อความแจ้งเตือน...
            // Any answer other than No goes on to delete.
            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }
            # endregion

            # region ...ลบ...
            // Each ticked row is deleted and committed on its own. If the third of five fails, the
            // first two stay deleted, the handler returns and the grid is not reloaded.
            for (int j = 0; j <= radGridView9.Rows.Count - 1; j++)
            {
                if (Convert.ToBoolean(radGridView9.Rows[j].Cells[0].Value))
                {
                    long del = long.Parse(radGridView9.Rows[j].Cells[1].Value.ToString());
                    H_INSIGNIum s = connection.H_INSIGNIa.Where(sta => sta.ID == del).FirstOrDefault();

                    // IDs that no longer match a record are skipped without a message.
                    if (s != null)
                    {
                        try
                        {
                            connection.Delete(s);
                            connection.SaveChanges();
                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }
                                              
                }
            }
            # endregion

            loadGridInsige();
        }

        /// <summary>
        /// Same flow as p9Save_Click for work history, keyed by idWork, which
        /// radGridView6_CellDoubleClick sets.
        /// </summary>
        private void p5Save_Click(object sender, EventArgs e)
        {
            try
            {
                H_WORK user = connection.H_WORKs.Where(p => p.ID == idWork).FirstOrDefault();

                if (user == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }

                if (user != null)
                {
                    // POSITION keeps the combo's numeric key as a string, and the double-click
                    // handler parses it back with long.Parse.
                    user.POSITION = radComboBox1.SelectedValue.ToString();
                    user.UNIT = p5Unit.Text;
                    user.WORKCMD = p5Cmd.Text;
                    user.WORKEND = p5End.Value;
                    user.WORKSTART = p5Start.Value;
                    connection.Add(user);
                    connection.SaveChanges();

                    Dialogs.SaveComplete("");
                    loadGridWork();
                    p5Cmd.Text = "";
                    p5Unit.Text = "";
                    p5End.Value = DateTime.Now;
                    p5Start.Value = DateTime.Now;
                    radComboBox1.SelectedIndex = 0;
                    p5Add.Enabled = true;
                }
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
            }

        }

        private void radGridView6_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            try
            {

                // Same ID column rule as the insignia grid: cell 1 holds the ID, and a bad value
                // goes to the catch.
                idWork = long.Parse(e.Row.Cells[1].Value.ToString());

                H_WORK user = connection.H_WORKs.Where(p => p.ID == idWork).FirstOrDefault();

                if (user == null)
                {
                    Dialogs.Error("ไม่มีข้อมูล", "ผิดพลาด");
                    return;
                }

                if (user != null)
                {
                    p5Save.Enabled = true;
                    p5Add.Enabled = false;

                    Common.bindCombobox.pRank = long.Parse(user.POSITION);
                    radComboBox1.SelectedValue = Common.bindCombobox.pRank;

                    p5Unit.Text = user.UNIT;
                    p5Cmd.Text = user.WORKCMD;
                    // A null WORKSTART or WORKEND throws here, and the editor is left partly
                    // filled.
                    p5Start.Value = user.WORKSTART.Value;
                    p5End.Value = user.WORKEND.Value;
                }
            }
            catch (Exception)
            {
                Dialogs.Error("ไม่มีข้อมูล", "แจ้งเตือน");
            }
        }

        private void p5Del_Click(object sender, EventArgs e)
        {
            // Same two-pass tick check as p9Del_Click, using the same chkdel field.
            for (int i = 0; i <= radGridView6.Rows.Count - 1; i++)
            {
                # region ... เช็คว่ามีการติ๊ก...
                if (Convert.ToBoolean(radGridView6.Rows[i].Cells[0].Value))
                {
                    chkdel = "true";
                }
                # endregion
            }

            # region ...ถ้าไม่มีการติ๊ก ให้แสดงข้อความ...
            if (chkdel != "true")
            {
                Dialogs.Error("กรุณาเลือกรายการที่ต้องการลบ", "ผิดพลาด");
                chkdel = "false";
                return;
            }
            # endregion
            # region ...แสดงข้อความแจ้งเตือน...
            if (Dialogs.SaveConfirm("ต้องการลบข้อมูล") == DialogResult.No)
            {
                return;
            }
            # endregion

            # region ...ลบ...
            // Each deletion commits at once, and the first failure stops the loop without
            // reloading the grid.
            for (int j = 0; j <= radGridView6.Rows.Count - 1; j++)
            {
                if (Convert.ToBoolean(radGridView6.Rows[j].Cells[0].Value))
                {
                    long del = long.Parse(radGridView6.Rows[j].Cells[1].Value.ToString());
                    H_WORK s = connection.H_WORKs.Where(sta => sta.ID == del).FirstOrDefault();

                    if (s != null)
                    {
                        try
                        {
                            connection.Delete(s);
                            connection.SaveChanges();
                        }
                        catch (Exception)
                        {
                            Dialogs.ErrorSave("ไม่สามารถลบข้อมูลได้");
                            return;
                        }
                    }

                }
            }
            # endregion

            loadGridWork();
        }

        private void radComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and -1 (no selection) leave radComboBox3 as it is. The cast needs
            // SelectedValue to be a boxed long, or it throws.
            if (radComboBox2.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, radComboBox3, (long)radComboBox2.SelectedValue);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when Dispose is called explicitly, not from
            // the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
