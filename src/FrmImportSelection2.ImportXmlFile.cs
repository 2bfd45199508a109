/*
 * Merges one user-chosen XML export into the tables reached through connection, with one loop per
 * section, each walking the root's direct children of one element name. The file is read whole
 * into dataxml and parsed once. The only database work before parsing is a read of the SELECTION
 * IDs, so a malformed file stops the method before anything is written. The sections use four
 * patterns: a match on the SELECTION key with a timestamp guard, match-then-update-or-insert
 * tables, delete-then-insert tables (red labels and teams), and insert-only tables (registrations,
 * SD1, EXCEPTIONAL, MARK). New IDs come from a counter, from the highest stored ID plus one, or
 * straight from the file, depending on the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using System.Xml.Linq;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    public partial class FrmImportSelection2 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Imports one XML file in a fixed order of sections: Selection, SELECTION_AGREEIN,
        /// SELECTION_BLACKLABEL, SELECTION_NODISTRICT, SELECTION_REDLABEL, SELECTION_RESULT,
        /// SELECTION_TEAM, SELECTION_TIME, SELECTIONDATA, PERSONALSELECTION, Registration, SD1,
        /// EXCEPTIONAL and MARK. The order matters because later sections reuse the fields
        /// IDENTIFICATIONNUMBER, DateS and idTeam, which earlier sections set. Every section calls
        /// SaveChanges once per element, so each row is committed on its own. An exception part way
        /// through leaves every row saved up to that point in the database, and the completion
        /// dialog at the end is not shown.
        /// </summary>
        private void imDatas_m()
        {
            //เลือกไฟล์ก่อนนำเข้า
            OpenFileDialog choofdlog = new OpenFileDialog();
            // Several files can be picked, but only FileName is read. That is the first selected
            // file.
            choofdlog.Multiselect = true;
            choofdlog.Title = "นำเข้าข้อมูล";
            // Cancelling the dialog skips the whole body, so no file is read, no shared field
            // changes and no row is touched.
            if (choofdlog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path goes into label1 before reading or parsing, so it stays on
                // screen even when a later step throws.
                label1.Text = choofdlog.FileName;
                // The whole file is read into the dataxml field as one string before parsing. The
                // reader uses StreamReader's default encoding detection.
                using (System.IO.TextReader reader = new StreamReader(choofdlog.FileName))
                {
                    // dataxml is assigned on every run, so after the method it holds the text of
                    // the last file read.
                    dataxml = reader.ReadToEnd();
                }
                try
                {
                    // XML 1.0 does not allow the NUL character, even as a character reference, so
                    // XDocument.Parse would reject the document if "&#x0;" were left in. The
                    // reference is removed from the raw text before parsing for that reason.
                    dataxml = dataxml.Replace("&#x0;", "");
                }
                catch (Exception er) { MessageBox.Show(er.ToString());}

                // bills is assigned only by the XDocument.Parse call below. A malformed file makes
                // Parse throw an XmlException that nothing here catches. The ID scan in between
                // only reads, so no row is saved when that happens.
                XDocument bills = default(XDocument);

                // Counter for the IDs given to newly inserted SELECTION rows. It starts at the
                // highest numeric ID already stored, so new selections continue after it.
                int n_iddSelection = 0;
                // The scan loads every SELECTION ID into memory as text before parsing starts. For
                // stored IDs "5", "12" and "A3", TryParse rejects "A3" and the counter ends at 12,
                // so the first new selection gets "13". With an empty table the counter stays 0
                // and the first new ID is "1".
                foreach (string sid in connection.SELECTIONs.Select(ss => ss.ID).ToList())
                {
                    int nid;
                    // The counter starts at 0 and only a larger value replaces it, so zero or
                    // negative IDs never raise it. IDs beyond int range fail TryParse and are
                    // passed over as well.
                    if (int.TryParse(sid, out nid) && nid > n_iddSelection) n_iddSelection = nid;
                }

                //FileSelection
                bills = XDocument.Parse(dataxml);

                // Only direct children of the root named Selection are read. A Selection element
                // nested deeper is ignored.
                var selects = from selec in bills.Root.Elements("Selection")
                              select selec;

                // Throughout this method, item.Descendants(name).FirstOrDefault().Value throws a
                // NullReferenceException when the element is absent. Every element read this way
                // must be present in each record, even when it is empty.
                foreach (XElement item in selects)// this is our element selector
                {
                    // These are class-level fields, and they keep the values of the last Selection
                    // element after the loop. The later sections use DateS and idTeam as the date
                    // and team of the whole file, so a file holding Selection records for several
                    // teams or dates is matched against the last one only.
                    IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                    // DateLast is used only in the freshness test of the update branch. That test
                    // parses it only when a stored row was found, thanks to the short-circuit &&.
                    // An empty SELECTIONLASTUPDATE therefore throws for an existing selection but
                    // is accepted for a new one, whose insert branch skips empty text.
                    DateLast = item.Descendants("SELECTIONLASTUPDATE").FirstOrDefault().Value;
                    // DateS is kept as raw text and parsed again inside every later query that
                    // matches on it. None of these shared fields is cleared when the method
                    // starts. If a file has no Selection element, DateS and idTeam keep whatever
                    // values they held before this call.
                    DateS = item.Descendants("SELECTIONDATE").FirstOrDefault().Value;
                    // idTeam stays a string. The queries below compare it with TEAM_ID.ToString(),
                    // so leading zeros or spaces in the file prevent a match.
                    idTeam = item.Descendants("TEAM_ID").FirstOrDefault().Value;
                    // typeP is local and serves only as the third part of the lookup key. Two
                    // records with the same identification and team but different person types map
                    // to two different SELECTION rows.
                    var typeP = item.Descendants("PERSONTYPE").FirstOrDefault().Value;

                    // A stored row is reused only when it has the same identification number, team
                    // and person type and its SELECTIONLASTUPDATE is not later than the file's
                    // value. If the stored row is newer, the record is skipped, so the newer data
                    // is neither overwritten nor duplicated. DateTime.Parse
                    // uses the current culture, so the file's date format has to match the
                    // machine's culture.
                    var dSelection = (from xdata in connection.SELECTIONs
                                      where xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER &&
                                      xdata.TEAM_ID.ToString() == idTeam &&
                                      xdata.PERSONTYPE == typeP
                                      select xdata).FirstOrDefault();

                    // Update branch. Fields are copied onto the tracked entity. Where the file
                    // value is empty, most fields keep their stored value.
                    if (dSelection != null && !(dSelection.SELECTIONLASTUPDATE > DateTime.Parse(DateLast)))
                    {
                        // char.Parse needs exactly one character. An empty value is skipped by the
                        // check below, and a value of two or more characters throws a
                        // FormatException.
                        cvtStr = item.Descendants("AGREEIN").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.AGREEIN = char.Parse(cvtStr); cvtStr = ""; }
                        // XElement.Value is never null, so this test passes whenever the element
                        // exists and an empty value overwrites the stored one. An absent element
                        // throws before the test runs.
                        if (item.Descendants("ARMYUNIT").FirstOrDefault().Value != null) dSelection.ARMYUNIT = item.Descendants("ARMYUNIT").FirstOrDefault().Value;
                        // Convert.ToInt64 on an empty string throws a FormatException, so an empty
                        // CALLNAME is skipped, as is an absent one, which the export leaves out when
                        // the selection has none.
                        if (!string.IsNullOrEmpty((string)item.Descendants("CALLNAME").FirstOrDefault())) dSelection.CALLNAME = Convert.ToInt64(item.Descendants("CALLNAME").FirstOrDefault().Value);
                        // This form of test does skip an absent element. A present but empty
                        // element still reaches Convert.ToInt64 and throws.
                        if (item.Descendants("CHESTBREATHIN").FirstOrDefault() != null) dSelection.CHESTBREATHIN = Convert.ToInt64(item.Descendants("CHESTBREATHIN").FirstOrDefault().Value);
                        // CHESTBREATHOUT, CLASSIFY3NO and HEIGHT use the same
                        // present-means-convert rule as CHESTBREATHIN. When the element exists,
                        // its text must be a whole number within long range.
                        if (item.Descendants("CHESTBREATHOUT").FirstOrDefault() != null) dSelection.CHESTBREATHOUT = Convert.ToInt64(item.Descendants("CHESTBREATHOUT").FirstOrDefault().Value);
                        // CLASSIFY, CLASSIFY3YEAR, CLASSIFYOPINION, CREATEBY and MARKEXCEPTION are
                        // copied as text behind a presence test. An absent element keeps the
                        // stored value, while a present empty one replaces it with an empty
                        // string.
                        if (item.Descendants("CLASSIFY").FirstOrDefault() != null) dSelection.CLASSIFY = item.Descendants("CLASSIFY").FirstOrDefault().Value;
                        if (item.Descendants("CLASSIFY3NO").FirstOrDefault() != null) dSelection.CLASSIFY3NO = Convert.ToInt64(item.Descendants("CLASSIFY3NO").FirstOrDefault().Value);
                        // CLASSIFY3YEAR is kept as text even though CLASSIFY3NO beside it is
                        // parsed as a number, so a year written in any form is accepted here.
                        if (item.Descendants("CLASSIFY3YEAR").FirstOrDefault() != null) dSelection.CLASSIFY3YEAR = item.Descendants("CLASSIFY3YEAR").FirstOrDefault().Value;
                        if (item.Descendants("CLASSIFYOPINION").FirstOrDefault() != null) dSelection.CLASSIFYOPINION = item.Descendants("CLASSIFYOPINION").FirstOrDefault().Value;
                        // cvtStr is a field shared by every section. Each field's text is read
                        // into it, tested for empty, converted and then set back to empty.
                        // COMEFLAG, DRAWRESULTFLAG, MEASURERESULTFLAG and SELECTIONRESULTFLAG are
                        // read through .Value with no presence test, so each must exist in every
                        // Selection record, and an empty one keeps the stored flag.
                        cvtStr = item.Descendants("COMEFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.COMEFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("CREATEBY").FirstOrDefault() != null) dSelection.CREATEBY = item.Descendants("CREATEBY").FirstOrDefault().Value;
                        // DateTime.Parse throws on an empty value. CREATEDATE and DATELASTUPDATE
                        // must hold a date whenever the element is present.
                        if (item.Descendants("CREATEDATE").FirstOrDefault() != null) dSelection.CREATEDATE = DateTime.Parse(item.Descendants("CREATEDATE").FirstOrDefault().Value);
                        // DATELASTUPDATE is copied from the file here and takes no part in the
                        // freshness test, which reads SELECTIONLASTUPDATE only.
                        if (item.Descendants("DATELASTUPDATE").FirstOrDefault() != null) dSelection.DATELASTUPDATE = DateTime.Parse(item.Descendants("DATELASTUPDATE").FirstOrDefault().Value);
                        cvtStr = item.Descendants("DRAWRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.DRAWRESULTFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        // HEIGHT goes through Convert.ToInt64, which accepts integers only. A
                        // value such as 170.5 throws a FormatException instead of being rounded.
                        if (item.Descendants("HEIGHT").FirstOrDefault() != null) dSelection.HEIGHT = Convert.ToInt64(item.Descendants("HEIGHT").FirstOrDefault().Value);
                        // The identification number is written back unchanged, because the row was
                        // found by this same value.
                        if (item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value != null) dSelection.IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        // LABELNO is tested through cvtStr but converted by reading the element a
                        // second time. Both reads return the same text, so the result equals
                        // converting cvtStr.
                        cvtStr = item.Descendants("LABELNO").FirstOrDefault().Value.ToString();
                        // แถบสติ๊กเกอร์
                        if (cvtStr != "") { dSelection.LABELNO = Convert.ToInt64(item.Descendants("LABELNO").FirstOrDefault().Value.ToString()); cvtStr = ""; }
                        cvtStr = item.Descendants("MARKCHANGTYPEACC").FirstOrDefault().Value.ToString();
                        // cvtStr[0] keeps only the first character. A value of "AB" stores 'A',
                        // where char.Parse would throw.
                        if (cvtStr != "") { dSelection.MARKCHANGTYPEACC = cvtStr[0]; cvtStr = ""; }
                        if (item.Descendants("MARKEXCEPTION").FirstOrDefault() != null) dSelection.MARKEXCEPTION = item.Descendants("MARKEXCEPTION").FirstOrDefault().Value;
                        // MARKSD40, like MARKCHANGTYPEACC, keeps only the first character, so any
                        // non-empty text is accepted without throwing.
                        cvtStr = item.Descendants("MARKSD40").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.MARKSD40 = cvtStr[0]; cvtStr = ""; }
                        cvtStr = item.Descendants("MASKLASTUPDATE").FirstOrDefault().Value.ToString();
                        // MASKLASTUPDATE is stored as a single character, the first character of
                        // the text.
                        if (cvtStr != "") { dSelection.MASKLASTUPDATE = cvtStr[0]; cvtStr = ""; }
                        cvtStr = item.Descendants("MEASURERESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.MEASURERESULTFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        // MOREREASON, NOTED, ORTHER_SICK, RABEL, REASON and most REP text fields
                        // below use the same Value != null form as ARMYUNIT. Each of these
                        // elements is required in every Selection record.
                        if (item.Descendants("MOREREASON").FirstOrDefault().Value != null) dSelection.MOREREASON = item.Descendants("MOREREASON").FirstOrDefault().Value;
                        if (item.Descendants("NOTED").FirstOrDefault().Value != null) dSelection.NOTED = item.Descendants("NOTED").FirstOrDefault().Value;
                        if (item.Descendants("ORTHER_SICK").FirstOrDefault().Value != null) dSelection.ORTHER_SICK = item.Descendants("ORTHER_SICK").FirstOrDefault().Value;
                        // PERSONTYPE was part of the lookup key, so the same value is written
                        // back.
                        if (item.Descendants("PERSONTYPE").FirstOrDefault().Value != null) dSelection.PERSONTYPE = item.Descendants("PERSONTYPE").FirstOrDefault().Value;
                        if (item.Descendants("RABEL").FirstOrDefault().Value != null) dSelection.RABEL = item.Descendants("RABEL").FirstOrDefault().Value;
                        if (item.Descendants("REASON").FirstOrDefault().Value != null) dSelection.REASON = item.Descendants("REASON").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPBIRTHDATE").FirstOrDefault().Value.ToString();
                        // REPBIRTHDATE is only overwritten when the file has a non-empty value. A
                        // blank value keeps the stored date.
                        if (cvtStr != "") { dSelection.REPBIRTHDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // REPDISTRICT, REPPROVINCE, REPROAD and REPSUBDISTRICT are numeric codes.
                        // Non-empty text must be a whole number, and empty text keeps the stored
                        // code.
                        cvtStr = item.Descendants("REPDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.REPDISTRICT = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // REPFIRSTNAME is the only REP name field behind an empty test. A blank
                        // first name keeps the stored one, while a blank REPLASTNAME overwrites it
                        // with empty text.
                        cvtStr = item.Descendants("REPFIRSTNAME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.REPFIRSTNAME = cvtStr; cvtStr = ""; }
                        if (item.Descendants("REPHOMENO").FirstOrDefault().Value != null) dSelection.REPHOMENO = item.Descendants("REPHOMENO").FirstOrDefault().Value;
                        // REPIDENTIFICATION is a plain text copy, so spaces or dashes in it are
                        // stored exactly as the file has them.
                        if (item.Descendants("REPIDENTIFICATION").FirstOrDefault().Value != null) dSelection.REPIDENTIFICATION = item.Descendants("REPIDENTIFICATION").FirstOrDefault().Value;
                        if (item.Descendants("REPLASTNAME").FirstOrDefault().Value != null) dSelection.REPLASTNAME = item.Descendants("REPLASTNAME").FirstOrDefault().Value;
                        if (item.Descendants("REPMARK").FirstOrDefault().Value != null) dSelection.REPMARK = item.Descendants("REPMARK").FirstOrDefault().Value;
                        if (item.Descendants("REPMOO").FirstOrDefault().Value != null) dSelection.REPMOO = item.Descendants("REPMOO").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPPROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.REPPROVINCE = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        if (item.Descendants("REPRELATION").FirstOrDefault().Value != null) dSelection.REPRELATION = item.Descendants("REPRELATION").FirstOrDefault().Value;
                        if (item.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value != null) dSelection.REPRESENTATIVENAME = item.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.REPROAD = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        if (item.Descendants("REPSALUTE").FirstOrDefault().Value != null) dSelection.REPSALUTE = item.Descendants("REPSALUTE").FirstOrDefault().Value;
                        if (item.Descendants("REPSOI").FirstOrDefault().Value != null) dSelection.REPSOI = item.Descendants("REPSOI").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPSUBDISTRICT").FirstOrDefault().Value.ToString();
                        // long.Parse and Convert.ToInt64 behave the same on the non-empty text
                        // that reaches them. A non-numeric value throws, and so does one outside
                        // the long range.
                        if (cvtStr != "") { dSelection.REPSUBDISTRICT = long.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("REPTROK").FirstOrDefault().Value != null) dSelection.REPTROK = item.Descendants("REPTROK").FirstOrDefault().Value;
                        // RESULTDATETIME_T1 to T3 are copied as text, not parsed, so any format
                        // the file carries is stored as is.
                        if (item.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value != null) dSelection.RESULTDATETIME_T1 = item.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value;
                        if (item.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value != null) dSelection.RESULTDATETIME_T2 = item.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value;
                        if (item.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value != null) dSelection.RESULTDATETIME_T3 = item.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value;
                        // The numbers SD16NO to SD5NO, SECTION_ID, SEND_ID and UNIT_ID share one
                        // rule: empty text keeps the stored number, and any other text must parse
                        // as a long.
                        cvtStr = item.Descendants("SD16NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD16NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD40NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD40NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD43BOOKNO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD43BOOKNO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD43NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // SD43YEAR is a number, unlike CLASSIFY3YEAR, so when present it must be
                        // digits only, with an optional sign.
                        cvtStr = item.Descendants("SD43YEAR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD43YEAR = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD4NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD4NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD5NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SD5NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SECTION_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // At this point the text is the same one that set DateS for this record,
                        // so the stored SELECTIONDATE equals the date the later sections use only
                        // when this is the last Selection record.
                        cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONLASTUPDATE").FirstOrDefault().Value.ToString();
                        // SELECTIONLASTUPDATE is overwritten with the file's value. Because the
                        // update requires the stored value to be less than or equal to it, this
                        // value never moves backwards.
                        if (cvtStr != "") { dSelection.SELECTIONLASTUPDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // SELECTIONREMARK is written only when non-empty, so an import can change
                        // a remark but never clear it.
                        cvtStr = item.Descendants("SELECTIONREMARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SELECTIONREMARK = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SELECTIONRESULTFLAG = char.Parse(cvtStr); cvtStr = ""; }

                        cvtStr = item.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.SEND_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // STARTWORKDATE is parsed with the current culture like the other dates.
                        // Empty text keeps the stored date.
                        cvtStr = item.Descendants("STARTWORKDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.STARTWORKDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // STATUS must be present, and its text replaces the stored status even
                        // when empty.
                        if (item.Descendants("STATUS").FirstOrDefault().Value != null) dSelection.STATUS = item.Descendants("STATUS").FirstOrDefault().Value;
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        // TEAM_ID is overwritten with the same team the row was matched on.
                        if (cvtStr != "") { dSelection.TEAM_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.UNIT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // WORKDEPARTMENT is required in every record and copied exactly as given.
                        if (item.Descendants("WORKDEPARTMENT").FirstOrDefault().Value != null) 
                            dSelection.WORKDEPARTMENT = item.Descendants("WORKDEPARTMENT").FirstOrDefault().Value;
                        // WORKLABEL goes through Convert.ToChar, which also needs exactly one
                        // character: "A" is stored, and "AB" throws a FormatException.
                        cvtStr = item.Descendants("WORKLABEL").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dSelection.WORKLABEL = Convert.ToChar(cvtStr); cvtStr = ""; }

                        // The entity was loaded from this context, so Add only re-attaches it.
                        // SaveChanges commits the changed fields of this one row.
                        connection.Add(dSelection);
                        // The commit happens before the next Selection element is read. If two
                        // elements share a key, the second finds the row the first wrote and is
                        // tested against the SELECTIONLASTUPDATE the first just stored. It updates
                        // only when its own timestamp is not earlier.
                        connection.SaveChanges();
                    }
                    else if (dSelection == null)
                    {
                        // The counter is incremented before use, so the first new row of the file
                        // gets the highest stored ID plus one.
                        n_iddSelection = n_iddSelection + 1;
                        // newSElect starts with the entity's default values. Any field whose
                        // element is absent, where that is allowed, or whose text is empty keeps
                        // that default.
                        SELECTION newSElect = new SELECTION();

                        // Insert branch. It reads the same fields with the same empty-value rules
                        // as the update branch.
                        cvtStr = item.Descendants("AGREEIN").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.AGREEIN = char.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("ARMYUNIT").FirstOrDefault().Value != null) 
                            newSElect.ARMYUNIT = item.Descendants("ARMYUNIT").FirstOrDefault().Value;
                        // CALLNAME is the only numeric field in a Selection record that tolerates
                        // both an absent and an empty element. Other numeric fields tolerate one
                        // or the other.
                        if (!string.IsNullOrEmpty((string)item.Descendants("CALLNAME").FirstOrDefault())) 
                            newSElect.CALLNAME = Convert.ToInt64(item.Descendants("CALLNAME").FirstOrDefault().Value);
                        // On insert, an absent CHESTBREATHIN leaves the entity default, not a
                        // stored value, since there is none yet.
                        if (item.Descendants("CHESTBREATHIN").FirstOrDefault() != null)
                            newSElect.CHESTBREATHIN = Convert.ToInt64(item.Descendants("CHESTBREATHIN").FirstOrDefault().Value);
                        if (item.Descendants("CHESTBREATHOUT").FirstOrDefault() != null) 
                            newSElect.CHESTBREATHOUT = Convert.ToInt64(item.Descendants("CHESTBREATHOUT").FirstOrDefault().Value);
                        if (item.Descendants("CLASSIFY").FirstOrDefault() != null) 
                            newSElect.CLASSIFY = item.Descendants("CLASSIFY").FirstOrDefault().Value;
                        if (item.Descendants("CLASSIFY3NO").FirstOrDefault() != null) 
                            newSElect.CLASSIFY3NO = Convert.ToInt64(item.Descendants("CLASSIFY3NO").FirstOrDefault().Value);
                        if (item.Descendants("CLASSIFY3YEAR").FirstOrDefault() != null) 
                            newSElect.CLASSIFY3YEAR = item.Descendants("CLASSIFY3YEAR").FirstOrDefault().Value;
                        if (item.Descendants("CLASSIFYOPINION").FirstOrDefault() != null)
                            newSElect.CLASSIFYOPINION = item.Descendants("CLASSIFYOPINION").FirstOrDefault().Value;
                        cvtStr = item.Descendants("COMEFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.COMEFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("CREATEBY").FirstOrDefault() != null) 
                            newSElect.CREATEBY = item.Descendants("CREATEBY").FirstOrDefault().Value;
                        // CREATEDATE comes from the file when present. Nothing here stamps the
                        // current time on a new row.
                        if (item.Descendants("CREATEDATE").FirstOrDefault() != null)
                            newSElect.CREATEDATE = DateTime.Parse(item.Descendants("CREATEDATE").FirstOrDefault().Value);
                        if (item.Descendants("DATELASTUPDATE").FirstOrDefault() != null) 
                            newSElect.DATELASTUPDATE = DateTime.Parse(item.Descendants("DATELASTUPDATE").FirstOrDefault().Value);
                        cvtStr = item.Descendants("DRAWRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.DRAWRESULTFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("HEIGHT").FirstOrDefault() != null) 
                            newSElect.HEIGHT = Convert.ToInt64(item.Descendants("HEIGHT").FirstOrDefault().Value);
                        // The ID in the file is not used for new rows. The counter is written as a
                        // string and continues from the highest numeric ID the table already holds.
                        newSElect.ID = n_iddSelection + "";
                        // The identification stored here is the same text the lookup searched for.
                        // A later element or a later import with the same team and person type
                        // therefore finds this row.
                        if (item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value != null) 
                            newSElect.IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        cvtStr = item.Descendants("LABELNO").FirstOrDefault().Value.ToString();
                        // แถบสติ๊กเกอร์
                        if (cvtStr != "") { newSElect.LABELNO = Convert.ToInt64(item.Descendants("LABELNO").FirstOrDefault().Value.ToString()); cvtStr = ""; }
                        // On insert, MARKCHANGTYPEACC, MARKSD40 and MASKLASTUPDATE take only the
                        // first character, as in the update branch.
                        cvtStr = item.Descendants("MARKCHANGTYPEACC").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.MARKCHANGTYPEACC = cvtStr[0]; cvtStr = ""; }
                        if (item.Descendants("MARKEXCEPTION").FirstOrDefault() != null) 
                            newSElect.MARKEXCEPTION = item.Descendants("MARKEXCEPTION").FirstOrDefault().Value;
                        cvtStr = item.Descendants("MARKSD40").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.MARKSD40 = cvtStr[0]; cvtStr = ""; }
                        cvtStr = item.Descendants("MASKLASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.MASKLASTUPDATE = cvtStr[0]; cvtStr = ""; }
                        cvtStr = item.Descendants("MEASURERESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.MEASURERESULTFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("MOREREASON").FirstOrDefault().Value != null) 
                            newSElect.MOREREASON = item.Descendants("MOREREASON").FirstOrDefault().Value;
                        if (item.Descendants("NOTED").FirstOrDefault().Value != null) 
                            newSElect.NOTED = item.Descendants("NOTED").FirstOrDefault().Value;
                        if (item.Descendants("ORTHER_SICK").FirstOrDefault().Value != null) 
                            newSElect.ORTHER_SICK = item.Descendants("ORTHER_SICK").FirstOrDefault().Value;
                        // PERSONTYPE is stored exactly as read, so the same typeP text matches
                        // this row on a later import.
                        if (item.Descendants("PERSONTYPE").FirstOrDefault().Value != null) 
                            newSElect.PERSONTYPE = item.Descendants("PERSONTYPE").FirstOrDefault().Value;
                        if (item.Descendants("RABEL").FirstOrDefault().Value != null) 
                            newSElect.RABEL = item.Descendants("RABEL").FirstOrDefault().Value;
                        if (item.Descendants("REASON").FirstOrDefault().Value != null) 
                            newSElect.REASON = item.Descendants("REASON").FirstOrDefault().Value;
                        // An empty REPBIRTHDATE leaves the new row's birth date at its default. A
                        // non-empty one must be a date the current culture parses.
                        cvtStr = item.Descendants("REPBIRTHDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.REPBIRTHDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("REPDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.REPDISTRICT = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("REPFIRSTNAME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.REPFIRSTNAME = cvtStr; cvtStr = ""; }
                        if (item.Descendants("REPHOMENO").FirstOrDefault().Value != null) 
                            newSElect.REPHOMENO = item.Descendants("REPHOMENO").FirstOrDefault().Value;
                        if (item.Descendants("REPIDENTIFICATION").FirstOrDefault().Value != null) 
                            newSElect.REPIDENTIFICATION = item.Descendants("REPIDENTIFICATION").FirstOrDefault().Value;
                        if (item.Descendants("REPLASTNAME").FirstOrDefault().Value != null) 
                            newSElect.REPLASTNAME = item.Descendants("REPLASTNAME").FirstOrDefault().Value;
                        if (item.Descendants("REPMARK").FirstOrDefault().Value != null) 
                            newSElect.REPMARK = item.Descendants("REPMARK").FirstOrDefault().Value;
                        if (item.Descendants("REPMOO").FirstOrDefault().Value != null) 
                            newSElect.REPMOO = item.Descendants("REPMOO").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPPROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.REPPROVINCE = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        if (item.Descendants("REPRELATION").FirstOrDefault().Value != null) 
                            newSElect.REPRELATION = item.Descendants("REPRELATION").FirstOrDefault().Value;
                        if (item.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value != null) 
                            newSElect.REPRESENTATIVENAME = item.Descendants("REPRESENTATIVENAME").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.REPROAD = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        if (item.Descendants("REPSALUTE").FirstOrDefault().Value != null) 
                            newSElect.REPSALUTE = item.Descendants("REPSALUTE").FirstOrDefault().Value;
                        if (item.Descendants("REPSOI").FirstOrDefault().Value != null) 
                            newSElect.REPSOI = item.Descendants("REPSOI").FirstOrDefault().Value;
                        cvtStr = item.Descendants("REPSUBDISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.REPSUBDISTRICT = long.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("REPTROK").FirstOrDefault().Value != null) 
                            newSElect.REPTROK = item.Descendants("REPTROK").FirstOrDefault().Value;
                        if (item.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value != null) 
                            newSElect.RESULTDATETIME_T1 = item.Descendants("RESULTDATETIME_T1").FirstOrDefault().Value;
                        if (item.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value != null) 
                            newSElect.RESULTDATETIME_T2 = item.Descendants("RESULTDATETIME_T2").FirstOrDefault().Value;
                        if (item.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value != null)
                            newSElect.RESULTDATETIME_T3 = item.Descendants("RESULTDATETIME_T3").FirstOrDefault().Value;
                        cvtStr = item.Descendants("SD16NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD16NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD40NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD40NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD43BOOKNO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD43BOOKNO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD43NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD43YEAR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD43YEAR = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD4NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD4NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SD5NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SD5NO = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SECTION_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // When the file leaves SELECTIONLASTUPDATE empty, the new row keeps the
                        // entity default. The next import then compares the file's timestamp
                        // against that default in the freshness test.
                        cvtStr = item.Descendants("SELECTIONLASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SELECTIONLASTUPDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONREMARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SELECTIONREMARK = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONRESULTFLAG").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SELECTIONRESULTFLAG = char.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.SEND_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("STARTWORKDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.STARTWORKDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        if (item.Descendants("STATUS").FirstOrDefault().Value != null) 
                            newSElect.STATUS = item.Descendants("STATUS").FirstOrDefault().Value;
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.TEAM_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { newSElect.UNIT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        if (item.Descendants("WORKDEPARTMENT").FirstOrDefault().Value != null)
                            newSElect.WORKDEPARTMENT = item.Descendants("WORKDEPARTMENT").FirstOrDefault().Value;
                        cvtStr = item.Descendants("WORKLABEL").FirstOrDefault().Value.ToString();
                        // A WORKLABEL longer than one character throws here, before this row's
                        // SaveChanges, so the record is not saved.
                        if (cvtStr != "") { newSElect.WORKLABEL = Convert.ToChar(cvtStr); cvtStr = ""; }
                        
                        // Each new selection is saved at once. The next Selection element's lookup
                        // can therefore find it, if it carries the same key.
                        connection.Add(newSElect);
                        connection.SaveChanges();

                    }
                }

                //SELECTION_AGREEIN
                IEnumerable<XElement> SELECTION_AGREEINItem = from selec in bills.Root.Elements("SELECTION_AGREEIN")// our node path
                                                  select selec;

                // Consent rows are matched on identification and on the date of the last Selection
                // record, not on their own SELECTIONDATE element.
                foreach (XElement item in SELECTION_AGREEINItem)// this is our element selector
                {
                    // Reading .Value never gives null, so the null check below passes for every
                    // element that has an IDENTIFICATION child.
                    IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATION").FirstOrDefault().Value;

                    // The lookup runs before the null check below. It compares the stored
                    // SELECTIONDATE with the parsed DateS as full DateTime values, so a stored
                    // date with a different time of day does not match and an insert follows.
                    var oSELECTION_AGREEIN = (from xdata in connection.SELECTION_AGREEINs
                                        where xdata.IDENTIFICATION == IDENTIFICATIONNUMBER &&
                                        xdata.SELECTIONDATE.Value == DateTime.Parse(DateS)
                                        select xdata).FirstOrDefault();

                    if (IDENTIFICATIONNUMBER != null)
                    {
                        // When no row matches the identification and date, a row is added.
                        // Otherwise the first match is overwritten.
                        if (oSELECTION_AGREEIN == null)//add
                        {
                            SELECTION_AGREEIN dd = new SELECTION_AGREEIN();
                            // This table gets no generated ID. The file's ID is used as is, unlike
                            // the SELECTION, black-label and team rows.
                            cvtStr = item.Descendants("ID").FirstOrDefault().Value.ToString();
                            // The ID is taken from the file. An empty ID leaves the entity's
                            // default value.
                            if (cvtStr != "") { dd.ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                            // IDENTIFICATION is copied without an empty test. An empty
                            // identification element produces a row with empty identification
                            // text.
                            dd.IDENTIFICATION = item.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                            // SECTION_ID has no empty check. An empty SECTION_ID element throws a
                            // FormatException.
                            dd.SECTION_ID = Convert.ToInt64(item.Descendants("SECTION_ID").FirstOrDefault().Value);
                            // The row's SELECTIONDATE comes from the element. If it differs from
                            // DateS, a later import looks for the DateS date, does not find this
                            // row and inserts another.
                            cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                            if (cvtStr != "") { dd.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                            // SENDHELP_ID and UNIT_ID are optional numbers. Empty text leaves the
                            // new row's default.
                            cvtStr = item.Descendants("SENDHELP_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "") { dd.SENDHELP_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                            cvtStr = item.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "") { dd.UNIT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                            connection.Add(dd);
                            connection.SaveChanges();
                        }
                        else
                        {
                            // The update rewrites the matched row field by field and never sets
                            // its ID. SECTION_ID again has no empty check, so an empty value
                            // throws here as well.
                            oSELECTION_AGREEIN.IDENTIFICATION = item.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                            oSELECTION_AGREEIN.SECTION_ID = Convert.ToInt64(item.Descendants("SECTION_ID").FirstOrDefault().Value);
                            cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                            // The matched row's date is rewritten from the element. If the
                            // element's date differs from DateS, the row moves to that other date.
                            if (cvtStr != "") { oSELECTION_AGREEIN.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                            cvtStr = item.Descendants("SENDHELP_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "") { oSELECTION_AGREEIN.SENDHELP_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                            cvtStr = item.Descendants("UNIT_ID").FirstOrDefault().Value.ToString();
                            if (cvtStr != "") { oSELECTION_AGREEIN.UNIT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                            connection.Add(oSELECTION_AGREEIN);
                            connection.SaveChanges();
                        }
                    }
                }

                //SELECTION_BLACKLABEL
                IEnumerable<XElement> BLmem = from selec in bills.Root.Elements("SELECTION_BLACKLABEL")// our node path
                                              select selec;
                // Every SELECTION_BLACKLABEL element is matched on the same file-wide date and
                // team and on its own district, so each district's row is inserted or updated
                // apart.
                foreach (XElement item in BLmem)// this is our element selector
                {
                    // DISTRICT.ToString() is compared with the element's raw text, so the text
                    // must be the plain decimal form of the stored number. A file value of "05"
                    // does not match a stored 5, and an insert follows instead of an update.
                    var BLcheckDatalast = (from xdata in connection.SELECTION_BLACKLABELs
                                           where xdata.DATETIME.Value == DateTime.Parse(DateS) &&
                                           xdata.TEAM_ID.ToString() == idTeam &&
                                           xdata.DISTRICT.ToString() == item.Descendants("DISTRICT").FirstOrDefault().Value
                                           select xdata).FirstOrDefault();

                    if (BLcheckDatalast == null)
                    {
                        //add
                        long xiddBL = connection.SELECTION_BLACKLABELs.Select(ss => (long?)ss.ID).Max() ?? 0;
                        // The highest ID is read for each inserted element, after the previous
                        // SaveChanges. With a highest ID of 7, two new districts get 8 and 9. An
                        // empty table gives null from Max, which ?? turns into 0. A table whose
                        // highest ID is 0 also yields 1.
                        int xid;
                        // int.Parse limits the next ID to int range. A highest ID above 2147483646
                        // throws an OverflowException here.
                        if (xiddBL == 0) { xid = 1; } else { xid = int.Parse(xiddBL.ToString()) + 1; }

                        SELECTION_BLACKLABEL oBLinsert = new SELECTION_BLACKLABEL();
                        // The generated ID is used for new rows, and the ID in the file is
                        // ignored.
                        oBLinsert.ID = xid;
                        // AMOUNT is optional. Empty text leaves the new row's default.
                        cvtStr = item.Descendants("AMOUNT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oBLinsert.AMOUNT = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // The stored DATETIME comes from the element. A later import finds this
                        // row only if it equals DateS.
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oBLinsert.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // DISTRICT on the new row is parsed from the same text the lookup
                        // compared, so the next import with the same text finds it.
                        cvtStr = item.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oBLinsert.DISTRICT = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oBLinsert.PROVINCE = long.Parse(cvtStr); cvtStr = ""; }
                        // TEAM_ID is taken from the element, not from idTeam. The row is found
                        // again only when the two agree.
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oBLinsert.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }

                        connection.Add(oBLinsert);
                        connection.SaveChanges();
                    }
                    else
                    {
                        // The update never sets the ID, and it overwrites only the fields whose
                        // text is non-empty.
                        cvtStr = item.Descendants("AMOUNT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { BLcheckDatalast.AMOUNT = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { BLcheckDatalast.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // DISTRICT was part of the match. When its text is non-empty, this writes
                        // back the same number the row already holds.
                        cvtStr = item.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { BLcheckDatalast.DISTRICT = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { BLcheckDatalast.PROVINCE = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { BLcheckDatalast.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }

                        connection.Add(BLcheckDatalast);
                        connection.SaveChanges();
                    }
                }

                //SELECTION_NODISTRICT
                IEnumerable<XElement> NoDisItem = from selec in bills.Root.Elements("SELECTION_NODISTRICT")// our node path
                                                  select selec;

                // Same matching rule as the black labels: the file-wide date and team and the
                // element's own sub-district, so each sub-district keeps its row.
                foreach (XElement item in NoDisItem)// this is our element selector
                {
                    // SUBDISTRICT_ID is compared as text, like the black-label district. Leading
                    // zeros or spaces in the file lead to an insert rather than an update.
                    var NoDischeckDatalast = (from xdata in connection.SELECTION_NODISTRICTs
                                              where xdata.DATETIME.Value == DateTime.Parse(DateS) &&
                                              xdata.TEAM_ID.ToString() == idTeam &&
                                              xdata.SUBDISTRICT_ID.ToString() == item.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value
                                              select xdata).FirstOrDefault();
                    if (NoDischeckDatalast == null)
                    {
                        //add

                        SELECTION_NODISTRICT dd = new SELECTION_NODISTRICT();
                        cvtStr = item.Descendants("ID").FirstOrDefault().Value.ToString();
                        // Unlike the black labels, new rows here keep the ID from the file.
                        if (cvtStr != "") { dd.ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // DISTRICT_ID, NO_SELECTION and PROVINCE_ID are optional numbers. Empty
                        // text leaves the default.
                        cvtStr = item.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.DISTRICT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("NO_SELECTION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.NO_SELECTION = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.PROVINCE_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.SUBDISTRICT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.TEAM_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        connection.Add(dd);
                        connection.SaveChanges();
                    }
                    else
                    {
                        // The update keeps the stored ID and overwrites only the fields whose text
                        // is non-empty.
                        cvtStr = item.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { NoDischeckDatalast.DISTRICT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { NoDischeckDatalast.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("NO_SELECTION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { NoDischeckDatalast.NO_SELECTION = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { NoDischeckDatalast.PROVINCE_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { NoDischeckDatalast.SUBDISTRICT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { NoDischeckDatalast.TEAM_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }

                        connection.Add(NoDischeckDatalast);
                        connection.SaveChanges();
                    }
                }

                //SELECTION_REDLABEL
                var checkDatalast = from xdata in connection.SELECTION_REDLABELs
                                    where xdata.DATETIME.Value == DateTime.Parse(DateS) &&
                                    xdata.TEAM_ID.ToString() == idTeam
                                    select xdata;
                // ToList loads the rows before the deletes, so the loop does not read a query
                // whose results change as rows are removed.
                var CheckDatalastItem = checkDatalast.ToList();

                // Red labels are replaced, not merged. Every stored row for the file-wide date and
                // team is deleted first, then every SELECTION_REDLABEL element is inserted as a
                // new row. A file with no red-label elements therefore removes that team's red
                // labels for the date.
                if (CheckDatalastItem.Count > 0)
                {
                    foreach (var item in CheckDatalastItem)
                    {
                        // The rows are queried again by ID so that each delete targets only rows
                        // still matching the date and team. The delete is committed before the
                        // next one.
                        var RANGMdelet = (from xdata in connection.SELECTION_REDLABELs
                                          where xdata.DATETIME.Value == DateTime.Parse(DateS) &&
                                          xdata.TEAM_ID.ToString() == idTeam &&
                                          xdata.ID.ToString() == item.ID.ToString()
                                          select xdata).ToList();

                        // Delete receives the list from the per-ID query, so each pass removes the
                        // row with that ID, or every row sharing it, while the date and team still
                        // match.
                        connection.Delete(RANGMdelet);
                        connection.SaveChanges();
                    }
                }

                // The elements are read only after all deletes are committed, so the ID scan below
                // no longer sees the removed rows.
                IEnumerable<XElement> REDmar = from selec in bills.Root.Elements("SELECTION_REDLABEL")// our node path
                                               select selec;
                foreach (XElement item in REDmar)// this is our element selector
                {
                    // The highest ID is read again for every element, after the previous
                    // SaveChanges. Each insert therefore gets the next number: with a highest ID
                    // of 10, three elements get 11, 12 and 13.
                    var idddMax = connection.SELECTION_REDLABELs.Select(ss => (long?)ss.ID).Max() ?? 0;
                    // Deleted IDs can come back. If rows 21 and 22 were just deleted and 20 is now
                    // the highest, two new red labels get 21 and 22 again.
                    int ddiii;
                    if (idddMax == 0)
                    {
                        // An empty table, or one whose highest ID is 0, starts numbering at 1.
                        ddiii = 1;
                    }
                    else
                    {
                        // The long maximum passes through its text form into int.Parse, so the
                        // same int-range limit as the black-label IDs applies here.
                        ddiii = int.Parse(idddMax.ToString()) + 1;
                    }

                    SELECTION_REDLABEL oredlabel = new SELECTION_REDLABEL();

                    oredlabel.ID = ddiii;
                    cvtStr = item.Descendants("CONFIRM").FirstOrDefault().Value.ToString();
                    // CONFIRM keeps only its first character.
                    if (cvtStr != "") { oredlabel.CONFIRM = cvtStr[0]; cvtStr = ""; }
                    // AMOUNT, DATETIME, DISTRICT_ID, DUTY_ID, PROVINCE_ID, SECTION_ID and TEAM_ID
                    // have no empty check. Each must hold a value, or the conversion throws.
                    oredlabel.AMOUNT = Convert.ToInt64(item.Descendants("AMOUNT").FirstOrDefault().Value.ToString());
                    // The stored DATETIME comes from the element, not from DateS. A row whose date
                    // differs from the file-wide date is not removed by the delete step on the
                    // next import of this file.
                    oredlabel.DATETIME = DateTime.Parse(item.Descendants("DATETIME").FirstOrDefault().Value.ToString());
                    oredlabel.DISTRICT_ID = Convert.ToInt64(item.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString());
                    oredlabel.DUTY_ID = Convert.ToInt64(item.Descendants("DUTY_ID").FirstOrDefault().Value.ToString());
                    oredlabel.PROVINCE_ID = Convert.ToInt64(item.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString());
                    oredlabel.SECTION_ID = Convert.ToInt64(item.Descendants("SECTION_ID").FirstOrDefault().Value.ToString());
                    oredlabel.TEAM_ID = Convert.ToInt64(item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString());
                    // UNITSELECTION_ID and SEND_ID are the only optional numbers in a red-label
                    // element. Empty text leaves their defaults.
                    cvtStr = item.Descendants("UNITSELECTION_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { oredlabel.UNITSELECTION_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = item.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { oredlabel.SEND_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    connection.Add(oredlabel);
                    // Each red label is committed before the next ID scan. That commit is what
                    // makes the numbering advance by one per element.
                    connection.SaveChanges();
                }

                //SELECTION_RESULT
                IEnumerable<XElement> REsult = from selec in bills.Root.Elements("SELECTION_RESULT")// our node path
                                               select selec;

                // Results are matched on identification plus the file-wide date, so each person
                // has at most one result row per date after an import.
                foreach (XElement item in REsult)
                {
                    // IDENTIFICATIONNUMBER is reused as a scratch key here and overwrites the
                    // value left by the Selection and consent sections.
                    IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATION").FirstOrDefault().Value;

                    // As with consents, the date is DateS, compared as a full DateTime with the
                    // stored DATETIME.
                    var REsultcheckDatalast = (from xdata in connection.SELECTION_RESULTs
                                               where xdata.DATETIME.Value == DateTime.Parse(DateS) &&
                                               xdata.IDENTIFICATION == IDENTIFICATIONNUMBER
                                               select xdata).FirstOrDefault();

                    if (REsultcheckDatalast == null)
                    {
                        //add
                        SELECTION_RESULT ss = new SELECTION_RESULT();

                        cvtStr = item.Descendants("ID").FirstOrDefault().Value.ToString();
                        // New result rows keep the ID from the file.
                        if (cvtStr != "") { ss.ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                        // An empty IDENTIFICATION leaves the new row's identification unset, even
                        // though the lookup above ran with the empty text.
                        cvtStr = item.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.IDENTIFICATION = cvtStr; cvtStr = ""; }
                        // DATETIME comes from the element. A row saved with a date other than
                        // DateS is not matched by the next import, and a second row is added.
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("LASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.LASTUPDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // LENGTHTIME, PREMISE and QUALIFICATION are text fields that keep their
                        // defaults when empty.
                        cvtStr = item.Descendants("LENGTHTIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.LENGTHTIME = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("MARK_LODYON").FirstOrDefault().Value.ToString();
                        // MARK_LODYON keeps only the first character of its text.
                        if (cvtStr != "") { ss.MARK_LODYON = cvtStr[0]; cvtStr = ""; }
                        cvtStr = item.Descendants("PREMISE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.PREMISE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("QUALIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.QUALIFICATION = cvtStr; cvtStr = ""; }
                        // SD43NO must be a whole number within long range when present.
                        cvtStr = item.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { ss.SD43NO = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        // SELECTIONDATE on a result is separate from DATETIME, which is the field
                        // the lookup matches.
                        if (cvtStr != "") { ss.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        connection.Add(ss);
                        connection.SaveChanges();
                    }
                    else
                    {
                        //update
                        cvtStr = item.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        // The update leaves the row's ID unchanged. Only the listed fields are
                        // overwritten.
                        if (cvtStr != "") { REsultcheckDatalast.IDENTIFICATION = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("LASTUPDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.LASTUPDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("LENGTHTIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.LENGTHTIME = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("MARK_LODYON").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.MARK_LODYON = cvtStr[0]; cvtStr = ""; }
                        cvtStr = item.Descendants("PREMISE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.PREMISE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("QUALIFICATION").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.QUALIFICATION = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("SD43NO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.SD43NO = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { REsultcheckDatalast.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        connection.Add(REsultcheckDatalast);
                        connection.SaveChanges();
                    }
                }

                //SELECTION_TEAM
                var checkTeam = from xdata in connection.SELECTION_TEAMs
                                where xdata.SELECTIONYEAR.Value == DateTime.Parse(DateS) &&
                                xdata.IDTEAMSELECTION.ToString() == idTeam
                                select xdata;

                // Teams use the same replace pattern as red labels. The stored team rows for DateS
                // and idTeam are removed one ID at a time, each removal committed, then each
                // SELECTION_TEAM element is inserted fresh. The delete matches IDTEAMSELECTION
                // against idTeam as text.
                var CheckTeamItem = checkTeam.ToList();

                if (CheckTeamItem.Count > 0)
                {
                    foreach (var item in CheckTeamItem)
                    {
                        var delSELECTION_TEAM = (from xdata in connection.SELECTION_TEAMs
                                                 where xdata.SELECTIONYEAR.Value == DateTime.Parse(DateS) &&
                                                 xdata.IDTEAMSELECTION.ToString() == idTeam &&
                                                 xdata.ID.ToString() == item.ID.ToString()
                                                 select xdata).ToList();

                        connection.Delete(delSELECTION_TEAM);
                        connection.SaveChanges();
                    }
                }
                // This section runs before SELECTION_TIME reassigns DateS, so the delete above
                // uses the date of the last Selection record.
                IEnumerable<XElement> teamItem = from selec in bills.Root.Elements("SELECTION_TEAM")// our node path
                                                 select selec;

                foreach (XElement item in teamItem)// this is our element selector
                {
                    // The next team ID is recomputed per element after the previous insert, as for
                    // the red labels.
                    var idddMax = connection.SELECTION_TEAMs.Select(ss => (long?)ss.ID).Max() ?? 0;
                    int ddiii;
                    if (idddMax == 0)
                    {
                        ddiii = 1;
                    }
                    else
                    {
                        // The same int-range limit as the other generated IDs applies to this
                        // int.Parse.
                        ddiii = int.Parse(idddMax.ToString()) + 1;
                    }

                    // A new team row starts from default values. ARMY and NAMETEAMSELECTION stay
                    // unset when their text is empty.
                    SELECTION_TEAM onSELECTION_TEAM = new SELECTION_TEAM();
                    cvtStr = item.Descendants("ARMY").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.ARMY = cvtStr; cvtStr = ""; }
                    // DISTRICT_ID, JTB_ID, NOTEAM, PROVINCE_CID and SUBDISTRICT_ID use long.Parse,
                    // so each must be empty or a whole number.
                    cvtStr = item.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.DISTRICT_ID = long.Parse(cvtStr); cvtStr = ""; }
                    // The generated ID replaces any ID in the file.
                    onSELECTION_TEAM.ID = ddiii;
                    // IDTEAMSELECTION is the field the delete step matches on. The next import
                    // removes and replaces this row only if it holds the same number as idTeam.
                    cvtStr = item.Descendants("IDTEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.IDTEAMSELECTION = long.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = item.Descendants("JTB_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.JTB_ID = long.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = item.Descendants("NAMETEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.NAMETEAMSELECTION = cvtStr; cvtStr = ""; }
                    cvtStr = item.Descendants("NOTEAM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.NOTEAM = long.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = item.Descendants("PROVINCE_CID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.PROVINCE_CID = long.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = item.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                    // SELECTIONYEAR is parsed as a full date. It has to equal the file-wide date
                    // for the delete step of a later import to find the row again.
                    if (cvtStr != "") { onSELECTION_TEAM.SELECTIONYEAR = DateTime.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = item.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { onSELECTION_TEAM.SUBDISTRICT_ID = long.Parse(cvtStr); cvtStr = ""; }
                    connection.Add(onSELECTION_TEAM);
                    // Committing each team row before the next iteration lets the next Max see
                    // this row's ID.
                    connection.SaveChanges();
                }

                //SELECTION_TIME
                IEnumerable<XElement> selectionTime = from selec in bills.Root.Elements("SELECTION_TIME")// our node path
                                                      select selec;

                // Unlike the earlier sections, this loop matches each element on its own date.
                // DateS is set from the element before its lookup runs.
                foreach (XElement item in selectionTime)// this is our element selector
                {
                    // DateS is reassigned here. After this loop it holds the SELECTIONDATE of the
                    // last SELECTION_TIME element, and SELECTIONDATA and PERSONALSELECTION below
                    // use that date, not the one from the Selection records.
                    DateS = item.Descendants("SELECTIONDATE").FirstOrDefault().Value;
                    // A session row is keyed by date only, with no team, so two teams sharing a
                    // date share one row.
                    var checkDatalastt = (from xdata in connection.SELECTION_TIMEs
                                          where xdata.SELECTIONDATE.Value == DateTime.Parse(DateS)
                                          select xdata).FirstOrDefault();
                    if (checkDatalastt == null)
                    {
                        //add
                        long idTimeMax = connection.SELECTION_TIMEs.Select(ss => (long?)ss.ID).Max() ?? 0;
                        // The new time row's ID is the highest stored ID plus one, read for each
                        // inserted element. A highest ID of 4 gives 5.
                        int idTime;
                        if (idTimeMax == 0) { idTime = 1; } else { idTime = int.Parse(idTimeMax.ToString()) + 1; }

                        SELECTION_TIME oTime = new SELECTION_TIME();
                        // DISTRICT is optional. Empty text leaves the default, and any other text
                        // must be a whole number.
                        cvtStr = item.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.DISTRICT = long.Parse(cvtStr); cvtStr = ""; }
                        oTime.ID = idTime;
                        // PROVICE is the element name and property name as they stand. Renaming it
                        // on either side breaks the match.
                        cvtStr = item.Descendants("PROVICE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.PROVICE = long.Parse(cvtStr); cvtStr = ""; }
                        // SELECTIONDATE is written from the same text that just set DateS, so the
                        // stored date is exactly the one the next import looks for.
                        cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TIMEEND_T1").FirstOrDefault().Value.ToString();
                        // The session times are stored as text, exactly as given.
                        if (cvtStr != "") { oTime.TIMEEND_T1 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMEEND_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.TIMEEND_T2 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMEEND_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.TIMEEND_T3 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMESTART_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.TIMESTART_T1 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMESTART_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.TIMESTART_T2 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMESTART_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.TIMESTART_T3 = cvtStr; cvtStr = ""; }
                        // WORKTIMEEND and WORKTIMESTART, like the session times, keep the default
                        // when empty and are never parsed.
                        cvtStr = item.Descendants("WORKTIMEEND").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.WORKTIMEEND = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("WORKTIMESTART").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { oTime.WORKTIMESTART = cvtStr; cvtStr = ""; }

                        connection.Add(oTime);
                        // The time row is saved before the next element's lookup. A second element
                        // with the same date updates this row instead of adding another.
                        connection.SaveChanges();
                    }
                    else
                    {
                        //update

                        cvtStr = item.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        // The update rewrites the district, the province, the date and the time
                        // strings. The ID stays, and empty text keeps what is stored.
                        if (cvtStr != "") { checkDatalastt.DISTRICT = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("PROVICE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.PROVICE = long.Parse(cvtStr); cvtStr = ""; }
                        // An empty SELECTIONDATE never gets this far, because DateTime.Parse in
                        // the lookup throws first. The date written back is the one the row was
                        // matched on.
                        cvtStr = item.Descendants("SELECTIONDATE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.SELECTIONDATE = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TIMEEND_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.TIMEEND_T1 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMEEND_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.TIMEEND_T2 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMEEND_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.TIMEEND_T3 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMESTART_T1").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.TIMESTART_T1 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMESTART_T2").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.TIMESTART_T2 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TIMESTART_T3").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.TIMESTART_T3 = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("WORKTIMEEND").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.WORKTIMEEND = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("WORKTIMESTART").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { checkDatalastt.WORKTIMESTART = cvtStr; cvtStr = ""; }

                        connection.Add(checkDatalastt);
                        connection.SaveChanges();
                    }
                }

                //SELECTIONDATA
                IEnumerable<XElement> SELECTIONDATAs = from selec in bills.Root.Elements("SELECTIONDATA")// our node path
                                                       select selec;

                foreach (XElement item in SELECTIONDATAs)// this is our element selector
                {
                    // Matched on the date from the last SELECTION_TIME element when the file has
                    // one, otherwise on the Selection date, plus the file-wide team and the
                    // element's own place, so each place of a team's day keeps its row.
                    var Datalastt = (from xdata in connection.SELECTIONDATa
                                     where xdata.DATETIME.Value == DateTime.Parse(DateS) &&
                                     xdata.TEAM_ID.ToString() == idTeam &&
                                     xdata.PLACE == item.Descendants("PLACE").FirstOrDefault().Value
                                     select xdata).FirstOrDefault();
                    if (Datalastt == null)
                    {
                        //add
                        long dddMax = connection.SELECTIONDATa.Select(ss => (long?)ss.IDX).Max() ?? 0;
                        // This table's generated key is IDX, not ID. The highest stored IDX plus
                        // one is taken for each insert, so a highest IDX of 99 gives 100.
                        int ddd;
                        // An empty table gives null from Max, which becomes 0, and the first row
                        // gets IDX 1.
                        if (dddMax == 0)
                        { ddd = 1; } else { ddd = int.Parse(dddMax.ToString()) + 1; }

                        SELECTIONDATum dd = new SELECTIONDATum();
                        cvtStr = item.Descendants("AMPHUR").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.AMPHUR = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        // DISTRICT, AMPHUR, PROVINCE and the address parts are all stored as text
                        // here, unlike the numeric district codes in other tables.
                        cvtStr = item.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.DISTRICT = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("HOMENO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.HOMENO = cvtStr; cvtStr = ""; }
                        dd.IDX = ddd;
                        cvtStr = item.Descendants("MARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.MARK = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("MOO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.MOO = cvtStr; cvtStr = ""; }
                        // PLACE is stored only when non-empty. It is also the third match key, so
                        // the text written here decides whether the next import finds this row.
                        cvtStr = item.Descendants("PLACE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.PLACE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("POSTCODE").FirstOrDefault().Value.ToString();
                        // POSTCODE is text, so leading zeros are kept.
                        if (cvtStr != "") { dd.POSTCODE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.PROVINCE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("ROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.ROAD = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("SOI").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.SOI = cvtStr; cvtStr = ""; }
                        // TEAM_ID is the only number in a SELECTIONDATA element and must parse as
                        // a long when present.
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.TIME = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TROK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { dd.TROK = cvtStr; cvtStr = ""; }

                        // dd was just constructed, so this check always passes.
                        if (dd != null)
                        {
                            connection.Add(dd);
                            // Each row is committed at once. A second element with the same date,
                            // team and place then updates this row.
                            connection.SaveChanges();
                        }
                    }
                    else
                    {
                        //update

                        cvtStr = item.Descendants("AMPHUR").FirstOrDefault().Value.ToString();
                        // Empty values keep the stored text, so a field cannot be cleared by this
                        // import.
                        if (cvtStr != "") { Datalastt.AMPHUR = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("DISTRICT").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.DISTRICT = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("HOMENO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.HOMENO = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("MARK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.MARK = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("MOO").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.MOO = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("PLACE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.PLACE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("POSTCODE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.POSTCODE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("PROVINCE").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.PROVINCE = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("ROAD").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.ROAD = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("SOI").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.SOI = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        // TEAM_ID on the matched row is rewritten from the element, not from
                        // idTeam.
                        if (cvtStr != "") { Datalastt.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TIME").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.TIME = cvtStr; cvtStr = ""; }
                        cvtStr = item.Descendants("TROK").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { Datalastt.TROK = cvtStr; cvtStr = ""; }

                        connection.Add(Datalastt);
                        connection.SaveChanges();
                    }
                }

                //PERSONALSELECTION
                IEnumerable<XElement> PERSONALSELECTIONmem = from selec in bills.Root.Elements("PERSONALSELECTION")// our node path
                                                             select selec;
                foreach (XElement item in PERSONALSELECTIONmem)// this is our element selector
                {
                    // Staff rows are matched on identification, team and the selection year.
                    IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                    // SELECTIONYEAR is stored as text and compared with the Year of the parsed
                    // DateS turned into a string. The stored text must be the plain four-digit
                    // year for a match.
                    var CheckPERSONAL = (from xdata in connection.PERSONALSELECTIONs
                                         where
                                         xdata.SELECTIONYEAR == DateTime.Parse(DateS).Year.ToString() &&
                                         xdata.IDENTIFICATION == IDENTIFICATIONNUMBER &&
                                         xdata.TEAM_ID.ToString() == idTeam
                                         select xdata).FirstOrDefault();
                    // Both operands are the same, so this is just a null test. A match updates the
                    // row, and no match inserts one.
                    if (CheckPERSONAL == null && CheckPERSONAL == null)
                    {
                        //insert 
                        long idPMax = connection.PERSONALSELECTIONs.Select(ss => (long?)ss.ID).Max() ?? 0; ;
                        // The highest stored ID plus one is taken for each insert, so a highest ID
                        // of 15 gives 16.
                        int id1;
                        if (idPMax == 0)
                        { id1 = 1; } else { id1 = int.Parse(idPMax.ToString()) + 1; }

                        PERSONALSELECTION iPERSONALSELECTION = new PERSONALSELECTION();
                        // DUTY_ID, POSITION_ID, POSITIONTEAM_ID, RANK_ID, SECTION_ID and TEAM_ID
                        // are optional whole numbers. Empty text keeps the default.
                        cvtStr = item.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.DUTY_ID = long.Parse(cvtStr); cvtStr = ""; }
                        // The generated ID is the only one used. This section never reads an ID
                        // child from the element.
                        iPERSONALSELECTION.ID = id1;
                        // IDENTIFICATION, IDNO, the two name fields and SELECTIONYEAR are copied
                        // even when empty. Empty text overwrites the stored value.
                        iPERSONALSELECTION.IDENTIFICATION = item.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        // IDNO is kept as text, so any leading zeros are stored unchanged.
                        iPERSONALSELECTION.IDNO = item.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        iPERSONALSELECTION.PERSONALS_LASTNAME = item.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        iPERSONALSELECTION.PERSONALS_NAME = item.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();
                        cvtStr = item.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.POSITION_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.POSITIONTEAM_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.RANK_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.SECTION_ID = long.Parse(cvtStr); cvtStr = ""; }
                        // The stored year comes from the element, not from DateS. If the two
                        // differ, the next import does not find this row and inserts another.
                        iPERSONALSELECTION.SELECTIONYEAR = item.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }
                        // TEAM_ID is read and assigned a second time with the same value, which
                        // changes nothing.
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { iPERSONALSELECTION.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }

                        connection.Add(iPERSONALSELECTION);
                        connection.SaveChanges();
                    }
                    else
                    {
                        //update

                        cvtStr = item.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        // On update, DUTY_ID and the other optional numbers change only when the
                        // file has text for them.
                        if (cvtStr != "") { CheckPERSONAL.DUTY_ID = long.Parse(cvtStr); cvtStr = ""; }
                        // IDENTIFICATION was the match key, so this writes back the same text the
                        // row was found by.
                        CheckPERSONAL.IDENTIFICATION = item.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        CheckPERSONAL.IDNO = item.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        CheckPERSONAL.PERSONALS_LASTNAME = item.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        CheckPERSONAL.PERSONALS_NAME = item.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();
                        cvtStr = item.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { CheckPERSONAL.POSITION_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { CheckPERSONAL.POSITIONTEAM_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { CheckPERSONAL.RANK_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { CheckPERSONAL.SECTION_ID = long.Parse(cvtStr); cvtStr = ""; }
                        CheckPERSONAL.SELECTIONYEAR = item.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { CheckPERSONAL.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }
                        cvtStr = item.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "") { CheckPERSONAL.TEAM_ID = long.Parse(cvtStr); cvtStr = ""; }

                        // Update of the matched row. The ID is kept, and the other fields follow
                        // the same rules as the insert.
                        connection.Add(CheckPERSONAL);
                        connection.SaveChanges();
                    }
                }

                //Registration
                IEnumerable<XElement> Registration = from selec in bills.Root.Elements("Registration")// our node path
                                                     select selec;
                // Registrations are insert-only. A record whose identification number already
                // exists is skipped entirely, so changes in the file never reach an existing
                // registration.
                foreach (XElement item in Registration)// this is our element selector
                {
                    IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                    // The lookup uses the identification number only. Team and date take no part,
                    // unlike in the sections above.
                    var RgisData = (from xdata in connection.REGISTRATIONs
                                    where xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER
                                    select xdata).FirstOrDefault();

                    if (RgisData == null && RgisData == null)
                    {
                        //add

                        REGISTRATION dd = new REGISTRATION();
                        // The ID is taken from the file as text.
                        dd.ID = item.Descendants("ID").FirstOrDefault().Value;
                        // The text fields are copied straight from .Value, so every listed element
                        // must be present. An empty element stores empty text.
                        dd.IDENTIFICATIONNUMBER = item.Descendants("IDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        dd.WRITTENLOCATION = item.Descendants("WRITTENLOCATION").FirstOrDefault().Value;
                        // WRITTENDATE, CREATEDATE and BIRTHDATE are parsed without an empty check,
                        // so each must hold a date.
                        dd.WRITTENDATE = DateTime.Parse(item.Descendants("WRITTENDATE").FirstOrDefault().Value);
                        // Every imported registration is marked active, whatever the file says.
                        dd.ISACTIVE = '1';
                        // CREATEDATE is taken from the file, not from the clock.
                        dd.CREATEDATE = DateTime.Parse(item.Descendants("CREATEDATE").FirstOrDefault().Value);
                        dd.SALUTATION = item.Descendants("SALUTATION").FirstOrDefault().Value;
                        dd.FIRSTNAME = item.Descendants("FIRSTNAME").FirstOrDefault().Value;
                        dd.LASTNAME = item.Descendants("LASTNAME").FirstOrDefault().Value;
                        // BIRTHDATE is parsed with the current culture like every date in this
                        // method. An unparsable value stops the import before this registration is
                        // saved.
                        dd.BIRTHDATE = DateTime.Parse(item.Descendants("BIRTHDATE").FirstOrDefault().Value);
                        dd.ZODIAC = item.Descendants("ZODIAC").FirstOrDefault().Value;
                        dd.SECTION = item.Descendants("SECTION").FirstOrDefault().Value;
                        dd.CASENO = item.Descendants("CASENO").FirstOrDefault().Value;
                        dd.FATHERNATIONALITY = item.Descendants("FATHERNATIONALITY").FirstOrDefault().Value;
                        dd.MOTHERNATIONALITY = item.Descendants("MOTHERNATIONALITY").FirstOrDefault().Value;
                        dd.HOMENO = item.Descendants("HOMENO").FirstOrDefault().Value;
                        dd.MOO = item.Descendants("MOO").FirstOrDefault().Value;
                        dd.TROK = item.Descendants("TROK").FirstOrDefault().Value;
                        dd.SOI = item.Descendants("SOI").FirstOrDefault().Value;
                        dd.ROAD = item.Descendants("ROAD").FirstOrDefault().Value;
                        dd.SUBDISTRICT = item.Descendants("SUBDISTRICT").FirstOrDefault().Value;
                        dd.DISTRICT = item.Descendants("DISTRICT").FirstOrDefault().Value;
                        dd.CITY = item.Descendants("CITY").FirstOrDefault().Value;
                        dd.POSTALCODE = item.Descendants("POSTALCODE").FirstOrDefault().Value;
                        dd.REPIDCARDNO = item.Descendants("REPIDCARDNO").FirstOrDefault().Value;
                        dd.REPFIRSTNAME = item.Descendants("REPFIRSTNAME").FirstOrDefault().Value;
                        dd.REPLASTNAME = item.Descendants("REPLASTNAME").FirstOrDefault().Value;
                        dd.REPFATHERNAME = item.Descendants("REPFATHERNAME").FirstOrDefault().Value;
                        dd.REPFATHERLASTNAME = item.Descendants("REPFATHERLASTNAME").FirstOrDefault().Value;
                        dd.REPMOTHERNAME = item.Descendants("REPMOTHERNAME").FirstOrDefault().Value;
                        dd.REPMOTHERLASTNAME = item.Descendants("REPMOTHERLASTNAME").FirstOrDefault().Value;
                        dd.REPFATHERSALUTE = item.Descendants("REPFATHERSALUTE").FirstOrDefault().Value;
                        dd.REPMOTHERSALUTE = item.Descendants("REPMOTHERSALUTE").FirstOrDefault().Value;
                        dd.REPNATIONALITY = item.Descendants("REPNATIONALITY").FirstOrDefault().Value;
                        dd.REPHOMENO = item.Descendants("REPHOMENO").FirstOrDefault().Value;
                        dd.REPROAD = item.Descendants("REPROAD").FirstOrDefault().Value;
                        dd.REPTROK = item.Descendants("REPTROK").FirstOrDefault().Value;
                        dd.REPMOO = item.Descendants("REPMOO").FirstOrDefault().Value;
                        dd.REPSOI = item.Descendants("REPSOI").FirstOrDefault().Value;
                        dd.REPSUBDISTRICT = item.Descendants("REPSUBDISTRICT").FirstOrDefault().Value;
                        dd.REPDISTRICT = item.Descendants("REPDISTRICT").FirstOrDefault().Value;
                        dd.REPCITY = item.Descendants("REPCITY").FirstOrDefault().Value;
                        dd.REPPOSTALCODE = item.Descendants("REPPOSTALCODE").FirstOrDefault().Value;
                        dd.REPRELATION = item.Descendants("REPRELATION").FirstOrDefault().Value;
                        dd.REPPAKKHAM = item.Descendants("REPPAKKHAM").FirstOrDefault().Value;
                        // REPNATIONALITY, REPSALUTE and the REPFATHER and REPMOTHER fields are
                        // assigned again below with the same element values. The later assignment
                        // wins, and it has the same result.
                        dd.REPNATIONALITY = item.Descendants("REPNATIONALITY").FirstOrDefault().Value;
                        dd.REPSALUTE = item.Descendants("REPSALUTE").FirstOrDefault().Value;
                        // The CENSUS, FATHER and MOTHER address fields are plain text copies. None
                        // of them is parsed or trimmed.
                        dd.CENSUSHOMENO = item.Descendants("CENSUSHOMENO").FirstOrDefault().Value;
                        dd.CENSUSMOO = item.Descendants("CENSUSMOO").FirstOrDefault().Value;
                        dd.CENSUSTROK = item.Descendants("CENSUSTROK").FirstOrDefault().Value;
                        dd.CENSUSSOI = item.Descendants("CENSUSSOI").FirstOrDefault().Value;
                        dd.CENSUSROAD = item.Descendants("CENSUSROAD").FirstOrDefault().Value;
                        dd.CENSUSSUBDISTRICT = item.Descendants("CENSUSSUBDISTRICT").FirstOrDefault().Value;
                        dd.CENSUSDISTRICT = item.Descendants("CENSUSDISTRICT").FirstOrDefault().Value;
                        dd.CENSUSCITY = item.Descendants("CENSUSCITY").FirstOrDefault().Value;
                        dd.CENSUSPOSTALCODE = item.Descendants("CENSUSPOSTALCODE").FirstOrDefault().Value;
                        dd.USEDCENSUS = item.Descendants("USEDCENSUS").FirstOrDefault().Value;
                        dd.PK14 = item.Descendants("PK14").FirstOrDefault().Value;
                        dd.FATHERHOMENO = item.Descendants("FATHERHOMENO").FirstOrDefault().Value;
                        dd.FATHERMOO = item.Descendants("FATHERMOO").FirstOrDefault().Value;
                        dd.FATHERTROK = item.Descendants("FATHERTROK").FirstOrDefault().Value;
                        dd.FATHERSOI = item.Descendants("FATHERSOI").FirstOrDefault().Value;
                        dd.FATHERROAD = item.Descendants("FATHERROAD").FirstOrDefault().Value;
                        dd.FATHERSUBDISTRICT = item.Descendants("FATHERSUBDISTRICT").FirstOrDefault().Value;
                        dd.FATHERDISTRICT = item.Descendants("FATHERDISTRICT").FirstOrDefault().Value;
                        dd.FATHERCITY = item.Descendants("FATHERCITY").FirstOrDefault().Value;
                        dd.FATHERPOSTALCODE = item.Descendants("FATHERPOSTALCODE").FirstOrDefault().Value;
                        dd.MOTHERHOMENO = item.Descendants("MOTHERHOMENO").FirstOrDefault().Value;
                        dd.MOTHERMOO = item.Descendants("MOTHERMOO").FirstOrDefault().Value;
                        dd.MOTHERTROK = item.Descendants("MOTHERTROK").FirstOrDefault().Value;
                        dd.MOTHERSOI = item.Descendants("MOTHERSOI").FirstOrDefault().Value;
                        dd.MOTHERROAD = item.Descendants("MOTHERROAD").FirstOrDefault().Value;
                        dd.MOTHERSUBDISTRICT = item.Descendants("MOTHERSUBDISTRICT").FirstOrDefault().Value;
                        dd.MOTHERDISTRICT = item.Descendants("MOTHERDISTRICT").FirstOrDefault().Value;
                        dd.MOTHERCITY = item.Descendants("MOTHERCITY").FirstOrDefault().Value;
                        dd.MOTHERPOSTALCODE = item.Descendants("MOTHERPOSTALCODE").FirstOrDefault().Value;
                        dd.RELIGIOUS = item.Descendants("RELIGIOUS").FirstOrDefault().Value;
                        dd.FATHERNAME = item.Descendants("FATHERNAME").FirstOrDefault().Value;
                        dd.MOTHERNAME = item.Descendants("MOTHERNAME").FirstOrDefault().Value;
                        dd.IDCARDNO = item.Descendants("IDCARDNO").FirstOrDefault().Value;
                        dd.IDCARDISSUEBY = item.Descendants("IDCARDISSUEBY").FirstOrDefault().Value;

                        // An empty IDCARDISSUEDATE is left unset. INPUTSTART below behaves the
                        // same.
                        if (item.Descendants("IDCARDISSUEDATE").FirstOrDefault().Value != "")
                        {
                            // IDCARDISSUEDATE must be empty or a date the current culture parses.
                            // Any other text throws a FormatException.
                            dd.IDCARDISSUEDATE = DateTime.Parse(item.Descendants("IDCARDISSUEDATE").FirstOrDefault().Value);
                        }
                        dd.BIRTHCERTNO = item.Descendants("BIRTHCERTNO").FirstOrDefault().Value;
                        dd.BIRTHCERTLOCATION = item.Descendants("BIRTHCERTLOCATION").FirstOrDefault().Value;
                        // Every imported registration gets this flag set to '1'.
                        dd.ISSECTION13_3 = '1';
                        dd.INPUTBY = item.Descendants("INPUTBY").FirstOrDefault().Value;

                        if (item.Descendants("INPUTSTART").FirstOrDefault().Value != "")
                        {
                            dd.INPUTSTART = DateTime.Parse(item.Descendants("INPUTSTART").FirstOrDefault().Value);
                        }
                        // REPORTTODATETIME may also be empty. It is
                        // left unset when blank.
                        if (Convert.ToString(item.Descendants("REPORTTODATETIME").FirstOrDefault().Value) != "")
                        {
                            dd.REPORTTODATETIME = DateTime.Parse(item.Descendants("REPORTTODATETIME").FirstOrDefault().Value);
                        }
                        dd.FATHERSALUTE = item.Descendants("FATHERSALUTE").FirstOrDefault().Value;
                        dd.MOTHERSALUTE = item.Descendants("MOTHERSALUTE").FirstOrDefault().Value;
                        dd.FATHERFIRSTNAME = item.Descendants("FATHERFIRSTNAME").FirstOrDefault().Value;
                        dd.FATHERLASTNAME = item.Descendants("FATHERLASTNAME").FirstOrDefault().Value;
                        dd.MOTHERFIRSTNAME = item.Descendants("MOTHERFIRSTNAME").FirstOrDefault().Value;
                        dd.MOTHERLASTNAME = item.Descendants("MOTHERLASTNAME").FirstOrDefault().Value;
                        dd.SELFNATIONALITY = item.Descendants("SELFNATIONALITY").FirstOrDefault().Value;
                        dd.REPFATHERNAME = item.Descendants("REPFATHERNAME").FirstOrDefault().Value;
                        dd.REPFATHERLASTNAME = item.Descendants("REPFATHERLASTNAME").FirstOrDefault().Value;
                        dd.REPMOTHERNAME = item.Descendants("REPMOTHERNAME").FirstOrDefault().Value;
                        dd.REPMOTHERLASTNAME = item.Descendants("REPMOTHERLASTNAME").FirstOrDefault().Value;
                        dd.REPFATHERSALUTE = item.Descendants("REPFATHERSALUTE").FirstOrDefault().Value;
                        dd.REPMOTHERSALUTE = item.Descendants("REPMOTHERSALUTE").FirstOrDefault().Value;
                        dd.REPNATIONALITY = item.Descendants("REPNATIONALITY").FirstOrDefault().Value;
                        dd.REPSALUTE = item.Descendants("REPSALUTE").FirstOrDefault().Value;


                        // Each registration is committed on its own. A second element with the
                        // same identification number in one file finds the first and is skipped.
                        connection.Add(dd);
                        connection.SaveChanges();
                    }

                }

                //SD1
                IEnumerable<XElement> SD1mem = from selec in bills.Root.Elements("SD1")// our node path
                                               select selec;
                // SD1 elements use child names prefixed with "s". The lookup key is
                // sREGISTRATIONID.
                foreach (XElement item in SD1mem)// this is our element selector
                {
                    // The registration ID goes into IDENTIFICATIONNUMBER as a scratch key and is
                    // compared with REGISTRATIONID.
                    IDENTIFICATIONNUMBER = item.Descendants("sREGISTRATIONID").FirstOrDefault().Value;
                    // Because each SD1 row is saved at once, later elements in the same file with
                    // the same registration ID are skipped.
                    var RgisData = (from xdata in connection.SD1
                                    where xdata.REGISTRATIONID == IDENTIFICATIONNUMBER
                                    select xdata).FirstOrDefault();

                    // Insert-only: an existing SD1 row for the same registration ID is left
                    // unchanged.
                    if (RgisData == null && RgisData == null)
                    {
                        //add

                        SD1 dd = new SD1();

                        // Each "s" text child copied here must exist in the element. Empty text is
                        // stored as empty.
                        dd.REGISTRATIONID = item.Descendants("sREGISTRATIONID").FirstOrDefault().Value;
                        dd.EDUCATION = item.Descendants("sEDUCATION").FirstOrDefault().Value;
                        dd.SKILL = item.Descendants("sSKILL").FirstOrDefault().Value;
                        dd.OCCUPATION = item.Descendants("sOCCUPATION").FirstOrDefault().Value;
                        dd.FLAW = item.Descendants("sFLAW").FirstOrDefault().Value;
                        dd.FATHERNATIONALITY = item.Descendants("sFATHERNATIONALITY").FirstOrDefault().Value;
                        dd.PHONENUMBER = item.Descendants("sPHONENUMBER").FirstOrDefault().Value;
                        // RUNNINGNO, CREATEDATE and NOSD9 are set only when non-empty. The text
                        // fields are copied as they are.
                        if (item.Descendants("sRUNNINGNO").FirstOrDefault().Value.ToString() != "") dd.RUNNINGNO = long.Parse(item.Descendants("sRUNNINGNO").FirstOrDefault().Value);
                        dd.RELIGIOUS = item.Descendants("sRELIGIOUS").FirstOrDefault().Value;
                        // IDX and ID come from the file as text. No number is generated for this
                        // table.
                        dd.IDX = item.Descendants("sIDX").FirstOrDefault().Value;
                        dd.ID = item.Descendants("sID").FirstOrDefault().Value;
                        if (item.Descendants("sCREATEDATE").FirstOrDefault().Value.ToString() != "") dd.CREATEDATE = DateTime.Parse(item.Descendants("sCREATEDATE").FirstOrDefault().Value);
                        if (item.Descendants("sNOSD9").FirstOrDefault().Value.ToString() != "") dd.NOSD9 = long.Parse(item.Descendants("sNOSD9").FirstOrDefault().Value);
                        dd.PHONEMOBILE = item.Descendants("sPHONEMOBILE").FirstOrDefault().Value;
                        dd.MATHERNATIONALTITY = item.Descendants("sMATHERNATIONALTITY").FirstOrDefault().Value;
                        
                        connection.Add(dd);
                        connection.SaveChanges();
                    }
                }

                //EXCEPTIONAL
                IEnumerable<XElement> EXCEPTIONALmem = from selec in bills.Root.Elements("EXCEPTIONAL")// our node path
                                                       select selec;
                // EXCEPTIONAL elements use the "e" prefix and are insert-only, keyed on
                // identification number.
                foreach (XElement item in EXCEPTIONALmem)// this is our element selector
                {
                    IDENTIFICATIONNUMBER = item.Descendants("eIDENTIFICATIONNUMBER").FirstOrDefault().Value;
                    // Only the identification number is checked. A person with one stored
                    // EXCEPTIONAL row never gets a second one from any file.
                    var EXCEPTIONALData = (from xdata in connection.EXCEPTIONALs
                                           where xdata.IDENTIFICATIONNUMBER == IDENTIFICATIONNUMBER
                                           select xdata).FirstOrDefault();

                    if (EXCEPTIONALData == null && EXCEPTIONALData == null)
                    {
                        //add

                        EXCEPTIONAL dd = new EXCEPTIONAL();
                        // The highest IDX in the table is read by sorting descending and taking
                        // the first value.
                        var basicID = (from basicData in connection.EXCEPTIONALs
                                       orderby basicData.IDX descending
                                       select
                                           basicData.IDX).FirstOrDefault();
                        // The new IDX is the highest plus one: 41 gives 42. The value passes
                        // through int.Parse, so an IDX above int range throws.
                        basicID = (int.Parse(basicID.ToString()) + 1);
                        // When the table is empty, FirstOrDefault above returns the default value
                        // of the IDX type. For a non-nullable number that is 0, and the first row
                        // gets IDX 1.
                        dd.IDX = basicID;
                        dd.IDENTIFICATIONNUMBER = item.Descendants("eIDENTIFICATIONNUMBER").FirstOrDefault().Value;
                        // TYPE, PK14, the book numbers and the titles are copied as text, so empty
                        // elements store empty text.
                        dd.TYPE = item.Descendants("eTYPE").FirstOrDefault().Value;
                        dd.PK14 = item.Descendants("ePK14").FirstOrDefault().Value;
                        // CREATEDATE and BOOKDATE must hold dates. Empty values throw in
                        // DateTime.Parse.
                        dd.CREATEDATE = DateTime.Parse(item.Descendants("eCREATEDATE").FirstOrDefault().Value);
                        dd.BOOKNUMBER = item.Descendants("eBOOKNUMBER").FirstOrDefault().Value;
                        // eBOOKDATE is parsed with the current culture. An empty or unparsable
                        // book date stops the import before this row is saved.
                        dd.BOOKDATE = DateTime.Parse(item.Descendants("eBOOKDATE").FirstOrDefault().Value);
                        dd.BOOKTITLE = item.Descendants("eBOOKTITLE").FirstOrDefault().Value;
                        dd.ENDBOOKTITLE = item.Descendants("eENDBOOKTITLE").FirstOrDefault().Value;
                        dd.ENDBOOKNUMBER = item.Descendants("eENDBOOKNUMBER").FirstOrDefault().Value;
                        
                        connection.Add(dd);
                        connection.SaveChanges();
                    }
                }

                //MARK
                IEnumerable<XElement> MARKmem = from selec in bills.Root.Elements("MARK")// our node path
                                                select selec;
                // MARK elements use the "m" prefix and are insert-only, keyed on identification.
                foreach (XElement item in MARKmem)// this is our element selector
                {
                    // The key comes from mIDENTIFICATION. A stored MARK row with this
                    // identification causes the element to be skipped.
                    IDENTIFICATIONNUMBER = item.Descendants("mIDENTIFICATION").FirstOrDefault().Value;
                    var MARKData = (from xdata in connection.MARKs
                                    where xdata.IDENTIFICATION == IDENTIFICATIONNUMBER
                                    select xdata).FirstOrDefault();

                    if (MARKData == null && MARKData == null)
                    {
                        //add

                        MARK dd = new MARK();
                        // Same highest-plus-one rule as EXCEPTIONAL, applied to ID.
                        var basicID = (from basicData in connection.MARKs
                                       orderby basicData.ID descending
                                       select
                                           basicData.ID).FirstOrDefault();
                        // The highest ID is read for each inserted element, after the previous
                        // SaveChanges. With a highest ID of 8, two new marks get 9 and 10.
                        basicID = (int.Parse(basicID.ToString()) + 1);
                        dd.ID = basicID;
                        dd.IDENTIFICATION = item.Descendants("mIDENTIFICATION").FirstOrDefault().Value;
                        // NOSD35 uses int.Parse. It must be a non-empty number within int range.
                        dd.NOSD35 = int.Parse(item.Descendants("mNOSD35").FirstOrDefault().Value);
                        // TIMESTART, TIMEEND and STATUSPRINT are stored as text exactly as given.
                        dd.TIMESTART = item.Descendants("mTIMESTART").FirstOrDefault().Value;
                        dd.TIMEEND = item.Descendants("mTIMEEND").FirstOrDefault().Value;
                        dd.STATUSPRINT = item.Descendants("mSTATUSPRINT").FirstOrDefault().Value;
                        // mCREATEDATE is required and must be a date the current culture parses.
                        dd.CREATEDATE = DateTime.Parse(item.Descendants("mCREATEDATE").FirstOrDefault().Value);
                        // BIRTHYEAR and SELECTIONYEAR are stored as text without checks.
                        dd.BIRTHYEAR = item.Descendants("mBIRTHYEAR").FirstOrDefault().Value;
                        dd.DISTRICT = item.Descendants("mDISTRICT").FirstOrDefault().Value;
                        // SELECTIONYEAR here is plain text and is never compared with DateS,
                        // unlike in PERSONALSELECTION.
                        dd.SELECTIONYEAR = item.Descendants("mSELECTIONYEAR").FirstOrDefault().Value;
                        
                        connection.Add(dd);
                        connection.SaveChanges();
                    }

                }

                // Reached only when every section has finished without an exception.
                Sysaza.Client.WinApp.General.Dialogs.SaveComplete("นำเข้าข้อมูล");
            }
        }
    }
}
