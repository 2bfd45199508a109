/*
 * Imports records from XML files chosen in a file dialog and builds the small form that offers
 * this import. ImpData reads each file into clsDataAllXml, and Common.Profiles.TypeUnit picks
 * which table it changes: "68" replaces SELECTION_TEAM rows and "69" replaces SELECTIONDATa rows.
 * For each chosen file, matching rows are deleted before the new rows are inserted, each with a
 * new key of the current maximum plus one. InitializeComponent lays out one toggle button and a
 * label, and hooks the button's toggle event and the form's Load event.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Telerik.WinControls.UI;
    using Sysaza.Client.WinApp.General;

    public partial class FrmImportSelection2 : RadForm
    {
        private void ImpData()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Nothing is imported unless the user confirms the dialog; after all chosen files are
            // processed, one message box is shown.
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] files = dlg.FileNames;
                foreach (string file in files)
                {
                    System.Xml.Serialization.XmlSerializer xml = new System.Xml.Serialization.XmlSerializer(typeof(clsDataAllXml));
                    System.IO.FileStream stream1 = new FileStream(file, FileMode.Open);

                    // The stream is closed only after the whole object graph has been read.
                    clsDataAllXml info1 = (clsDataAllXml)xml.Deserialize(stream1);
                    stream1.Close();
                    // Each list is rebuilt as a new List holding the same elements.
                    info1.selectionTeams = info1.selectionTeams.Select(st => st).ToList();
                    info1.basicDatas = info1.basicDatas.Select(basic => basic).ToList();

                    // selection team
                    if (Common.Profiles.TypeUnit == "68")
                    {
                        // This delete pass finishes before any insert, so rows added from this
                        // file are never removed by a later item with the same date and team. Any
                        // other TypeUnit value imports nothing.
                        foreach (var item in info1.selectionTeams)
                        {
                            // The round trip through a short date string drops the time of day, so
                            // only stored rows whose SELECTIONYEAR is exactly midnight of that day
                            // match. A null SELECTIONYEAR makes .Value throw.
                            DateS = item.SELECTIONYEAR.Value.ToShortDateString();
                            idTeam = item.IDTEAMSELECTION.ToString();

                            // The team is matched by string form, so IDTEAMSELECTION values
                            // compare by their text.
                            var datas = connection.SELECTION_TEAMs.Where(xdata => xdata.SELECTIONYEAR.Value == DateTime.Parse(DateS) && xdata.IDTEAMSELECTION.ToString() == idTeam).ToList();

                            if (datas != null)
                            {
                                foreach (var xdata in datas)
                                {
                                    SELECTION_TEAM data = connection.SELECTION_TEAMs.Where(xx => xx.ID == xdata.ID).FirstOrDefault();
                                    connection.Delete(data);
                                    // Each deletion is saved on its own, one round trip per row.
                                    connection.SaveChanges();
                                }
                            }

                        }

                        foreach (var items in info1.selectionTeams)
                        {
                            var selects = (from xdata in connection.SELECTION_TEAMs
                                           select xdata).FirstOrDefault();

                            // If the table is empty, Max over the nullable IDs is null and becomes
                            // 0, so the first key is 1. With a maximum of 41 the new row gets 42.
                            long maxProb = connection.SELECTION_TEAMs.Select(xdata => (long?)xdata.ID).Max() ?? 0;
                            long idNew = 1;
                            if (maxProb > 0)
                            {
                                idNew = maxProb + 1;
                            }

                            items.ID = idNew;
                            connection.Add(items);
                            // Saving after each add lets the next Max see this row, so keys stay
                            // unique within one file.
                            connection.SaveChanges();

                        }
                    }
                    else if (Common.Profiles.TypeUnit == "69")
                    {

                        foreach (var item in info1.selectionDatas)
                        {
                            // Same date truncation as the team branch, applied to DATETIME and
                            // TEAM_ID.
                            DateS = item.DATETIME.Value.ToShortDateString();
                            idTeam = item.TEAM_ID.ToString();

                            var datas = connection.SELECTIONDATa.Where(xdata => xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.TEAM_ID.ToString() == idTeam).ToList();

                            if (datas != null)
                            {
                                foreach (var xdata in datas)
                                {
                                    SELECTIONDATum data = connection.SELECTIONDATa.Where(xx => xx.IDX == xdata.IDX).FirstOrDefault();
                                    connection.Delete(data);
                                    connection.SaveChanges();
                                }
                            }

                        }

                        foreach (var items in info1.selectionDatas)
                        {
                            var selects = (from xdata in connection.SELECTIONDATa
                                           select xdata).FirstOrDefault();

                            // Keys come from IDX, following the same maximum-plus-one rule.
                            long maxProb = connection.SELECTIONDATa.Select(xdata => (long?)xdata.IDX).Max() ?? 0;
                            long idNew = 1;
                            if (maxProb > 0)
                            {
                                idNew = maxProb + 1;
                            }

                            items.IDX = idNew;
                            connection.Add(items);
                            connection.SaveChanges();

                        }

                    }
                }

                MessageBox.Show("นำเข้าข้อมูลเรียบร้อย");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The icon is read from the resources of FrmImportSelection, not of this class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportSelection));
            this.radToggleButton10 = new Telerik.WinControls.UI.RadToggleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radToggleButton10
            // 
            this.radToggleButton10.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.radToggleButton10.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton10.Location = new System.Drawing.Point(74, 100);
            this.radToggleButton10.Name = "radToggleButton10";
            this.radToggleButton10.Size = new System.Drawing.Size(145, 65);
            this.radToggleButton10.TabIndex = 370;
            this.radToggleButton10.Text = "นำเข้าข้อมูล";
            this.radToggleButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radToggleButton10.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radToggleButton10_ToggleStateChanged);
            // 
            // radToggleButton10.ButtonElement
            // 
            this.radToggleButton10.ButtonElement.Image = global::Sysaza.Client.WinApp.Properties.Resources.Misc_Upload_Database_icon2;
            this.radToggleButton10.ButtonElement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radToggleButton10.ButtonElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radToggleButton10.ButtonElement.Text = "นำเข้าข้อมูล";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.radToggleButton10.GetChildAt(0).GetChildAt(1).GetChildAt(1))).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 371;
            // 
            // FrmImportSelection2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 279);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radToggleButton10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmImportSelection";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "นำเข้าข้อมูล";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FrmImportSelection2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
