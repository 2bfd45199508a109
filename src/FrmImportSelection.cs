/*
 * Reads one XML file chosen by the user and merges its sections into the database through a single
 * MyConnection, saving after every row it adds, changes or deletes. imDatas_m loads the whole file
 * into an XDocument, then walks the root's child sections in a fixed order. Selection comes first
 * because it sets the shared fields DateS, idTeam and DateLast, which later sections use to find
 * their stored rows; SELECTION_TIME later replaces DateS for the sections after it. Most sections
 * update a matched row or insert a new one, red labels and teams are deleted and inserted anew,
 * and Registration, SD1, EXCEPTIONAL and MARK only insert rows not yet stored.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Sysaza;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Properties;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
namespace Sysaza.Client.WinApp
{
    public partial class FrmImportSelection : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The form's one data context, created with the form. Every lookup, Add, Delete and
        /// SaveChanges in the import goes through it, so a row loaded by a lookup is the same
        /// object that is then changed and saved.
        /// </summary>
        MyConnection connection = new MyConnection();

        public FrmImportSelection()
        {
            // Builds the designer controls, txrProgress and label1 among them, before any handler
            // below can run and write to them.
            InitializeComponent();
        }
        /// <summary>
        /// Whole text of the chosen file, held as a string so the NUL character references can be
        /// stripped before the XML reader sees it.
        /// </summary>
        private string dataxml;
        /// <summary>
        /// Key of the element in hand for the current section, reused from section to section. Each
        /// lookup lambda reads this field when its FirstOrDefault runs, which happens on the same
        /// line right after the field is set, so the query uses the current element's key.
        /// </summary>
        String IDENTIFICATIONNUMBER;
        /// <summary>
        /// Selection date as text. Each Selection element overwrites it, so after that section it
        /// holds the last element's SELECTIONDATE, and each SELECTION_TIME element later overwrites
        /// it again. The lookups parse it with DateTime.Parse, so it must be text the current
        /// culture can read.
        /// </summary>
        public string DateS;
        /// <summary>
        /// Last-update time of the Selection element in hand, as text. It is parsed and compared
        /// with the stored row's SELECTIONLASTUPDATE to decide whether the stored row may be
        /// overwritten.
        /// </summary>
        public string DateLast;
        /// <summary>
        /// Team number as text, left by the last Selection element. Lookups turn the stored number
        /// into text and compare characters, so a stored 12 matches "12" but not "012" or " 12".
        /// </summary>
        public String idTeam;
        /// <summary>
        /// Scratch string for one element's text while it is tested for empty and converted. Each
        /// use assigns it afresh before the test, so one field's text does not carry over to the
        /// next.
        /// </summary>
        string cvtStr;

        /// <summary>
        /// Runs ImpData on every change of the toggle state, whether it turns on or off.
        /// </summary>
        private void radToggleButton10_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            ImpData();
        }

        /// <summary>Appends one step of the import to the progress box.</summary>
        private void ShowProgress(string text)
        {
            txrProgress.AppendText(text);
            // Refresh repaints the box at once, so the appended text shows even while the UI
            // thread is busy and not handling paint messages.
            txrProgress.Refresh();
        }

        /// <summary>Shows the record being imported in the status line.</summary>
        private void ShowSubProgress(string text)
        {
            // Replaces the label text rather than appending, so it shows one record at a time;
            // Refresh paints it immediately for the same reason as in ShowProgress.
            label1.Text = text;
            label1.Refresh();
        }

        /// <summary>
        /// Imports one file from start to end on the calling thread, and does nothing when the
        /// dialog is cancelled. No catch surrounds the sections, so the first missing tag or
        /// unreadable value ends the method with that exception. Rows saved before the failure stay
        /// saved, and the completion dialog is not shown.
        /// </summary>
        private void imDatas_m()
        {
            var od = new System.Windows.Forms.OpenFileDialog();
            // Several files may be picked, but FileName returns the first of the selection, and
            // only that file is read below.
            od.Multiselect = true;
            od.Title = "นำเข้าข้อมูล";
            if ((od.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                // Shows the full path of the file being imported in the status label.
                label1.Text = od.FileName;
                // StreamReader looks for a byte order mark and otherwise reads the file as UTF-8.
                // The using block closes the file before any parsing starts.
                using (System.IO.TextReader tr = new System.IO.StreamReader(od.FileName))
                {
                    dataxml = tr.ReadToEnd();
                }
                try
                {
                    // XML 1.0 does not allow the NUL character, even written as a reference, and
                    // XmlReader rejects it by default. Removing each "&#x0;" lets a file that
                    // carries them load. Only this exact spelling is removed, so "&#0;" or
                    // "&#x00;" would still fail to parse.
                    dataxml = dataxml.Replace("&#x0;", "");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                // These locals are declared once and reused across the sections: each holds either
                // the stored row found by a lookup or the new row built for one element, and the
                // long and int ones hold generated IDs.
                SELECTION s;
                SELECTION formDB;
                SELECTION_AGREEIN sa;
                SELECTION_AGREEIN _f;
                SELECTION_BLACKLABEL blk;
                long idm;
                long idn;
                SELECTION_BLACKLABEL _fblk;
                SELECTION_NODISTRICT nd;
                SELECTION_NODISTRICT nd_db;
                long idr;
                SELECTION_REDLABEL rl;
                SELECTION_RESULT sr;
                SELECTION_RESULT _fsr;
                int sp;
                long xp;
                SELECTION_TEAM ste;
                SELECTION_TIME st;
                int n;
                long ids;
                SELECTION_TIME _fst;
                SELECTIONDATum sd;
                SELECTIONDATum asd;
                long idx;
                PERSONALSELECTION pe;
                PERSONALSELECTION asp;
                long idp;
                REGISTRATION rg;
                REGISTRATION arg;
                SD1 rsd1;
                SD1 sd1;
                EXCEPTIONAL ep;
                EXCEPTIONAL aep;
                long iexp;
                MARK rm;
                MARK m;
                long idxm;
                XDocument doc;
                // Prohibit makes a file that contains a DOCTYPE fail with an XmlException instead
                // of processing it, and the null resolver stops the reader from fetching any
                // external resource. IgnoreWhitespace leaves the whitespace between elements out
                // of the loaded tree.
                var settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                // The reader works on the cleaned in-memory text, not on the file, so the removed
                // NUL references never reach it.
                using (var reader = XmlReader.Create(new System.IO.StringReader(dataxml), settings))
                {
                    // The whole document is loaded before any row is touched, so a file that is
                    // not well-formed fails here with an XmlException and the database is left
                    // unchanged.
                    doc = XDocument.Load(reader);
                }
             
                //SELECTION
                int commit = 0;
                // Only direct children of the root named exactly "Selection" are taken. Element
                // names are case-sensitive, so children named "SELECTION" are not part of this
                // loop. ToList fixes the set before the loop starts.
                foreach (XElement ppss in (from selec in doc.Root.Elements("Selection")
                                           select selec).ToList())
                {
                    // Descendants searches the whole element rather than only its children, and
                    // FirstOrDefault takes the first match in document order. When a tag is
                    // absent, FirstOrDefault returns null and reading Value throws
                    // NullReferenceException, so these five tags must be present in every
                    // Selection element or the import stops here.
                    IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                    DateLast = ppss.Descendants("SELECTIONLASTUPDATE").FirstOrDefault().Value;
                    DateS = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value;
                    idTeam = ppss.Descendants("TEAM_ID").FirstOrDefault().Value;
                    // The person type is kept in a local only for the lookup. Unlike the other
                    // keys, it is not stored in a field for later sections.
                    string typeP = ppss.Descendants("PERSONTYPE").FirstOrDefault().Value;
                    // A stored row matches when identification, team and person type are equal.
                    // It is updated only when its SELECTIONLASTUPDATE is not later than the
                    // file's. If the stored row is newer, the record is skipped, so the newer data
                    // is neither overwritten nor duplicated.
                    formDB = connection.SELECTIONs.Where(xdata => xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER && xdata.TEAM_ID.ToString() == idTeam && xdata.PERSONTYPE == typeP).FirstOrDefault();
                    // Update branch: the matched row keeps its ID and is overwritten field by
                    // field from the file.
                    if (formDB != null && !(formDB.SELECTIONLASTUPDATE > DateTime.Parse(DateLast)))
                    {
                        // One-character flag. char.Parse accepts exactly one character, so the
                        // empty test below skips an empty tag, and a text of two or more
                        // characters throws FormatException.
                        cvtStr = ppss.Descendants("AGREEIN").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.AGREEIN = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // Text fields guarded this way are copied whenever the tag exists. An
                        // empty tag writes an empty string over the stored text, and a missing tag
                        // throws NullReferenceException.
                        if ((ppss.Descendants("ARMYUNIT").FirstOrDefault().Value != null))
                        {
                            formDB.ARMYUNIT = ppss.Descendants("ARMYUNIT").FirstOrDefault().Value;
                        }
                        // The export leaves CALLNAME out when the selection has none, and an
                        // empty or absent tag leaves the stored value unchanged.
                        if (!string.IsNullOrEmpty((string)ppss.Descendants("CALLNAME").FirstOrDefault()))
                        {
                            // The string cast on the test above yields null for a missing element
                            // instead of throwing. That is why this field, unlike its neighbours,
                            // tolerates an absent tag.
                            formDB.CALLNAME = Convert.ToInt64(ppss.Descendants("CALLNAME").FirstOrDefault().Value);
                        }
                        // These numeric fields test only that the element exists. An absent tag is
                        // skipped, but a present empty tag reaches Convert.ToInt64 and throws
                        // FormatException.
                        if ((ppss.Descendants("CHESTBREATHIN").FirstOrDefault() != null))
                        {
                            formDB.CHESTBREATHIN = Convert.ToInt64(ppss.Descendants("CHESTBREATHIN").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CHESTBREATHOUT").FirstOrDefault() != null))
                        {
                            formDB.CHESTBREATHOUT = Convert.ToInt64(ppss.Descendants("CHESTBREATHOUT").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CLASSIFY").FirstOrDefault() != null))
                        {
                            formDB.CLASSIFY = ppss.Descendants("CLASSIFY").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("CLASSIFY3NO").FirstOrDefault() != null))
                        {
                            formDB.CLASSIFY3NO = Convert.ToInt64(ppss.Descendants("CLASSIFY3NO").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CLASSIFY3YEAR").FirstOrDefault() != null))
                        {
                            formDB.CLASSIFY3YEAR = ppss.Descendants("CLASSIFY3YEAR").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("CLASSIFYOPINION").FirstOrDefault() != null))
                        {
                            formDB.CLASSIFYOPINION = ppss.Descendants("CLASSIFYOPINION").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("COMEFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.COMEFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // CREATEBY is copied whenever the element exists, so an empty tag replaces
                        // the stored text with an empty string.
                        if ((ppss.Descendants("CREATEBY").FirstOrDefault() != null))
                        {
                            formDB.CREATEBY = ppss.Descendants("CREATEBY").FirstOrDefault().Value;
                        }
                        // CREATEDATE and DATELASTUPDATE are parsed by the current culture's date
                        // rules. Only the element's presence is tested, so an empty or unreadable
                        // text throws FormatException.
                        if ((ppss.Descendants("CREATEDATE").FirstOrDefault() != null))
                        {
                            formDB.CREATEDATE = DateTime.Parse(ppss.Descendants("CREATEDATE").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("DATELASTUPDATE").FirstOrDefault() != null))
                        {
                            formDB.DATELASTUPDATE = DateTime.Parse(ppss.Descendants("DATELASTUPDATE").FirstOrDefault().Value);
                        }
                        cvtStr = ppss.Descendants("DRAWRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.DRAWRESULTFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("HEIGHT").FirstOrDefault() != null))
                        {
                            formDB.HEIGHT = Convert.ToInt64(ppss.Descendants("HEIGHT").FirstOrDefault().Value);
                        }
                        // This writes back the same value the lookup matched on, so the row keeps
                        // its key.
                        if ((ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value != null))
                        {
                            formDB.IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        }
                        // The test uses cvtStr, but the conversion reads the element's text again.
                        // Both are the same string, so an empty tag is skipped and any other text
                        // must be a whole number.
                        cvtStr = ppss.Descendants("LABELNO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.LABELNO = Convert.ToInt64(ppss.Descendants("LABELNO").FirstOrDefault().Value.ToString());
                        }
                        // Indexing takes the first character of a text of any length, unlike
                        // char.Parse. "YES" stores 'Y', and only an empty text is skipped.
                        cvtStr = ppss.Descendants("MARKCHANGTYPEACC").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.MARKCHANGTYPEACC = cvtStr[0];
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("MARKEXCEPTION").FirstOrDefault() != null))
                        {
                            formDB.MARKEXCEPTION = ppss.Descendants("MARKEXCEPTION").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("MARKSD40").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.MARKSD40 = cvtStr[0];
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MASKLASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.MASKLASTUPDATE = cvtStr[0];
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MEASURERESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.MEASURERESULTFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("MOREREASON").FirstOrDefault().Value != null))
                        {
                            formDB.MOREREASON = ppss.Descendants("MOREREASON").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("NOTED").FirstOrDefault().Value != null))
                        {
                            formDB.NOTED = ppss.Descendants("NOTED").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("ORTHER_SICK").FirstOrDefault().Value != null))
                        {
                            formDB.ORTHER_SICK = ppss.Descendants("ORTHER_SICK").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("PERSONTYPE").FirstOrDefault().Value != null))
                        {
                            formDB.PERSONTYPE = ppss.Descendants("PERSONTYPE").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RABEL").FirstOrDefault().Value != null))
                        {
                            formDB.RABEL = ppss.Descendants("RABEL").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REASON").FirstOrDefault().Value != null))
                        {
                            formDB.REASON = ppss.Descendants("REASON").FirstOrDefault().Value;
                        }
                        // Dates read through cvtStr skip an empty tag and keep the stored date.
                        // Any other text must parse under the current culture, or FormatException
                        // is thrown.
                        cvtStr = ppss.Descendants("REPBIRTHDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.REPBIRTHDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // The address codes from here on are stored as numbers, so leading zeros
                        // in the file are lost: "0105" is stored as 105.
                        cvtStr = ppss.Descendants("REPDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.REPDISTRICT = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        // REPFIRSTNAME goes through the empty test, so an empty tag keeps the
                        // stored first name. The neighbouring REP text fields are copied even when
                        // empty.
                        cvtStr = ppss.Descendants("REPFIRSTNAME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.REPFIRSTNAME = cvtStr;
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPHOMENO").FirstOrDefault().Value != null))
                        {
                            formDB.REPHOMENO = ppss.Descendants("REPHOMENO").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPIDENTIFICATION").FirstOrDefault().Value != null))
                        {
                            formDB.REPIDENTIFICATION = ppss.Descendants("REPIDENTIFICATION").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPLASTNAME").FirstOrDefault().Value != null))
                        {
                            formDB.REPLASTNAME = ppss.Descendants("REPLASTNAME").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPMARK").FirstOrDefault().Value != null))
                        {
                            formDB.REPMARK = ppss.Descendants("REPMARK").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPMOO").FirstOrDefault().Value != null))
                        {
                            formDB.REPMOO = ppss.Descendants("REPMOO").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("REPPROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.REPPROVINCE = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPRELATION").FirstOrDefault().Value != null))
                        {
                            formDB.REPRELATION = ppss.Descendants("REPRELATION").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value != null))
                        {
                            formDB.REPRESENTATIVENAME = ppss.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("REPROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.REPROAD = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPSALUTE").FirstOrDefault().Value != null))
                        {
                            formDB.REPSALUTE = ppss.Descendants("REPSALUTE").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPSOI").FirstOrDefault().Value != null))
                        {
                            formDB.REPSOI = ppss.Descendants("REPSOI").FirstOrDefault().Value;
                        }
                        // With text that is never null, long.Parse and Convert.ToInt64 behave
                        // alike here: each throws FormatException on text that is not a whole
                        // number.
                        cvtStr = ppss.Descendants("REPSUBDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.REPSUBDISTRICT = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPTROK").FirstOrDefault().Value != null))
                        {
                            formDB.REPTROK = ppss.Descendants("REPTROK").FirstOrDefault().Value;
                        }
                        // The three result times are kept as text and copied without parsing, so
                        // whatever form they take in the file is stored unchanged.
                        if ((ppss.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value != null))
                        {
                            formDB.RESULTDATETIME_T1 = ppss.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value != null))
                        {
                            formDB.RESULTDATETIME_T2 = ppss.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value != null))
                        {
                            formDB.RESULTDATETIME_T3 = ppss.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("SD16NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD16NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD40NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD40NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43BOOKNO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD43BOOKNO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD43NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43YEAR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD43YEAR = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD4NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD4NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD5NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SD5NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SECTION_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SELECTIONDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // The file's SELECTIONLASTUPDATE is written into the row. Importing the
                        // same file again therefore finds a stored time that is not later than the
                        // file's, takes this branch again and rewrites the same values.
                        cvtStr = ppss.Descendants("SELECTIONLASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SELECTIONLASTUPDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONREMARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SELECTIONREMARK = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SELECTIONRESULTFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.SEND_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("STARTWORKDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.STARTWORKDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("STATUS").FirstOrDefault().Value != null))
                        {
                            formDB.STATUS = ppss.Descendants("STATUS").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.TEAM_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.UNIT_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("WORKDEPARTMENT").FirstOrDefault().Value != null))
                        {
                            formDB.WORKDEPARTMENT = ppss.Descendants("WORKDEPARTMENT").FirstOrDefault().Value;
                        }
                        // Convert.ToChar on a string needs exactly one character, like char.Parse,
                        // so a two-character WORKLABEL throws FormatException.
                        cvtStr = ppss.Descendants("WORKLABEL").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            formDB.WORKLABEL = Convert.ToChar(cvtStr);
                            cvtStr = "";
                        }
                        // Add receives the row the lookup loaded, and SaveChanges commits this one
                        // record at once. Each updated Selection row is therefore stored before
                        // the next element is read, and a later failure does not undo it.
                        connection.Add(formDB);
                        connection.SaveChanges();
                    }
                    else if (formDB == null)
                    {
                        commit += 1;
                        // The new row starts from the entity's defaults, and every field below
                        // whose tag is empty keeps that default.
                        s = new SELECTION();
                        cvtStr = ppss.Descendants("AGREEIN").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.AGREEIN = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("ARMYUNIT").FirstOrDefault().Value != null))
                        {
                            s.ARMYUNIT = ppss.Descendants("ARMYUNIT").FirstOrDefault().Value;
                        }
                        if (!string.IsNullOrEmpty((string)ppss.Descendants("CALLNAME").FirstOrDefault()))
                        {
                            s.CALLNAME = Convert.ToInt64(ppss.Descendants("CALLNAME").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CHESTBREATHIN").FirstOrDefault() != null))
                        {
                            s.CHESTBREATHIN = Convert.ToInt64(ppss.Descendants("CHESTBREATHIN").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CHESTBREATHOUT").FirstOrDefault() != null))
                        {
                            s.CHESTBREATHOUT = Convert.ToInt64(ppss.Descendants("CHESTBREATHOUT").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CLASSIFY").FirstOrDefault() != null))
                        {
                            s.CLASSIFY = ppss.Descendants("CLASSIFY").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("CLASSIFY3NO").FirstOrDefault() != null))
                        {
                            s.CLASSIFY3NO = Convert.ToInt64(ppss.Descendants("CLASSIFY3NO").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("CLASSIFY3YEAR").FirstOrDefault() != null))
                        {
                            s.CLASSIFY3YEAR = ppss.Descendants("CLASSIFY3YEAR").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("CLASSIFYOPINION").FirstOrDefault() != null))
                        {
                            s.CLASSIFYOPINION = ppss.Descendants("CLASSIFYOPINION").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("COMEFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.COMEFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("CREATEBY").FirstOrDefault() != null))
                        {
                            s.CREATEBY = ppss.Descendants("CREATEBY").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("CREATEDATE").FirstOrDefault() != null))
                        {
                            s.CREATEDATE = DateTime.Parse(ppss.Descendants("CREATEDATE").FirstOrDefault().Value);
                        }
                        if ((ppss.Descendants("DATELASTUPDATE").FirstOrDefault() != null))
                        {
                            s.DATELASTUPDATE = DateTime.Parse(ppss.Descendants("DATELASTUPDATE").FirstOrDefault().Value);
                        }
                        cvtStr = ppss.Descendants("DRAWRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.DRAWRESULTFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("HEIGHT").FirstOrDefault() != null))
                        {
                            s.HEIGHT = Convert.ToInt64(ppss.Descendants("HEIGHT").FirstOrDefault().Value);
                        }
                        // The file's ID is not used for new rows. Each gets a new GUID, as the
                        // selection screens give theirs, so it never meets an ID already stored.
                        s.ID = Guid.NewGuid().ToString();
                        // The lookup missed, so this identification is new for this team and
                        // person type. The same identification may already be stored under another
                        // team or person type.
                        if ((ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value != null))
                        {
                            s.IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("LABELNO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.LABELNO = Convert.ToInt64(ppss.Descendants("LABELNO").FirstOrDefault().Value.ToString());
                        }
                        cvtStr = ppss.Descendants("MARKCHANGTYPEACC").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.MARKCHANGTYPEACC = cvtStr[0];
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("MARKEXCEPTION").FirstOrDefault() != null))
                        {
                            s.MARKEXCEPTION = ppss.Descendants("MARKEXCEPTION").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("MARKSD40").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.MARKSD40 = cvtStr[0];
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MASKLASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.MASKLASTUPDATE = cvtStr[0];
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MEASURERESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.MEASURERESULTFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("MOREREASON").FirstOrDefault().Value != null))
                        {
                            s.MOREREASON = ppss.Descendants("MOREREASON").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("NOTED").FirstOrDefault().Value != null))
                        {
                            s.NOTED = ppss.Descendants("NOTED").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("ORTHER_SICK").FirstOrDefault().Value != null))
                        {
                            s.ORTHER_SICK = ppss.Descendants("ORTHER_SICK").FirstOrDefault().Value;
                        }
                        // PERSONTYPE is stored with the same text the lookup used, so importing
                        // the file again finds this row and takes the update branch.
                        if ((ppss.Descendants("PERSONTYPE").FirstOrDefault().Value != null))
                        {
                            s.PERSONTYPE = ppss.Descendants("PERSONTYPE").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RABEL").FirstOrDefault().Value != null))
                        {
                            s.RABEL = ppss.Descendants("RABEL").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REASON").FirstOrDefault().Value != null))
                        {
                            s.REASON = ppss.Descendants("REASON").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("REPBIRTHDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.REPBIRTHDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("REPDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.REPDISTRICT = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("REPFIRSTNAME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.REPFIRSTNAME = cvtStr;
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPHOMENO").FirstOrDefault().Value != null))
                        {
                            s.REPHOMENO = ppss.Descendants("REPHOMENO").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPIDENTIFICATION").FirstOrDefault().Value != null))
                        {
                            s.REPIDENTIFICATION = ppss.Descendants("REPIDENTIFICATION").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPLASTNAME").FirstOrDefault().Value != null))
                        {
                            s.REPLASTNAME = ppss.Descendants("REPLASTNAME").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPMARK").FirstOrDefault().Value != null))
                        {
                            s.REPMARK = ppss.Descendants("REPMARK").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPMOO").FirstOrDefault().Value != null))
                        {
                            s.REPMOO = ppss.Descendants("REPMOO").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("REPPROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.REPPROVINCE = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPRELATION").FirstOrDefault().Value != null))
                        {
                            s.REPRELATION = ppss.Descendants("REPRELATION").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value != null))
                        {
                            s.REPRESENTATIVENAME = ppss.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("REPROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.REPROAD = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPSALUTE").FirstOrDefault().Value != null))
                        {
                            s.REPSALUTE = ppss.Descendants("REPSALUTE").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("REPSOI").FirstOrDefault().Value != null))
                        {
                            s.REPSOI = ppss.Descendants("REPSOI").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("REPSUBDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.REPSUBDISTRICT = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("REPTROK").FirstOrDefault().Value != null))
                        {
                            s.REPTROK = ppss.Descendants("REPTROK").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value != null))
                        {
                            s.RESULTDATETIME_T1 = ppss.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value != null))
                        {
                            s.RESULTDATETIME_T2 = ppss.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value;
                        }
                        if ((ppss.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value != null))
                        {
                            s.RESULTDATETIME_T3 = ppss.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("SD16NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD16NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD40NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD40NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43BOOKNO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD43BOOKNO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD43NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43YEAR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD43YEAR = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD4NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD4NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD5NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SD5NO = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SECTION_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SELECTIONDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONLASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SELECTIONLASTUPDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONREMARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SELECTIONREMARK = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SELECTIONRESULTFLAG = char.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.SEND_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("STARTWORKDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.STARTWORKDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("STATUS").FirstOrDefault().Value != null))
                        {
                            s.STATUS = ppss.Descendants("STATUS").FirstOrDefault().Value;
                        }
                        // TEAM_ID is parsed to a number, so the stored value turns back into plain
                        // digits. A file text of "012" is stored as 12, and a later lookup with
                        // idTeam "012" does not find it.
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.TEAM_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.UNIT_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        if ((ppss.Descendants("WORKDEPARTMENT").FirstOrDefault().Value != null))
                        {
                            s.WORKDEPARTMENT = ppss.Descendants("WORKDEPARTMENT").FirstOrDefault().Value;
                        }
                        cvtStr = ppss.Descendants("WORKLABEL").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            s.WORKLABEL = Convert.ToChar(cvtStr);
                            cvtStr = "";
                        }
                        // Saved at once, so a second Selection element in the same file with the
                        // same identification, team and person type finds this row. That element
                        // replaces it only if its last-update time is not earlier than this one's.
                        connection.Add(s);
                        connection.SaveChanges();
                    }
                }
                //SELECTION_AGREEIN
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_AGREEIN")
                                           select selec).ToList())
                {
                    // Agreement rows are keyed by identification and the date in DateS, which is
                    // the SELECTIONDATE of the last Selection element, not this element's own
                    // date. The element must carry an IDENTIFICATION tag, or reading Value throws.
                    IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                    // DateS is compared for exact equality with the stored SELECTIONDATE, so a
                    // stored value that differs only in its time of day does not match.
                    sa = connection.SELECTION_AGREEINs.Where(xdata => xdata.IDENTIFICATION == IDENTIFICATIONNUMBER && xdata.SELECTIONDATE.Value == DateTime.Parse(DateS)).FirstOrDefault();
                    if (IDENTIFICATIONNUMBER != null)
                    {
                        if (sa == null)
                        {
                            // A new agreement row takes its ID from the file rather than a
                            // generated one. An empty ID tag leaves the entity default.
                            _f = new SELECTION_AGREEIN();
                            cvtStr = ppss.Descendants("ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                _f.ID = Convert.ToInt64(cvtStr);
                                cvtStr = "";
                            }
                            _f.IDENTIFICATION = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                            // SECTION_ID has no empty test, so an empty or missing tag throws and
                            // ends the import here.
                            _f.SECTION_ID = Convert.ToInt64(ppss.Descendants("SECTION_ID").FirstOrDefault().Value);
                            cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                _f.SELECTIONDATE = DateTime.Parse(cvtStr);
                                cvtStr = "";
                            }
                            cvtStr = ppss.Descendants("SENDHELP_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                _f.SENDHELP_ID = Convert.ToInt64(cvtStr);
                                cvtStr = "";
                            }
                            cvtStr = ppss.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                _f.UNIT_ID = Convert.ToInt64(cvtStr);
                                cvtStr = "";
                            }
                            connection.Add(_f);
                            connection.SaveChanges();
                        }
                        else
                        {
                            // The identification is rewritten with the value it was matched on,
                            // and the stored ID is not touched. SECTION_ID, the date, SENDHELP_ID
                            // and UNIT_ID come from the file.
                            sa.IDENTIFICATION = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                            sa.SECTION_ID = Convert.ToInt64(ppss.Descendants("SECTION_ID").FirstOrDefault().Value);
                            cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                // When the element's SELECTIONDATE differs from DateS, the row
                                // moves to the element's date. A later import keyed on the old
                                // date will not find the row and will insert another one.
                                sa.SELECTIONDATE = DateTime.Parse(cvtStr);
                                cvtStr = "";
                            }
                            cvtStr = ppss.Descendants("SENDHELP_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                sa.SENDHELP_ID = Convert.ToInt64(cvtStr);
                                cvtStr = "";
                            }
                            cvtStr = ppss.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "")
                            {
                                sa.UNIT_ID = Convert.ToInt64(cvtStr);
                                cvtStr = "";
                            }
                            // Each agreement row is saved on its own, as in the Selection section.
                            connection.Add(sa);
                            connection.SaveChanges();
                        }
                    }
                }
                //SELECTION_BLACKLABEL
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_BLACKLABEL")
                                           select selec).ToList())
                {
                    // The match is on date and team, taken from the Selection section, and on the
                    // element's own district, so each district's row is inserted or updated apart.
                    _fblk = connection.SELECTION_BLACKLABELs.Where(xdata => xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.TEAM_ID.ToString() == idTeam && xdata.DISTRICT.ToString() == ppss.Descendants("DISTRICT").FirstOrDefault().Value).FirstOrDefault();
                    if (_fblk == null)
                    {
                        // An empty table gives 0, and the zero test then starts the IDs at 1.
                        idm = connection.SELECTION_BLACKLABELs.Select(ss => (long?)ss.ID).Max() ?? 0;
                        if (idm == 0)
                        {
                            idn = 1;
                        }
                        else
                        {
                            // Otherwise the ID is one more than the stored maximum, so a maximum
                            // of 41 gives 42. The maximum is parsed as an int, so a stored maximum
                            // above 2,147,483,647 throws OverflowException.
                            idn = int.Parse(idm.ToString()) + 1;
                        }
                        blk = new SELECTION_BLACKLABEL();
                        // The file's ID is not read here. The row is saved before the next
                        // element, so the next maximum includes it and IDs stay distinct within
                        // one import.
                        blk.ID = idn;
                        cvtStr = ppss.Descendants("AMOUNT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            blk.AMOUNT = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            // DATETIME comes from the element, while the lookup matched on DateS.
                            // When the two differ, the next import with the same DateS will not
                            // find this row and inserts another.
                            blk.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            blk.DISTRICT = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            blk.PROVINCE = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            blk.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(blk);
                        connection.SaveChanges();
                    }
                    else
                    {
                        // The update keeps the stored ID and overwrites only the fields whose tags
                        // are not empty.
                        cvtStr = ppss.Descendants("AMOUNT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fblk.AMOUNT = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fblk.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fblk.DISTRICT = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fblk.PROVINCE = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fblk.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(_fblk);
                        connection.SaveChanges();
                    }
                }
                //SELECTION_NODISTRICT
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_NODISTRICT")
                                           select selec).ToList())
                {
                    // Like the black-label section, the match is on date and team and on the
                    // element's own sub-district, so each sub-district keeps its row.
                    nd_db = connection.SELECTION_NODISTRICTs.Where(xdata => xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.TEAM_ID.ToString() == idTeam && xdata.SUBDISTRICT_ID.ToString() == ppss.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value).FirstOrDefault();
                    if (nd_db == null)
                    {
                        nd = new SELECTION_NODISTRICT();
                        // This table takes its ID from the file rather than from the stored
                        // maximum. An empty ID tag leaves the entity default.
                        cvtStr = ppss.Descendants("ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.DISTRICT_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("NO_SELECTION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.NO_SELECTION = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.PROVINCE_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        // SUBDISTRICT_ID is parsed to a number, so the text the next lookup
                        // compares with is the number's plain digits. "0042" in the file is stored
                        // as 42 and compares as "42".
                        cvtStr = ppss.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.SUBDISTRICT_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd.TEAM_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(nd);
                        // Saved per element, so a second element for the same sub-district in this
                        // file finds this row and updates it.
                        connection.SaveChanges();
                    }
                    else
                    {
                        // The stored row keeps its ID, and the fields below replace its values
                        // only when their tags are not empty.
                        cvtStr = ppss.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd_db.DISTRICT_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd_db.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("NO_SELECTION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd_db.NO_SELECTION = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd_db.PROVINCE_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd_db.SUBDISTRICT_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            nd_db.TEAM_ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(nd_db);
                        connection.SaveChanges();
                    }
                }
                //############ SELECTION_REDLABEL
                var getd = from xdata in connection.SELECTION_REDLABELs where xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.TEAM_ID.ToString() == idTeam select xdata;
                // Red labels are replaced as a set. Every stored row for the DateS day and the
                // idTeam team is deleted first, then each SELECTION_REDLABEL element is inserted
                // anew. The deletion also runs when the file has no red-label elements, which
                // leaves that team's day with none.
                var sss = getd.ToList();
                if (sss.Count > 0)
                {
                    // Each row is deleted through its own query by ID and saved at once. Two
                    // stored rows with IDs 3 and 5 give two queries, two deletes and two saves.
                    foreach (var item in sss)
                    {
                        var sqlDel = from xdata in connection.SELECTION_REDLABELs where xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.TEAM_ID.ToString() == idTeam && xdata.ID.ToString() == item.ID.ToString() select xdata;
                        var ssmt = sqlDel.ToList();
                        connection.Delete(ssmt);
                        connection.SaveChanges();
                    }
                }

                // This loop runs after the deletion has been saved, so each maximum ID is read
                // from the rows left behind, which include other days and other teams.
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_REDLABEL")
                                           select selec).ToList())
                {
                    // The maximum is read again for every element after the previous commit, so
                    // new rows get consecutive IDs: with a stored maximum of 7, three elements get
                    // 8, 9 and 10. An empty table gives 0, so the first ID is 1.
                    idr = connection.SELECTION_REDLABELs.Select(ss => (long?)ss.ID).Max() ?? 0;
                    if (idr == 0)
                    {
                        idm = 1;
                    }
                    else
                    {
                        idm = int.Parse(idr.ToString()) + 1;
                    }
                    rl = new SELECTION_REDLABEL();
                    rl.ID = idm;
                    // CONFIRM keeps the first character of its text, and an empty tag leaves it
                    // unset.
                    cvtStr = ppss.Descendants("CONFIRM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        rl.CONFIRM = cvtStr[0];
                        cvtStr = "";
                    }
                    // These seven fields have no empty test. Each tag must be present and hold a
                    // number, or a date for DATETIME, or the import stops with the exception after
                    // the deletion above has already been saved.
                    rl.AMOUNT = Convert.ToInt64(ppss.Descendants("AMOUNT").FirstOrDefault().Value.ToString());
                    // The stored DATETIME is the element's own value. A deletion on a later
                    // import, which matches DateS, removes this row only if the two are equal.
                    rl.DATETIME = DateTime.Parse(ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString());
                    rl.DISTRICT_ID = Convert.ToInt64(ppss.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString());
                    rl.DUTY_ID = Convert.ToInt64(ppss.Descendants("DUTY_ID").FirstOrDefault().Value.ToString());
                    rl.PROVINCE_ID = Convert.ToInt64(ppss.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString());
                    rl.SECTION_ID = Convert.ToInt64(ppss.Descendants("SECTION_ID").FirstOrDefault().Value.ToString());
                    rl.TEAM_ID = Convert.ToInt64(ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString());
                    cvtStr = ppss.Descendants("UNITSELECTION_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        rl.UNITSELECTION_ID = Convert.ToInt64(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        rl.SEND_ID = Convert.ToInt64(cvtStr);
                        cvtStr = "";
                    }
                    connection.Add(rl);
                    connection.SaveChanges();
                }

                //#epic3
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_RESULT")
                                           select selec).ToList())
                {
                    // Results are keyed by identification and the DateS date, with no team in the
                    // key. A result for the same person and day in another team's file therefore
                    // updates this row.
                    IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                    _fsr = connection.SELECTION_RESULTs.Where(xdata => xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.IDENTIFICATION == IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (_fsr == null)
                    {
                        sr = new SELECTION_RESULT();
                        // A new result row takes its ID from the file, and an empty ID tag leaves
                        // the entity default.
                        cvtStr = ppss.Descendants("ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.ID = Convert.ToInt64(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.IDENTIFICATION = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("LASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.LASTUPDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("LENGTHTIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.LENGTHTIME = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MARK_LODYON").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.MARK_LODYON = cvtStr[0];
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PREMISE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.PREMISE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("QUALIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.QUALIFICATION = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.SD43NO = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sr.SELECTIONDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(sr);
                        // Saved at once, so a second result for the same person in this file finds
                        // this row and updates it.
                        connection.SaveChanges();
                    }
                    else
                    {
                        cvtStr = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.IDENTIFICATION = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            // Writing the element's DATETIME can move the row away from the DateS
                            // date it was found on, and a later import keyed on that date will
                            // then insert a new row.
                            _fsr.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("LASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.LASTUPDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("LENGTHTIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.LENGTHTIME = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MARK_LODYON").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.MARK_LODYON = cvtStr[0];
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PREMISE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.PREMISE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("QUALIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.QUALIFICATION = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.SD43NO = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fsr.SELECTIONDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(_fsr);
                        connection.SaveChanges();
                    }
                }

                //#epic4
                var getsSteTeam = from xdata in connection.SELECTION_TEAMs where xdata.SELECTIONYEAR.Value == DateTime.Parse(DateS) && xdata.IDTEAMSELECTION.ToString() == idTeam select xdata;
                // Team rows are replaced like red labels. Rows whose SELECTIONYEAR equals the
                // DateS date exactly and whose IDTEAMSELECTION prints as idTeam are deleted, with
                // one save per row, before any element is inserted.
                var _dsteam = getsSteTeam.ToList();
                if (_dsteam.Count > 0)
                {
                    foreach (var item in _dsteam)
                    {
                        // Each pass filters again by the row's ID as text, so one stored row is
                        // deleted and saved per pass.
                        var sqlDel = from xdata in connection.SELECTION_TEAMs where xdata.SELECTIONYEAR.Value == DateTime.Parse(DateS) && xdata.IDTEAMSELECTION.ToString() == idTeam && xdata.ID.ToString() == item.ID.ToString() select xdata;
                        var ssmt = sqlDel.ToList();
                        connection.Delete(ssmt);
                        connection.SaveChanges();
                    }
                }
                // Each new team row takes the stored maximum ID plus one, read after the previous
                // save. With rows 1 to 9 stored, two elements get 10 and 11.
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_TEAM")
                                           select selec).ToList())
                {
                    // The cast to long? makes Max over an empty table return null instead of
                    // throwing, and ?? turns that null into 0.
                    xp = connection.SELECTION_TEAMs.Select(ss => (long?)ss.ID).Max() ?? 0;
                    if (xp == 0)
                    {
                        sp = 1;
                    }
                    else
                    {
                        sp = int.Parse(xp.ToString()) + 1;
                    }
                    ste = new SELECTION_TEAM();
                    cvtStr = ppss.Descendants("ARMY").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.ARMY = cvtStr;
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.DISTRICT_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    ste.ID = sp;

                    cvtStr = ppss.Descendants("IDTEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        // IDTEAMSELECTION is the field the deletion matches against idTeam. A row
                        // stored here with another team number is not removed by a later import
                        // for this team.
                        ste.IDTEAMSELECTION = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("JTB_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.JTB_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("NAMETEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.NAMETEAMSELECTION = cvtStr;
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("NOTEAM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.NOTEAM = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("PROVINCE_CID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.PROVINCE_CID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    // SELECTIONYEAR is stored as a full date from the element, and the deletion on
                    // the next import compares it exactly with DateS.
                    cvtStr = ppss.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.SELECTIONYEAR = DateTime.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = ppss.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        ste.SUBDISTRICT_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    connection.Add(ste);
                    connection.SaveChanges();
                }

                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTION_TIME")
                                           select selec).ToList())
                {
                    // Each element overwrites DateS with its own SELECTIONDATE, so from here on
                    // DateS no longer holds the Selection date. When the file has SELECTION_TIME
                    // elements, SELECTIONDATA and PERSONALSELECTION below use the date of the last
                    // one.
                    DateS = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value;
                    // Time rows are keyed by date alone, with no team, so one stored row per date
                    // is found and updated whichever team's file is imported.
                    st = connection.SELECTION_TIMEs.Where(xdata => xdata.SELECTIONDATE.Value == DateTime.Parse(DateS)).FirstOrDefault();
                    if (st == null)
                    {
                        // An empty table gives 0, so the first ID is 1. Otherwise the new ID is
                        // the maximum plus one.
                        ids = connection.SELECTION_TIMEs.Select(ss => (long?)ss.ID).Max() ?? 0;
                        if (ids == 0)
                        {
                            n = 1;
                        }
                        else
                        {
                            n = int.Parse(ids.ToString()) + 1;
                        }
                        _fst = new SELECTION_TIME();
                        cvtStr = ppss.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.DISTRICT = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        _fst.ID = n;
                        cvtStr = ppss.Descendants("PROVICE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.PROVICE = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.SELECTIONDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // Start and end times are stored as text without parsing, so their form is
                        // whatever the file holds.
                        cvtStr = ppss.Descendants("TIMEEND_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.TIMEEND_T1 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMEEND_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.TIMEEND_T2 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMEEND_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.TIMEEND_T3 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMESTART_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.TIMESTART_T1 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMESTART_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.TIMESTART_T2 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMESTART_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.TIMESTART_T3 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("WORKTIMEEND").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.WORKTIMEEND = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("WORKTIMESTART").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _fst.WORKTIMESTART = cvtStr;
                            cvtStr = "";
                        }
                        connection.Add(_fst);
                        connection.SaveChanges();
                    }
                    else
                    {
                        // The update writes back SELECTIONDATE, which equals the date the row was
                        // matched on, so the row stays under the same key.
                        cvtStr = ppss.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.DISTRICT = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVICE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.PROVICE = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.SELECTIONDATE = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMEEND_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.TIMEEND_T1 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMEEND_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.TIMEEND_T2 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMEEND_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.TIMEEND_T3 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMESTART_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.TIMESTART_T1 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMESTART_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.TIMESTART_T2 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIMESTART_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.TIMESTART_T3 = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("WORKTIMEEND").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.WORKTIMEEND = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("WORKTIMESTART").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            st.WORKTIMESTART = cvtStr;
                            cvtStr = "";
                        }
                        connection.Add(st);
                        connection.SaveChanges();
                    }
                }

                //#epic5
                foreach (XElement ppss in (from selec in doc.Root.Elements("SELECTIONDATA")
                                           select selec).ToList())
                {
                    // Matched on the SELECTION_TIME date, the Selection team and the element's own
                    // place, so each place of a team's day keeps its row.
                    var getsds = from xdata in connection.SELECTIONDATa where xdata.DATETIME.Value == DateTime.Parse(DateS) && xdata.TEAM_ID.ToString() == idTeam && xdata.PLACE == ppss.Descendants("PLACE").FirstOrDefault().Value select xdata;
                    // PLACE is compared as text, so the spelling, case and spaces must equal the
                    // stored value for the row to be found.
                    asd = getsds.FirstOrDefault();
                    if (asd == null)
                    {
                        // IDX is generated from the stored maximum, with the same empty-table
                        // start and overflow limit as the other generated IDs.
                        idx = connection.SELECTIONDATa.Select(ss => (long?)ss.IDX).Max() ?? 0;
                        if (idx == 0)
                        {
                            idx = 1;
                        }
                        else
                        {
                            idx = int.Parse(idx.ToString()) + 1;
                        }
                        // Fields whose tags are empty keep the entity defaults, and TEAM_ID is
                        // parsed to a number.
                        sd = new SELECTIONDATum();
                        cvtStr = ppss.Descendants("AMPHUR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.AMPHUR = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.DISTRICT = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("HOMENO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.HOMENO = cvtStr;
                            cvtStr = "";
                        }
                        // IDX is set from the generated value, and no IDX tag in the element is
                        // read.
                        sd.IDX = idx;
                        cvtStr = ppss.Descendants("MARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.MARK = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MOO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.MOO = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PLACE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.PLACE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("POSTCODE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.POSTCODE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.PROVINCE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("ROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.ROAD = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SOI").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.SOI = cvtStr;
                            cvtStr = "";
                        }
                        // The row stores the element's TEAM_ID, while the lookup used idTeam from
                        // the Selection section. When they differ, the next import inserts another
                        // row for the same place.
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.TIME = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TROK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            sd.TROK = cvtStr;
                            cvtStr = "";
                        }
                        if (sd != null)
                        {
                            connection.Add(sd);
                            connection.SaveChanges();
                        }
                    }
                    else
                    {
                        // The stored IDX stays as it is, and the rest is overwritten from the tags
                        // that are not empty.
                        cvtStr = ppss.Descendants("AMPHUR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.AMPHUR = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.DATETIME = DateTime.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.DISTRICT = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("HOMENO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.HOMENO = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.MARK = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("MOO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.MOO = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PLACE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.PLACE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("POSTCODE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.POSTCODE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.PROVINCE = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("ROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.ROAD = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SOI").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.SOI = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.TIME = cvtStr;
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TROK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asd.TROK = cvtStr;
                            cvtStr = "";
                        }
                        connection.Add(asd);
                        connection.SaveChanges();
                    }
                }

                //#epic6
                foreach (XElement ppss in (from selec in doc.Root.Elements("PERSONALSELECTION")
                                           select selec).ToList())
                {
                    IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                    // The stored SELECTIONYEAR text is compared with the year of DateS written as
                    // digits: a DateS that parses to a day in 2024 matches "2024". DateTime.Year
                    // is a Gregorian year whatever calendar the culture uses, so a year stored in
                    // another reckoning does not match.
                    pe = connection.PERSONALSELECTIONs.Where(xdata => xdata.SELECTIONYEAR == DateTime.Parse(DateS).Year.ToString() && xdata.IDENTIFICATION == IDENTIFICATIONNUMBER && xdata.TEAM_ID.ToString() == idTeam).FirstOrDefault();
                    if (pe == null)
                    {
                        // An empty table counts as a maximum of 0. A maximum of 0 gives 1, and
                        // anything else gives the maximum plus one.
                        idp = connection.PERSONALSELECTIONs.Select(ss => (long?)ss.ID).Max() ?? 0;
                        if (idp == 0)
                        {
                            idp = 1;
                        }
                        else
                        {
                            idp = int.Parse(idp.ToString()) + 1;
                        }
                        asp = new PERSONALSELECTION();
                        cvtStr = ppss.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.DUTY_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        asp.ID = idp;
                        // Identification, ID number and names are copied without an empty test. An
                        // empty tag stores an empty string, and a missing tag throws.
                        asp.IDENTIFICATION = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        asp.IDNO = ppss.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        asp.PERSONALS_LASTNAME = ppss.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        asp.PERSONALS_NAME = ppss.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();
                        cvtStr = ppss.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.POSITION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.POSITIONTEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.RANK_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.SECTION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // SELECTIONYEAR is stored as the file's text, not derived from DateS, so
                        // the next lookup finds this row only if that text equals the DateS year
                        // as digits.
                        asp.SELECTIONYEAR = ppss.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            asp.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(asp);
                        connection.SaveChanges();
                    }
                    else
                    {
                        cvtStr = ppss.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.DUTY_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        // In the update, these unguarded fields overwrite the stored text even
                        // with empty strings, while the guarded numbers keep their stored values
                        // when a tag is empty.
                        pe.IDENTIFICATION = ppss.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        pe.IDNO = ppss.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        pe.PERSONALS_LASTNAME = ppss.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        pe.PERSONALS_NAME = ppss.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();
                        cvtStr = ppss.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.POSITION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.POSITIONTEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.RANK_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.SECTION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        pe.SELECTIONYEAR = ppss.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = ppss.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            pe.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(pe);
                        connection.SaveChanges();
                    }
                }

                //#epic7
                foreach (XElement ppss in (from selec in doc.Root.Elements("Registration")
                                           select selec).ToList())
                {
                    // Registrations are keyed by identification number alone and are only
                    // inserted. When a row already exists, the element is passed over and nothing
                    // beyond the key is read from it.
                    IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                    rg = connection.REGISTRATIONs.Where(xdata => xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (rg == null && rg == null)
                    {
                        arg = new REGISTRATION();
                        // The ID comes from the file as text and is stored unchanged.
                        arg.ID = ppss.Descendants("ID").FirstOrDefault().Value;
                        arg.IDENTIFICATIONNUMBER = ppss.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        arg.WRITTENLOCATION = ppss.Descendants("WRITTENLOCATION").FirstOrDefault().Value;
                        // WRITTENDATE, CREATEDATE and BIRTHDATE are parsed without an empty test,
                        // so each must hold a date the current culture reads, or the import stops
                        // here.
                        arg.WRITTENDATE = DateTime.Parse(ppss.Descendants("WRITTENDATE").FirstOrDefault().Value);
                        // ISACTIVE is set to '1' for every imported registration, and no ISACTIVE
                        // tag is read from the file.
                        arg.ISACTIVE = '1';
                        arg.CREATEDATE = DateTime.Parse(ppss.Descendants("CREATEDATE").FirstOrDefault().Value);
                        arg.SALUTATION = ppss.Descendants("SALUTATION").FirstOrDefault().Value;
                        arg.FIRSTNAME = ppss.Descendants("FIRSTNAME").FirstOrDefault().Value;
                        arg.LASTNAME = ppss.Descendants("LASTNAME").FirstOrDefault().Value;
                        arg.BIRTHDATE = DateTime.Parse(ppss.Descendants("BIRTHDATE").FirstOrDefault().Value);
                        arg.ZODIAC = ppss.Descendants("ZODIAC").FirstOrDefault().Value;
                        arg.SECTION = ppss.Descendants("SECTION").FirstOrDefault().Value;
                        arg.CASENO = ppss.Descendants("CASENO").FirstOrDefault().Value;
                        arg.FATHERNATIONALITY = ppss.Descendants("FATHERNATIONALITY").FirstOrDefault().Value;
                        arg.MOTHERNATIONALITY = ppss.Descendants("MOTHERNATIONALITY").FirstOrDefault().Value;
                        // Address parts here are copied as text, so empty tags store empty strings
                        // and codes keep their leading zeros, unlike the numeric address codes of
                        // the Selection rows.
                        arg.HOMENO = ppss.Descendants("HOMENO").FirstOrDefault().Value;
                        arg.MOO = ppss.Descendants("MOO").FirstOrDefault().Value;
                        arg.TROK = ppss.Descendants("TROK").FirstOrDefault().Value;
                        arg.SOI = ppss.Descendants("SOI").FirstOrDefault().Value;
                        arg.ROAD = ppss.Descendants("ROAD").FirstOrDefault().Value;
                        arg.SUBDISTRICT = ppss.Descendants("SUBDISTRICT").FirstOrDefault().Value;
                        arg.DISTRICT = ppss.Descendants("DISTRICT").FirstOrDefault().Value;
                        arg.CITY = ppss.Descendants("CITY").FirstOrDefault().Value;
                        arg.POSTALCODE = ppss.Descendants("POSTALCODE").FirstOrDefault().Value;
                        arg.REPIDCARDNO = ppss.Descendants("REPIDCARDNO").FirstOrDefault().Value;
                        arg.REPFIRSTNAME = ppss.Descendants("REPFIRSTNAME").FirstOrDefault().Value;
                        arg.REPLASTNAME = ppss.Descendants("REPLASTNAME").FirstOrDefault().Value;
                        arg.REPFATHERNAME = ppss.Descendants("REPFATHERNAME").FirstOrDefault().Value;
                        arg.REPFATHERLASTNAME = ppss.Descendants("REPFATHERLASTNAME").FirstOrDefault().Value;
                        arg.REPMOTHERNAME = ppss.Descendants("REPMOTHERNAME").FirstOrDefault().Value;
                        arg.REPMOTHERLASTNAME = ppss.Descendants("REPMOTHERLASTNAME").FirstOrDefault().Value;
                        arg.REPFATHERSALUTE = ppss.Descendants("REPFATHERSALUTE").FirstOrDefault().Value;
                        arg.REPMOTHERSALUTE = ppss.Descendants("REPMOTHERSALUTE").FirstOrDefault().Value;
                        arg.REPNATIONALITY = ppss.Descendants("REPNATIONALITY").FirstOrDefault().Value;
                        arg.REPHOMENO = ppss.Descendants("REPHOMENO").FirstOrDefault().Value;
                        arg.REPROAD = ppss.Descendants("REPROAD").FirstOrDefault().Value;
                        arg.REPTROK = ppss.Descendants("REPTROK").FirstOrDefault().Value;
                        arg.REPMOO = ppss.Descendants("REPMOO").FirstOrDefault().Value;
                        arg.REPSOI = ppss.Descendants("REPSOI").FirstOrDefault().Value;
                        arg.REPSUBDISTRICT = ppss.Descendants("REPSUBDISTRICT").FirstOrDefault().Value;
                        arg.REPDISTRICT = ppss.Descendants("REPDISTRICT").FirstOrDefault().Value;
                        arg.REPCITY = ppss.Descendants("REPCITY").FirstOrDefault().Value;
                        arg.REPPOSTALCODE = ppss.Descendants("REPPOSTALCODE").FirstOrDefault().Value;
                        arg.REPRELATION = ppss.Descendants("REPRELATION").FirstOrDefault().Value;
                        arg.REPPAKKHAM = ppss.Descendants("REPPAKKHAM").FirstOrDefault().Value;
                        arg.REPNATIONALITY = ppss.Descendants("REPNATIONALITY").FirstOrDefault().Value;
                        arg.REPSALUTE = ppss.Descendants("REPSALUTE").FirstOrDefault().Value;
                        arg.CENSUSHOMENO = ppss.Descendants("CENSUSHOMENO").FirstOrDefault().Value;
                        arg.CENSUSMOO = ppss.Descendants("CENSUSMOO").FirstOrDefault().Value;
                        arg.CENSUSTROK = ppss.Descendants("CENSUSTROK").FirstOrDefault().Value;
                        arg.CENSUSSOI = ppss.Descendants("CENSUSSOI").FirstOrDefault().Value;
                        arg.CENSUSROAD = ppss.Descendants("CENSUSROAD").FirstOrDefault().Value;
                        arg.CENSUSSUBDISTRICT = ppss.Descendants("CENSUSSUBDISTRICT").FirstOrDefault().Value;
                        arg.CENSUSDISTRICT = ppss.Descendants("CENSUSDISTRICT").FirstOrDefault().Value;
                        arg.CENSUSCITY = ppss.Descendants("CENSUSCITY").FirstOrDefault().Value;
                        arg.CENSUSPOSTALCODE = ppss.Descendants("CENSUSPOSTALCODE").FirstOrDefault().Value;
                        arg.USEDCENSUS = ppss.Descendants("USEDCENSUS").FirstOrDefault().Value;
                        arg.PK14 = ppss.Descendants("PK14").FirstOrDefault().Value;
                        arg.FATHERHOMENO = ppss.Descendants("FATHERHOMENO").FirstOrDefault().Value;
                        arg.FATHERMOO = ppss.Descendants("FATHERMOO").FirstOrDefault().Value;
                        arg.FATHERTROK = ppss.Descendants("FATHERTROK").FirstOrDefault().Value;
                        arg.FATHERSOI = ppss.Descendants("FATHERSOI").FirstOrDefault().Value;
                        arg.FATHERROAD = ppss.Descendants("FATHERROAD").FirstOrDefault().Value;
                        arg.FATHERSUBDISTRICT = ppss.Descendants("FATHERSUBDISTRICT").FirstOrDefault().Value;
                        arg.FATHERDISTRICT = ppss.Descendants("FATHERDISTRICT").FirstOrDefault().Value;
                        arg.FATHERCITY = ppss.Descendants("FATHERCITY").FirstOrDefault().Value;
                        arg.FATHERPOSTALCODE = ppss.Descendants("FATHERPOSTALCODE").FirstOrDefault().Value;
                        arg.MOTHERHOMENO = ppss.Descendants("MOTHERHOMENO").FirstOrDefault().Value;
                        arg.MOTHERMOO = ppss.Descendants("MOTHERMOO").FirstOrDefault().Value;
                        arg.MOTHERTROK = ppss.Descendants("MOTHERTROK").FirstOrDefault().Value;
                        arg.MOTHERSOI = ppss.Descendants("MOTHERSOI").FirstOrDefault().Value;
                        arg.MOTHERROAD = ppss.Descendants("MOTHERROAD").FirstOrDefault().Value;
                        arg.MOTHERSUBDISTRICT = ppss.Descendants("MOTHERSUBDISTRICT").FirstOrDefault().Value;
                        arg.MOTHERDISTRICT = ppss.Descendants("MOTHERDISTRICT").FirstOrDefault().Value;
                        arg.MOTHERCITY = ppss.Descendants("MOTHERCITY").FirstOrDefault().Value;
                        arg.MOTHERPOSTALCODE = ppss.Descendants("MOTHERPOSTALCODE").FirstOrDefault().Value;
                        arg.RELIGIOUS = ppss.Descendants("RELIGIOUS").FirstOrDefault().Value;
                        arg.FATHERNAME = ppss.Descendants("FATHERNAME").FirstOrDefault().Value;
                        arg.MOTHERNAME = ppss.Descendants("MOTHERNAME").FirstOrDefault().Value;
                        arg.IDCARDNO = ppss.Descendants("IDCARDNO").FirstOrDefault().Value;
                        arg.IDCARDISSUEBY = ppss.Descendants("IDCARDISSUEBY").FirstOrDefault().Value;
                        // An empty IDCARDISSUEDATE, as the export writes for a card with no
                        // issue date, leaves the date unset. INPUTSTART and REPORTTODATETIME
                        // below do the same.
                        if ((ppss.Descendants("IDCARDISSUEDATE").FirstOrDefault().Value != ""))
                        {
                            arg.IDCARDISSUEDATE = DateTime.Parse(ppss.Descendants("IDCARDISSUEDATE").FirstOrDefault().Value);
                        }
                        arg.BIRTHCERTNO = ppss.Descendants("BIRTHCERTNO").FirstOrDefault().Value;
                        arg.BIRTHCERTLOCATION = ppss.Descendants("BIRTHCERTLOCATION").FirstOrDefault().Value;
                        // ISSECTION13_3 is likewise set to '1' for every imported registration.
                        arg.ISSECTION13_3 = '1';
                        arg.INPUTBY = ppss.Descendants("INPUTBY").FirstOrDefault().Value;
                        if ((ppss.Descendants("INPUTSTART").FirstOrDefault().Value != ""))
                        {
                            arg.INPUTSTART = DateTime.Parse(ppss.Descendants("INPUTSTART").FirstOrDefault().Value);
                        }
                        if (Convert.ToString(ppss.Descendants("REPORTTODATETIME").FirstOrDefault().Value) != "")
                        {
                            arg.REPORTTODATETIME = DateTime.Parse(ppss.Descendants("REPORTTODATETIME").FirstOrDefault().Value);
                        }
                        arg.FATHERSALUTE = ppss.Descendants("FATHERSALUTE").FirstOrDefault().Value;
                        arg.MOTHERSALUTE = ppss.Descendants("MOTHERSALUTE").FirstOrDefault().Value;
                        arg.FATHERFIRSTNAME = ppss.Descendants("FATHERFIRSTNAME").FirstOrDefault().Value;
                        arg.FATHERLASTNAME = ppss.Descendants("FATHERLASTNAME").FirstOrDefault().Value;
                        arg.MOTHERFIRSTNAME = ppss.Descendants("MOTHERFIRSTNAME").FirstOrDefault().Value;
                        arg.MOTHERLASTNAME = ppss.Descendants("MOTHERLASTNAME").FirstOrDefault().Value;
                        arg.SELFNATIONALITY = ppss.Descendants("SELFNATIONALITY").FirstOrDefault().Value;
                        arg.REPFATHERNAME = ppss.Descendants("REPFATHERNAME").FirstOrDefault().Value;
                        arg.REPFATHERLASTNAME = ppss.Descendants("REPFATHERLASTNAME").FirstOrDefault().Value;
                        arg.REPMOTHERNAME = ppss.Descendants("REPMOTHERNAME").FirstOrDefault().Value;
                        arg.REPMOTHERLASTNAME = ppss.Descendants("REPMOTHERLASTNAME").FirstOrDefault().Value;
                        arg.REPFATHERSALUTE = ppss.Descendants("REPFATHERSALUTE").FirstOrDefault().Value;
                        arg.REPMOTHERSALUTE = ppss.Descendants("REPMOTHERSALUTE").FirstOrDefault().Value;
                        arg.REPNATIONALITY = ppss.Descendants("REPNATIONALITY").FirstOrDefault().Value;
                        arg.REPSALUTE = ppss.Descendants("REPSALUTE").FirstOrDefault().Value;
                        // Each registration is saved on its own, so a second element with the same
                        // identification later in the file finds this row and is passed over.
                        connection.Add(arg);
                        connection.SaveChanges();
                    }
                }

                //#epic8
                foreach (XElement ppss in (from selec in doc.Root.Elements("SD1")
                                           select selec).ToList())
                {
                    // SD1 rows are keyed by registration ID and, like registrations, are only
                    // inserted. Their tags carry an 's' prefix, and a tag missing under that name
                    // makes Value throw.
                    IDENTIFICATIONNUMBER = ppss.Descendants("sREGISTRATIONID").FirstOrDefault().Value;
                    rsd1 = connection.SD1.Where(xdata => xdata.REGISTRATIONID == IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (rsd1 == null && rsd1 == null)
                    {
                        sd1 = new SD1();
                        sd1.REGISTRATIONID = ppss.Descendants("sREGISTRATIONID").FirstOrDefault().Value;
                        sd1.EDUCATION = ppss.Descendants("sEDUCATION").FirstOrDefault().Value;
                        sd1.SKILL = ppss.Descendants("sSKILL").FirstOrDefault().Value;
                        sd1.OCCUPATION = ppss.Descendants("sOCCUPATION").FirstOrDefault().Value;
                        sd1.FLAW = ppss.Descendants("sFLAW").FirstOrDefault().Value;
                        sd1.FATHERNATIONALITY = ppss.Descendants("sFATHERNATIONALITY").FirstOrDefault().Value;
                        sd1.PHONENUMBER = ppss.Descendants("sPHONENUMBER").FirstOrDefault().Value;
                        // RUNNINGNO, CREATEDATE and NOSD9 are set only when their text is not
                        // empty. The other fields take their text as it is, empty strings
                        // included.
                        if (ppss.Descendants("sRUNNINGNO").FirstOrDefault().Value.ToString() != "")
                        {
                            sd1.RUNNINGNO = long.Parse(ppss.Descendants("sRUNNINGNO").FirstOrDefault().Value);
                        }
                        sd1.RELIGIOUS = ppss.Descendants("sRELIGIOUS").FirstOrDefault().Value;
                        // IDX and ID are copied from the file as text, and no ID is generated for
                        // this table.
                        sd1.IDX = ppss.Descendants("sIDX").FirstOrDefault().Value;
                        sd1.ID = ppss.Descendants("sID").FirstOrDefault().Value;
                        if (ppss.Descendants("sCREATEDATE").FirstOrDefault().Value.ToString() != "")
                        {
                            sd1.CREATEDATE = DateTime.Parse(ppss.Descendants("sCREATEDATE").FirstOrDefault().Value);
                        }
                        if (ppss.Descendants("sNOSD9").FirstOrDefault().Value.ToString() != "")
                        {
                            sd1.NOSD9 = long.Parse(ppss.Descendants("sNOSD9").FirstOrDefault().Value);
                        }
                        sd1.PHONEMOBILE = ppss.Descendants("sPHONEMOBILE").FirstOrDefault().Value;
                        sd1.MATHERNATIONALTITY = ppss.Descendants("sMATHERNATIONALTITY").FirstOrDefault().Value;
                        // Saved per element, so a repeated sREGISTRATIONID later in the file is
                        // passed over.
                        connection.Add(sd1);
                        connection.SaveChanges();
                    }
                }

                //#epic9
                foreach (XElement ppss in (from selec in doc.Root.Elements("EXCEPTIONAL")
                                           select selec).ToList())
                {
                    // Keyed by identification number alone and only inserted. The tags carry an
                    // 'e' prefix.
                    IDENTIFICATIONNUMBER = ppss.Descendants("eIDENTIFICATIONNUMBER").FirstOrDefault().Value;
                    ep = connection.EXCEPTIONALs.Where(xdata => xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (ep == null && ep == null)
                    {
                        aep = new EXCEPTIONAL();
                        // The highest stored IDX is found by sorting in descending order and
                        // keeping the first. FirstOrDefault gives 0 for an empty table, so the
                        // first row gets 1, and a stored maximum of 15 gives 16.
                        iexp = connection.EXCEPTIONALs.OrderByDescending(basicData => basicData.IDX).Select(basicData => basicData.IDX).FirstOrDefault();
                        iexp = int.Parse(iexp.ToString()) + 1;
                        aep.IDX = iexp;
                        aep.IDENTIFICATIONNUMBER = ppss.Descendants("eIDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        aep.TYPE = ppss.Descendants("eTYPE").FirstOrDefault().Value;
                        aep.PK14 = ppss.Descendants("ePK14").FirstOrDefault().Value;
                        // CREATEDATE and BOOKDATE must hold readable dates. The other fields are
                        // stored as text, empty strings included.
                        aep.CREATEDATE = DateTime.Parse(ppss.Descendants("eCREATEDATE").FirstOrDefault().Value);
                        aep.BOOKNUMBER = ppss.Descendants("eBOOKNUMBER").FirstOrDefault().Value;
                        aep.BOOKDATE = DateTime.Parse(ppss.Descendants("eBOOKDATE").FirstOrDefault().Value);
                        aep.BOOKTITLE = ppss.Descendants("eBOOKTITLE").FirstOrDefault().Value;
                        aep.ENDBOOKTITLE = ppss.Descendants("eENDBOOKTITLE").FirstOrDefault().Value;
                        aep.ENDBOOKNUMBER = ppss.Descendants("eENDBOOKNUMBER").FirstOrDefault().Value;
                        connection.Add(aep);
                        connection.SaveChanges();
                    }
                }

                //#epic10
                foreach (XElement ppss in (from selec in doc.Root.Elements("MARK")
                                           select selec).ToList())
                {
                    // Keyed by the mIDENTIFICATION text alone and only inserted. The tags carry an
                    // 'm' prefix.
                    IDENTIFICATIONNUMBER = ppss.Descendants("mIDENTIFICATION").FirstOrDefault().Value;
                    rm = connection.MARKs.Where(xdata => xdata.IDENTIFICATION == IDENTIFICATIONNUMBER).FirstOrDefault();
                    if (rm == null && rm == null)
                    {
                        m = new MARK();
                        // The same maximum-plus-one rule as EXCEPTIONAL, applied to ID: an empty
                        // table gives 1, and a stored maximum of 300 gives 301.
                        idxm = connection.MARKs.OrderByDescending(basicData => basicData.ID).Select(basicData => basicData.ID).FirstOrDefault();
                        idxm = int.Parse(idxm.ToString()) + 1;
                        m.ID = idxm;
                        m.IDENTIFICATION = ppss.Descendants("mIDENTIFICATION").FirstOrDefault().Value;
                        // NOSD35 is parsed with int.Parse, so it must be a whole number within the
                        // int range, and an empty text throws.
                        m.NOSD35 = int.Parse(ppss.Descendants("mNOSD35").FirstOrDefault().Value);
                        m.TIMESTART = ppss.Descendants("mTIMESTART").FirstOrDefault().Value;
                        m.TIMEEND = ppss.Descendants("mTIMEEND").FirstOrDefault().Value;
                        m.STATUSPRINT = ppss.Descendants("mSTATUSPRINT").FirstOrDefault().Value;
                        m.CREATEDATE = DateTime.Parse(ppss.Descendants("mCREATEDATE").FirstOrDefault().Value);
                        m.BIRTHYEAR = ppss.Descendants("mBIRTHYEAR").FirstOrDefault().Value;
                        m.DISTRICT = ppss.Descendants("mDISTRICT").FirstOrDefault().Value;
                        m.SELECTIONYEAR = ppss.Descendants("mSELECTIONYEAR").FirstOrDefault().Value;
                        connection.Add(m);
                        connection.SaveChanges();
                    }
                }
                // Reached only when every section finished without an exception. This is the one
                // message the import shows, and it does not report partial results.
                Sysaza.Client.WinApp.General.Dialogs.SaveComplete("นำเข้าข้อมูล");
            }
        }

    }
}
