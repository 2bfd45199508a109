/*
 * Imports fixed-width text records into the MIA_DATA0 table, using PID as the key so that a known
 * PID has its row overwritten and a new PID is added. Two click handlers read either a whole
 * folder or a set of chosen files and save on the UI thread. The province/district path works in
 * stages. It filters a folder's files by codes embedded in their names and loads the matching
 * files' lines into dicData0, keyed by a four-character code. It then hands that dictionary to a
 * BackgroundWorker. DoWork parses and upserts each line and reports progress, and the completion
 * handler saves, clears dicData0 and shows the result. All paths share one MyConnection and the
 * running count field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Form INPUT DATA :
    /// </summary>
    public partial class FormINPUTDATA0 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// filePath, filename and fullpath are set only by button2_Click from the first selected
        /// file.
        /// </summary>
        string filePath;
        string filename;
        string fullpath;
        /// <summary>
        /// Reused by every reader loop as the current line; each loop ends when ReadLine returns
        /// null.
        /// </summary>
        string myString;

        /// <summary>
        /// The record parsed from the current line in button1_Click and button2_Click; a new
        /// instance is made per line.
        /// </summary>
        MIA_DATA0 objData0;

        /// <summary>
        /// Used by every handler, including DoWork on the worker thread; RunWorkerCompleted
        /// replaces it after a failed run.
        /// </summary>
        MyConnection connection = new MyConnection();

        /// <summary>
        /// Maps a four-character code taken from a file name to that file's raw lines.
        /// button3_Click fills it, DoWork reads it, and RunWorkerCompleted clears it.
        /// </summary>
        Dictionary<string, List<string>> dicData0 = new Dictionary<string, List<string>>();
        /// <summary>
        /// Running total of lines read. It is not reset by these handlers, and DoWork divides by it
        /// to get the progress percentage.
        /// </summary>
        private int count;
        /// <summary>
        /// False means province-wide file matching, true means matching on the selected district
        /// code.
        /// </summary>
        private bool setAmphur;
        /// <summary>
        /// Non-null marks the file currently being examined in button3_Click as matched; it is
        /// reset after each file.
        /// </summary>
        private string subfile;
        /// <summary>
        /// Name of the selected folder; its characters 4 to 7 are used as a fallback prefix when
        /// matching file names.
        /// </summary>
        private string foldername;
        private string fname;

        public FormINPUTDATA0()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates cboProvince, which GetChangwat
            // fills using the shared connection.
            General.Common.GetChangwat(connection, cboProvince);
        }

        /// <summary>
        /// Imports every file in a chosen folder line by line, upserting each record by PID and
        /// saving after each file.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Open a folder";
                dlg.ShowNewFolderButton = false;
                dlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string path = dlg.SelectedPath;
                    // GetFiles with only a path lists the top folder without subfolders, and every
                    // file there is read whatever its name or extension.
                    string[] files = System.IO.Directory.GetFiles(path);
                    foreach (string file in files)
                    {
                        // Each file is decoded with the Windows-874 code page before its
                        // fixed-width fields are cut out.
                        var sr = new System.IO.StreamReader(System.IO.Path.GetFullPath(file), Encoding.GetEncoding("windows-874"));
                        while ((myString = sr.ReadLine()) != null)
                        { 
                            // The offsets below need a line of at least 221 characters; a shorter
                            // line makes Substring throw ArgumentOutOfRangeException and stops the
                            // import at that line.
                            objData0 = new MIA_DATA0();
                            objData0.PID = myString.Substring(0, 13).Trim();
                            objData0.TITLE = myString.Substring(13, 3).Trim();
                            objData0.FNAME = myString.Substring(16, 24).Trim();
                            objData0.LNAME = myString.Substring(40, 24).Trim();
                            objData0.SEX = myString.Substring(64, 1).Trim();
                            objData0.DOB_D = myString.Substring(65, 2).Trim();
                            objData0.DOB_M = myString.Substring(67, 2).Trim();
                            objData0.DOB_Y = myString.Substring(69, 4).Trim();
                            objData0.NAT = myString.Substring(73, 3).Trim();
                            objData0.FID = myString.Substring(76, 13).Trim();
                            objData0.MID = myString.Substring(89, 13).Trim();
                            objData0.FANAME = myString.Substring(102, 24).Trim();
                            objData0.MANAME = myString.Substring(126, 24).Trim();
                            objData0.FNAT = myString.Substring(150, 3).Trim();
                            objData0.MNAT = myString.Substring(153, 3).Trim();
                            objData0.HID = myString.Substring(156, 11).Trim();
                            objData0.RCODE = myString.Substring(167, 4).Trim();
                            objData0.CC = myString.Substring(171, 2).Trim();
                            objData0.AA = myString.Substring(173, 2).Trim();
                            objData0.TT = myString.Substring(175, 2).Trim();
                            objData0.MM = myString.Substring(177, 2).Trim();
                            objData0.THANON = myString.Substring(179, 4).Trim();
                            objData0.SOI = myString.Substring(183, 4).Trim();
                            objData0.TROK = myString.Substring(187, 4).Trim();
                            objData0.ADDR = myString.Substring(191, 16).Trim();
                            objData0.POP_ST = myString.Substring(207, 1).Trim();
                            objData0.ORMCF = myString.Substring(208, 13).Trim();

                            // FirstOrDefault returns null when no row has this PID, which selects
                            // the add branch.
                            MIA_DATA0 existing = connection.MIA_DATA0.Where(p => p.PID == objData0.PID).FirstOrDefault();
                            if (existing == null)
                            {
                                connection.Add(objData0);
                            }
                            else if (existing != null)
                            {
                                // The row is fetched again by the same PID, and its fields are
                                // overwritten in place from the current line.
                                MIA_DATA0 objData = connection.MIA_DATA0.Where(p => p.PID == objData0.PID).FirstOrDefault();
                                if (objData != null)
                                {
                                    objData.PID = myString.Substring(0, 13).Trim();
                                    objData.TITLE = myString.Substring(13, 3).Trim();
                                    objData.FNAME = myString.Substring(16, 24).Trim();
                                    objData.LNAME = myString.Substring(40, 24).Trim();
                                    objData.SEX = myString.Substring(64, 1).Trim();
                                    objData.DOB_D = myString.Substring(65, 2).Trim();
                                    objData.DOB_M = myString.Substring(67, 2).Trim();
                                    objData.DOB_Y = myString.Substring(69, 4).Trim();
                                    objData.NAT = myString.Substring(73, 3).Trim();
                                    objData.FID = myString.Substring(76, 13).Trim();
                                    objData.MID = myString.Substring(89, 13).Trim();
                                    objData.FANAME = myString.Substring(102, 24).Trim();
                                    objData.MANAME = myString.Substring(126, 24).Trim();
                                    objData.FNAT = myString.Substring(150, 3).Trim();
                                    objData.MNAT = myString.Substring(153, 3).Trim();
                                    objData.HID = myString.Substring(156, 11).Trim();
                                    objData.RCODE = myString.Substring(167, 4).Trim();
                                    objData.CC = myString.Substring(171, 2).Trim();
                                    objData.AA = myString.Substring(173, 2).Trim();
                                    objData.TT = myString.Substring(175, 2).Trim();
                                    objData.MM = myString.Substring(177, 2).Trim();
                                    objData.THANON = myString.Substring(179, 4).Trim();
                                    objData.SOI = myString.Substring(183, 4).Trim();
                                    objData.TROK = myString.Substring(187, 4).Trim();
                                    objData.ADDR = myString.Substring(191, 16).Trim();
                                    objData.POP_ST = myString.Substring(207, 1).Trim();
                                    objData.ORMCF = myString.Substring(208, 13).Trim();
                                }
                                connection.Add(objData);
                            }
                            // Counts both added and updated lines.
                            count++;
                        }
                        // Saving once per file means files already processed are committed even if
                        // a later file throws.
                        connection.SaveChanges();
                        // The message shows the running total across all files read so far.
                        textBox1.Text = @"นำเข้าข้อมูลจำนวน "+count.ToString()+" รายการ เสร็จเรียบร้อย";

                    }
                }
            }
        }

        /// <summary>
        /// Imports any set of selected files with the same per-line upsert, saves once at the end,
        /// and names the district taken from the first file's name in the result message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            textBox1.Text = @"กำลังนำเข้าข้อมูล";
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            dlg.Title = "นำเข้าข้อมูล";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // FileName holds the first selected file; its name only feeds the final message,
                // while every entry in FileNames is imported.
                this.filename = System.IO.Path.GetFileName(dlg.FileName);
                this.filePath = System.IO.Path.GetDirectoryName(dlg.FileName);
                this.fullpath = this.filePath + "\\" + this.filename;
                // namefile[0] is the name before the first dot, e.g. "abc1234.txt" gives
                // "abc1234".
                string[] namefile = filename.Split('.');
                foreach (string file in dlg.FileNames)
                {
                    var sr = new System.IO.StreamReader(file, Encoding.GetEncoding("windows-874"));
                    while ((myString = sr.ReadLine()) != null)
                    {
                        objData0 = new MIA_DATA0();
                        objData0.PID = myString.Substring(0, 13).Trim();
                        objData0.TITLE = myString.Substring(13, 3).Trim();
                        objData0.FNAME = myString.Substring(16, 24).Trim();
                        objData0.LNAME = myString.Substring(40, 24).Trim();
                        objData0.SEX = myString.Substring(64, 1).Trim();
                        objData0.DOB_D = myString.Substring(65, 2).Trim();
                        objData0.DOB_M = myString.Substring(67, 2).Trim();
                        objData0.DOB_Y = myString.Substring(69, 4).Trim();
                        objData0.NAT = myString.Substring(73, 3).Trim();
                        objData0.FID = myString.Substring(76, 13).Trim();
                        objData0.MID = myString.Substring(89, 13).Trim();
                        objData0.FANAME = myString.Substring(102, 24).Trim();
                        objData0.MANAME = myString.Substring(126, 24).Trim();
                        objData0.FNAT = myString.Substring(150, 3).Trim();
                        objData0.MNAT = myString.Substring(153, 3).Trim();
                        objData0.HID = myString.Substring(156, 11).Trim();
                        objData0.RCODE = myString.Substring(167, 4).Trim();
                        objData0.CC = myString.Substring(171, 2).Trim();
                        objData0.AA = myString.Substring(173, 2).Trim();
                        objData0.TT = myString.Substring(175, 2).Trim();
                        objData0.MM = myString.Substring(177, 2).Trim();
                        objData0.THANON = myString.Substring(179, 4).Trim();
                        objData0.SOI = myString.Substring(183, 4).Trim();
                        objData0.TROK = myString.Substring(187, 4).Trim();
                        objData0.ADDR = myString.Substring(191, 16).Trim();
                        objData0.POP_ST = myString.Substring(207, 1).Trim();
                        objData0.ORMCF = myString.Substring(208, 13).Trim();

                        // Same upsert as in button1_Click: a new PID is added, and a known PID has
                        // its stored row overwritten.
                        MIA_DATA0 existing = connection.MIA_DATA0.Where(p => p.PID == objData0.PID).FirstOrDefault();
                        if (existing == null)
                        {
                            connection.Add(objData0);
                        }
                        else if (existing != null)
                        {
                            MIA_DATA0 objData = connection.MIA_DATA0.Where(p => p.PID == objData0.PID).FirstOrDefault();
                            if (objData != null)
                            {
                                objData.PID = myString.Substring(0, 13).Trim();
                                objData.TITLE = myString.Substring(13, 3).Trim();
                                objData.FNAME = myString.Substring(16, 24).Trim();
                                objData.LNAME = myString.Substring(40, 24).Trim();
                                objData.SEX = myString.Substring(64, 1).Trim();
                                objData.DOB_D = myString.Substring(65, 2).Trim();
                                objData.DOB_M = myString.Substring(67, 2).Trim();
                                objData.DOB_Y = myString.Substring(69, 4).Trim();
                                objData.NAT = myString.Substring(73, 3).Trim();
                                objData.FID = myString.Substring(76, 13).Trim();
                                objData.MID = myString.Substring(89, 13).Trim();
                                objData.FANAME = myString.Substring(102, 24).Trim();
                                objData.MANAME = myString.Substring(126, 24).Trim();
                                objData.FNAT = myString.Substring(150, 3).Trim();
                                objData.MNAT = myString.Substring(153, 3).Trim();
                                objData.HID = myString.Substring(156, 11).Trim();
                                objData.RCODE = myString.Substring(167, 4).Trim();
                                objData.CC = myString.Substring(171, 2).Trim();
                                objData.AA = myString.Substring(173, 2).Trim();
                                objData.TT = myString.Substring(175, 2).Trim();
                                objData.MM = myString.Substring(177, 2).Trim();
                                objData.THANON = myString.Substring(179, 4).Trim();
                                objData.SOI = myString.Substring(183, 4).Trim();
                                objData.TROK = myString.Substring(187, 4).Trim();
                                objData.ADDR = myString.Substring(191, 16).Trim();
                                objData.POP_ST = myString.Substring(207, 1).Trim();
                                objData.ORMCF = myString.Substring(208, 13).Trim();
                            }
                            connection.Add(objData);
                        }
                        count++;
                    }
                    // Each reader is closed after its file is read, before the next file is
                    // opened.
                    sr.Close();
                }
                // All selected files are committed together in this one call after the loop.
                connection.SaveChanges();
                // The last four characters of namefile[0] go to Common.GetDistrict; for "abc1234"
                // that is "1234". A base name shorter than four characters makes Substring throw,
                // after the data has already been saved.
                textBox1.Text = @"นำเข้าข้อมูลอำเภอ"+Common.GetDistrict( namefile[0].Substring(namefile[0].Length - 4, 4))+" จำนวน " + count.ToString() + " รายการ เสร็จเรียบร้อย";
            }
        }

        /// <summary>
        /// Fills cboAmphur with the districts of the chosen province.
        /// </summary>
        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 does not reload cboAmphur. The (long) cast unboxes SelectedValue, so it must
            // hold a boxed long or an InvalidCastException is thrown.
            if (cboProvince.SelectedIndex > 0)
            {
                General.Common.GetAmpho(connection, cboAmphur, (long)cboProvince.SelectedValue);
            }
        }

        private void FormINPUTDATA0_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks a folder, keeps the files whose names carry the selected province or district
        /// code, loads their lines into dicData0 and starts the background import.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                return;
            }
            // A missing district or a value of "0" selects province-wide matching; any other value
            // restricts files to that district code.
            if (cboAmphur.SelectedValue == null || cboAmphur.SelectedValue.ToString() == "0")
            {
                setAmphur = false;
            }
            else
            {
                setAmphur = true;
            }

            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Open a folder";
                dlg.ShowNewFolderButton = false;
                dlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string path = dlg.SelectedPath;
                    DirectoryInfo directory = new DirectoryInfo(path);
                    // DirectoryInfo.Name is the last path segment, used below in the fallback
                    // prefix comparison.
                    foldername = directory.Name;
                    string[] files = System.IO.Directory.GetFiles(path);

                    statusLabelInputData0.Text = "initial load data form file .............";

                    foreach (string file in files)
                    {
                        fname = System.IO.Path.GetFileName(file);
                        string[] namefile = fname.Split('.');
                        // Base names shorter than 8 characters are skipped, which keeps every
                        // four-character Substring below within range.
                        if (namefile[0].Length >= 8)
                        {
                            if (!setAmphur) //setting inpor all province 
                            {
                                // Province mode compares characters 4 and 5 of the base name with
                                // the province value as a string; for "sol-1234abc" that is "12".
                                if (namefile[0].Substring(0, 4) == "sol-")
                                {
                                    if (namefile[0].Substring(4, 2) == cboProvince.SelectedValue.ToString())
                                    {
                                        subfile = fname;
                                    }
                                }
                                else
                                {
                                    if (namefile[0].Substring(4, 2) == cboProvince.SelectedValue.ToString())
                                    {
                                        subfile = fname;
                                    }
                                    else if (foldername.Length >= 8)
                                    {
                                        // Compares the name's first four characters with
                                        // characters 4 to 7 of the folder name; the length check
                                        // above keeps that Substring in range.
                                        if (namefile[0].Substring(0, 4) == foldername.Substring(4, 4))
                                        {
                                            if (namefile[0].Substring(4, 2) == cboProvince.SelectedValue.ToString())
                                            {
                                                subfile = fname;
                                            }
                                        }
                                    }
                                }

                            }
                            else if (setAmphur)
                            {
                                // District mode compares characters 4 to 7 with the district
                                // value; for "sol-1234abc" that is "1234", so only a
                                // four-character district value can match.
                                string setAp = cboAmphur.SelectedValue.ToString();
                                if (namefile[0].Substring(0, 4) == "sol-")
                                {
                                    if (namefile[0].Substring(4, 4) == setAp)
                                    {
                                        subfile = fname;
                                    }
                                }
                                else
                                {
                                    if (namefile[0].Substring(4, 4) == setAp)
                                    {
                                        subfile = fname;
                                    }
                                    else if (foldername.Length >= 8)
                                    {
                                        if (namefile[0].Substring(0, 4) == foldername.Substring(4, 4))
                                        {
                                            if (namefile[0].Substring(4, 4) == setAp)
                                            {
                                                subfile = fname;
                                            }
                                        }
                                    }
                                }
                            }

                            // The dictionary key is always characters 4 to 7 of the base name,
                            // whichever rule produced the match.
                            string keyAmphurId = namefile[0].Substring(4, 4);
                            if (subfile != null)
                            {
                                // A matched file is loaded only if some AMPHUR_ID, turned into a
                                // string, equals the key; otherwise it is skipped without any
                                // message.
                                AMPHUR amphur = connection.AMPHURs.Where(a => a.AMPHUR_ID.ToString() == keyAmphurId).FirstOrDefault();

                                if (amphur != null)
                                {
                                    var sr = new System.IO.StreamReader(System.IO.Path.GetFullPath(file), Encoding.GetEncoding("windows-874"));
                                    List<string> txtLine = new List<string>();
                                    while ((myString = sr.ReadLine()) != null)
                                    {
                                        txtLine.Add(myString);
                                        // Each loaded line raises count, which becomes the divisor
                                        // for the progress percentage.
                                        count++;
                                    }
                                    // Add throws ArgumentException if two matched files yield the
                                    // same key, e.g. "sol-1234a.txt" and "sol-1234b.txt", and this
                                    // happens before the worker is started.
                                    dicData0.Add(keyAmphurId, txtLine);
                                    sr.Close();
                                }
                            }
                        }
                        // Clearing subfile here stops a match on one file from marking the next
                        // file as matched.
                        subfile = null;
                    }
                    
                    if (dicData0.Count > 0)
                    {
                        // RunWorkerAsync throws if the worker is still busy, so a second click
                        // during an import fails. dicData0 is cleared when the worker completes.
                        bwInputData0.RunWorkerAsync();
                    }
                }
            }
        }
        #region Process Function

        /// <summary>
        /// Runs on the worker thread. For each district key it looks up the province and district
        /// names, parses every stored line with parseData0 and upserts it by PID, reporting
        /// progress per line. It does not save; RunWorkerCompleted does.
        /// </summary>
        private void bwInputData0_DoWork(object sender, DoWorkEventArgs e)
        {
            if (dicData0.Keys.Count > 0)
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                // Cancellation is checked only once, before any line is processed.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // This local shadows the field: it counts the lines handled in this run, while
                // this.count is the divisor.
                int count = 0;

                foreach (var districtKey in dicData0.Keys)
                {
                    // For key "1234", proId is "12" and ampId is the whole key "1234".
                    var bss = new
                    {
                        proId = districtKey.Substring(0, 2),
                        ampId = districtKey.Substring(0, 4),
                    };

                    string pro = "";
                    string amp = "";
                    // If no province or district row matches, the dereference throws; the worker
                    // stops and the exception arrives as e.Error in RunWorkerCompleted.
                    PROVINCE objProvince = connection.PROVINCEs.Where(p => p.PROVINCE_CID.Value.ToString() == bss.proId).FirstOrDefault();
                    pro = objProvince.PROVINCE_SHORTNAME;

                    AMPHUR objAmphur = connection.AMPHURs.Where(a => a.AMPHUR_ID.ToString() == bss.ampId).FirstOrDefault();
                    amp = objAmphur.AMPHUR_NAME;

                    List<string> lines = dicData0[districtKey];
                    int _count = 0;
                    foreach (var item in lines)
                    {
                        var obj = new
                        {
                            bss,
                            obj = parseData0(item)
                        };

                        // A new PID is added; an existing row gets every field except PID
                        // overwritten with the parsed values.
                        MIA_DATA0 existing = connection.MIA_DATA0.Where(p => p.PID == obj.obj.PID).FirstOrDefault();
                        if (existing == null)
                        {
                            connection.Add(obj.obj);
                        }
                        else if (existing != null)
                        {
                            existing.TITLE = obj.obj.TITLE;
                            existing.FNAME = obj.obj.FNAME;
                            existing.LNAME = obj.obj.LNAME;
                            existing.SEX = obj.obj.SEX;
                            existing.DOB_D = obj.obj.DOB_D;
                            existing.DOB_M = obj.obj.DOB_M;
                            existing.DOB_Y = obj.obj.DOB_Y;
                            existing.NAT = obj.obj.NAT;
                            existing.FID = obj.obj.FID;
                            existing.MID = obj.obj.MID;
                            existing.FANAME = obj.obj.FANAME;
                            existing.MANAME = obj.obj.MANAME;
                            existing.FNAT = obj.obj.FNAT;
                            existing.MNAT = obj.obj.MNAT;
                            existing.HID = obj.obj.HID;
                            existing.RCODE = obj.obj.RCODE;
                            existing.CC = obj.obj.CC;
                            existing.AA = obj.obj.AA;
                            existing.TT = obj.obj.TT;
                            existing.MM = obj.obj.MM;
                            existing.THANON = obj.obj.THANON;
                            existing.SOI = obj.obj.SOI;
                            existing.TROK = obj.obj.TROK;
                            existing.ADDR = obj.obj.ADDR;
                            existing.POP_ST = obj.obj.POP_ST;
                            existing.ORMCF = obj.obj.ORMCF;
                            connection.Add(existing);
                        }

                        count++;
                        _count++;
                        // Example: with this.count at 200 and 50 lines done, 50/200*100 gives 25.
                        // The double cast avoids integer division, which would give 0 until the
                        // last line.
                        int PercentProgress = (int)(((double)count / this.count) * 100);
                        // {0,-5} and {1,-10} left-align the province and district names in 5 and
                        // 10 columns, and {2,5} right-aligns the per-district line number; the
                        // text travels as UserState.
                        string stlbl = String.Format(@"นำเข้าข้อมูลชายไทย จว.{0,-5} อ.{1,-10} จำนวน {2,5}/{3,-5} รายการ", pro, amp, _count,lines.Count, PercentProgress);
                        worker.ReportProgress(PercentProgress, stlbl);
                    }
                } 

            }
            
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread. ProgressBar.Value throws
        /// ArgumentOutOfRangeException outside Minimum..Maximum, which the designer leaves at the
        /// default 0 to 100.
        /// </summary>
        private void bwInputData0_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarInput.Value = e.ProgressPercentage;
            statusLabelInputData0.Text = e.UserState.ToString();
        }

        /// <summary>
        /// dicData0 is cleared first so the next import starts empty, whether or not the run
        /// failed.
        /// </summary>
        private void bwInputData0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dicData0.Clear();
            if (e.Error != null)
            {
                // On error SaveChanges is skipped, and later saves go through a fresh MyConnection
                // instead of the one used by the failed run.
                connection = new MyConnection();
                subfile = null;
                statusLabelInputData0.Text = e.Error.Message;
                return;
            }
            // On success every add and update queued by DoWork is committed here in a single call
            // on the UI thread.
            connection.SaveChanges();
            subfile = null;
            statusLabelInputData0.Text = "Complete";
            progressBarInput.Value = 100;
            // Shows this.count, the total of lines loaded by the click handlers.
            textBox1.Text = @"นำเข้าข้อมูลจำนวน " + count.ToString() + " รายการ เสร็จเรียบร้อย";
        }
        #endregion

        /// <summary>
        /// Maps one fixed-width line onto a new MIA_DATA0, cutting each field at a fixed offset and
        /// width and trimming its padding. ORMCF, the last field, starts at 208 with width 13, so a
        /// line needs at least 221 characters or Substring throws ArgumentOutOfRangeException.
        /// button1_Click and button2_Click repeat this layout inline, so a layout change must be
        /// made in all three places.
        /// </summary>
        private MIA_DATA0 parseData0(string txtLine)
        {
            return new MIA_DATA0()
            {
                PID = txtLine.Substring(0, 13).Trim(),
                TITLE = txtLine.Substring(13, 3).Trim(),
                FNAME = txtLine.Substring(16, 24).Trim(),
                LNAME = txtLine.Substring(40, 24).Trim(),
                SEX = txtLine.Substring(64, 1).Trim(),
                DOB_D = txtLine.Substring(65, 2).Trim(),
                DOB_M = txtLine.Substring(67, 2).Trim(),
                DOB_Y = txtLine.Substring(69, 4).Trim(),
                NAT = txtLine.Substring(73, 3).Trim(),
                FID = txtLine.Substring(76, 13).Trim(),
                MID = txtLine.Substring(89, 13).Trim(),
                FANAME = txtLine.Substring(102, 24).Trim(),
                MANAME = txtLine.Substring(126, 24).Trim(),
                FNAT = txtLine.Substring(150, 3).Trim(),
                MNAT = txtLine.Substring(153, 3).Trim(),
                HID = txtLine.Substring(156, 11).Trim(),
                RCODE = txtLine.Substring(167, 4).Trim(),
                CC = txtLine.Substring(171, 2).Trim(),
                AA = txtLine.Substring(173, 2).Trim(),
                TT = txtLine.Substring(175, 2).Trim(),
                MM = txtLine.Substring(177, 2).Trim(),
                THANON = txtLine.Substring(179, 4).Trim(),
                SOI = txtLine.Substring(183, 4).Trim(),
                TROK = txtLine.Substring(187, 4).Trim(),
                ADDR = txtLine.Substring(191, 16).Trim(),
                POP_ST = txtLine.Substring(207, 1).Trim(),
                ORMCF = txtLine.Substring(208, 13).Trim()
            };

        }
    }
}
