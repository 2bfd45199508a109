/*
 * Imports one exported XML file, chosen by the user, into the database. The file is read whole and
 * every "&#x0;" reference is removed. It is then parsed once, and the root's SELECTION_REDLABEL,
 * SELECTION_TEAM and PERSONALSELECTION children are handled in that order. Red-label and team
 * records are inserted with an ID one above the current table maximum. Person records are matched
 * by IDENTIFICATION and either inserted the same way or updated in place. Each record is saved on
 * its own, so the ID query for the next record sees it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.UI;
using System.Xml.Linq;
using System.Linq;
using Telerik.OpenAccess;  

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Uses the form's shared members. label1 shows the chosen path, dataxml holds the file
        /// text, and cvtStr is the scratch string for each element value. IDENTIFICATIONNUMBER
        /// holds the current person's key, and connection supplies the tables, Add and SaveChanges.
        /// Each record is saved as soon as it is built, so an exception on a later record leaves
        /// every earlier one stored.
        /// </summary>
        private void ImportFromProvince()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // With a single selection, FileName is the only path the code reads.
            openFileDialog1.Multiselect = false;
            openFileDialog1.Title = "นำเข้าข้อมูล";
            // A cancelled dialog returns without touching the label, the file or the database.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // For a single file name.
                label1.Text = openFileDialog1.FileName;
                // The whole file is read into memory as text so that the cleanup above can run on
                // the raw string before parsing. The dialog allows only one file.
                using (System.IO.TextReader sr1 = new System.IO.StreamReader(openFileDialog1.FileName))
                {
                    dataxml = sr1.ReadToEnd();
                }

                try
                {
                    // XML 1.0 does not allow the NUL character, even written as a character
                    // reference, so XDocument.Parse would reject the text. Removing each "&#x0;"
                    // lets it parse, but other spellings of the same reference, such as "&#0;",
                    // are left in place.
                    dataxml = dataxml.Replace("&#x0;", "");
                }
                catch (Exception ers)
                {
                    MessageBox.Show(ers.ToString());
                }

                // Malformed text throws here, before any record has been written.
                XDocument reqDoc = XDocument.Parse(dataxml);
                #region SELECTION_REDLABEL


                // Only direct children of the root with this name are taken. The field lookups
                // below use Descendants, so each one reads the first matching element at any depth
                // inside the record.
                var REDLabel = reqDoc.Root.Elements("SELECTION_REDLABEL").Select(selec => selec).ToList();
                foreach (var add_redlabel in REDLabel)
                {
                    //Check ค่าสุดท้าย
                    long? max_id;
                    int int_id;
                    // The maximum is queried from the database on every pass. For example, if the
                    // highest stored ID is 41, this record gets 42. SaveChanges at the end of the
                    // loop stores it, so the next pass reads 42 and assigns 43.
                    max_id = connection.SELECTION_REDLABELs.Select(ss => ss.ID).Max();
                    // A maximum of 0 starts numbering at 1. If the table is empty, Max on the
                    // nullable column gives null, which also starts numbering at 1.
                    if (max_id == null || max_id == 0)
                    {
                        int_id = 1;
                    }
                    else
                    {
                        // The long maximum goes through its string form into int.Parse, so a
                        // stored maximum above int.MaxValue throws an OverflowException here.
                        int_id = int.Parse((max_id).ToString()) + 1;
                    }
                    SELECTION_REDLABEL rd_label = new SELECTION_REDLABEL();
                    rd_label.ID = int_id;
                    // Every field read below needs its element present. FirstOrDefault yields null
                    // when the element is missing, and reading Value then throws
                    // NullReferenceException. Only the first character of CONFIRM is kept, so "Y"
                    // and "Yes" both store 'Y'.
                    cvtStr = add_redlabel.Descendants("CONFIRM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        rd_label.CONFIRM = cvtStr[0];
                        cvtStr = "";
                    }

                    // The export writes a null field as an empty element, which leaves the property
                    // null here; a value that is not a number or a date still throws.
                    cvtStr = add_redlabel.Descendants("AMOUNT").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { rd_label.AMOUNT = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                    // DateTime.Parse follows the current culture, so a date string is read
                    // according to the machine's regional settings.
                    if (cvtStr != "") { rd_label.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { rd_label.DISTRICT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { rd_label.DUTY_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { rd_label.PROVINCE_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { rd_label.SECTION_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { rd_label.TEAM_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = add_redlabel.Descendants("UNITSELECTION_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        rd_label.UNITSELECTION_ID = Convert.ToInt64(cvtStr);
                        cvtStr = "";
                    }

                    cvtStr = add_redlabel.Descendants("SEND_ID").FirstOrDefault().Value.ToString(); 
                    if (cvtStr != "")
                    {
                        rd_label.SEND_ID = Convert.ToInt64(cvtStr);
                        cvtStr = "";
                    }

                    // Saving inside the loop, rather than once after it, is what lets the next Max
                    // query see this ID. If the saves were batched, every record in the file would
                    // get the same ID.
                    connection.Add(rd_label);
                    connection.SaveChanges();
                }
                #endregion SELECTION_REDLABEL
                #region SELECTION_TEAM

                // The team section follows the same insert-only pattern as the red-label section.
                var TTeam = reqDoc.Root.Elements("SELECTION_TEAM").Select(selec => selec).ToList();
                foreach (var Add_team in TTeam)
                {
                    //Check ค่าสุดท้าย
                    long? max_id2;
                    int int_id2;
                    // Team IDs come from SELECTION_TEAMs' own maximum, separate from the red-label
                    // numbering. For example, with a team maximum of 7 the next team gets 8, even
                    // if red labels have reached 42.
                    max_id2 = connection.SELECTION_TEAMs.Select(ss => ss.ID).Max();
                    if (max_id2 == null || max_id2 == 0)
                    {
                        int_id2 = 1;
                    }
                    else
                    {
                        int_id2 = int.Parse((max_id2).ToString()) + 1;
                    }
                    SELECTION_TEAM _team = new SELECTION_TEAM();
                    

                    // ARMY and NAMETEAMSELECTION are copied as text. An empty element leaves the
                    // property unset instead of storing an empty string.
                    cvtStr = Add_team.Descendants("ARMY").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.ARMY = cvtStr;
                        cvtStr = "";
                    }

                    cvtStr = Add_team.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.DISTRICT_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    _team.ID = int_id2;
                    cvtStr = Add_team.Descendants("IDTEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.IDTEAMSELECTION = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    
                    cvtStr = Add_team.Descendants("JTB_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.JTB_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    cvtStr = Add_team.Descendants("NAMETEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.NAMETEAMSELECTION = cvtStr;
                        cvtStr = "";
                    }

                    cvtStr = Add_team.Descendants("NOTEAM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.NOTEAM = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    cvtStr = Add_team.Descendants("PROVINCE_CID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.PROVINCE_CID = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    cvtStr = Add_team.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        // In this section SELECTIONYEAR is a date parsed with DateTime.Parse. The
                        // person section stores its SELECTIONYEAR as the raw string.
                        _team.SELECTIONYEAR = DateTime.Parse(cvtStr);
                        cvtStr = "";
                    }

                    cvtStr = Add_team.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        _team.SUBDISTRICT_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    connection.Add(_team);
                    connection.SaveChanges();
                }
                #endregion SELECTION_TEAM
                #region PERSONALSELECTION

                var _Personal = reqDoc.Root.Elements("PERSONALSELECTION").Select(selec => selec).ToList();

                foreach (var Add_personal in _Personal)
                {
                    // IDENTIFICATION is the match key. A record whose key equals a stored one
                    // updates that row; otherwise a new row is inserted. Two records with the same
                    // key in one file therefore collapse into one row: the first inserts it, and
                    // the later one, coming after that SaveChanges, updates it.
                    IDENTIFICATIONNUMBER = Add_personal.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                    //Check ค่าสุดท้าย
                    string identificationNumber = IDENTIFICATIONNUMBER;
                    // If several stored rows share the key, only the first one the query returns
                    // is updated.
                    PERSONALSELECTION check_Identi = connection.PERSONALSELECTIONs.Where(xdata => xdata.IDENTIFICATION == identificationNumber).FirstOrDefault();
                    if (check_Identi == null)
                    {
                        long? max_id3;
                        int int_id3;
                        // A person ID is computed only when inserting, by the same
                        // maximum-plus-one rule as the other sections, over PERSONALSELECTIONs
                        // alone.
                        max_id3 = connection.PERSONALSELECTIONs.Select(ss => ss.ID).Max();
                        if (max_id3 == null || max_id3 == 0)
                        {
                            int_id3 = 1;
                        }
                        else
                        {
                            int_id3 = int.Parse((max_id3).ToString()) + 1;
                        }

                        PERSONALSELECTION _personal = new PERSONALSELECTION();

                        cvtStr = Add_personal.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.DUTY_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        _personal.ID = int_id3;
                        // The text fields are copied without an empty check, so an empty element
                        // stores an empty string rather than leaving the field null.
                        _personal.IDENTIFICATION = Add_personal.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        _personal.IDNO = Add_personal.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        _personal.PERSONALS_LASTNAME = Add_personal.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        _personal.PERSONALS_NAME = Add_personal.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();

                        cvtStr = Add_personal.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.POSITION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.POSITIONTEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.RANK_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.SECTION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        // SELECTIONYEAR is stored exactly as it appears in the file, with no date
                        // parsing.
                        _personal.SELECTIONYEAR = Add_personal.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();

                        cvtStr = Add_personal.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            _personal.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(_personal);
                        connection.SaveChanges();
                    }
                    else
                    {
                        // The existing row keeps its ID, and the fields below overwrite the rest.
                        // A numeric field whose element is empty keeps its stored value. The text
                        // fields are overwritten even when the element is empty.
                        cvtStr = Add_personal.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.DUTY_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        check_Identi.IDENTIFICATION = Add_personal.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        check_Identi.IDNO = Add_personal.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        check_Identi.PERSONALS_LASTNAME = Add_personal.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        check_Identi.PERSONALS_NAME = Add_personal.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();

                        cvtStr = Add_personal.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.POSITION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.POSITIONTEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.RANK_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.SECTION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        // As in the insert branch, SELECTIONYEAR replaces the stored value with
                        // the raw text, including an empty string.
                        check_Identi.SELECTIONYEAR = Add_personal.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();

                        cvtStr = Add_personal.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }

                        cvtStr = Add_personal.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            check_Identi.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        
                        connection.Add(check_Identi);
                        connection.SaveChanges();
                    }
                }

                // The completion dialog appears only after all three sections finish. An exception
                // in any section ends the method before it is shown.
                Dialogs.SaveComplete("นำเข้าข้อมูล");
                #endregion PERSONALSELECTION
            }
        }
    }
}
