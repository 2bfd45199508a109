/*
 * Copies rows between the form's database connection and XML files, and builds a team's ID and
 * display name from the chosen team number. Import reads one chosen file into the form's dataxml
 * field, parses it, and walks three kinds of record in turn: red-label and team records are always
 * inserted, while person records are inserted or updated according to their IDENTIFICATION value.
 * Export serializes whole tables through clsDataAllXml into a file named by date, choosing the
 * tables from the profile's TypeUnit. Each of the eight radio-button handlers calls
 * chkRadioButton, which reads which button is checked and rewrites the team ID and name boxes. The
 * form fields cvtStr, dataxml, IDENTIFICATIONNUMBER, Noteam and txtid carry scratch values between
 * these steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Telerik.OpenAccess;

using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : RadForm
    {
        /// <summary>
        /// Imports one user-chosen XML file into three tables through the shared connection and
        /// commits after every record. A record that fails to parse therefore ends the import by
        /// throwing, while the rows saved before it stay saved.
        /// </summary>
        private void ImportFromDistrict()
        {
            OpenFileDialog fg = new OpenFileDialog();
            fg.Multiselect = false;
            fg.Title = "นำเข้าข้อมูล";

            // Cancelling the dialog skips the whole import and leaves label1 and the tables
            // unchanged.
            if (fg.ShowDialog() == DialogResult.OK)
            {
                // Only one file can be selected and FileName returns it, so that one file is
                // read and imported.
                label1.Text = fg.FileName.ToString();

                // The whole file is read into the form's dataxml field, and the using block closes
                // the reader before any parsing starts.
                using (TextReader tr = new StreamReader(fg.FileName.ToString()))
                {
                    dataxml = tr.ReadToEnd();
                }
                try
                {
                    // XML 1.0 forbids the NUL character, so its "&#x0;" reference is removed here;
                    // otherwise XDocument.Parse below would reject the whole file.
                    dataxml = dataxml.Replace("&#x0;", "");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }

                // Parse needs a well-formed document; bad XML throws here, before any row is
                // written.
                XDocument doc = XDocument.Parse(dataxml);
                // Elements returns only the root's direct children with this exact name, so
                // records nested deeper are not read. Inside a record, Descendants finds a field
                // at any depth, and the first match wins.
                var list = (from person in doc.Root.Elements("SELECTION_REDLABEL") select person).ToList();

                int id;
                foreach (var p in list)
                {
                    long maxidstd;
                    // Each new ID is the current maximum plus one, read fresh from the database
                    // for every record. Because SaveChanges runs at the end of each pass, the next
                    // query sees the row just added. With a maximum of 41, the first record gets
                    // 42 and the next 43; without that save, each record would read 41 again.
                    maxidstd = (from ss in connection.SELECTION_REDLABELs select ss.ID).Max();

                    // A maximum of 0 gives 1. Otherwise the long is narrowed to int through its
                    // text, so 41 becomes the int 41 and then 42.
                    if (maxidstd == 0)
                        id = 1;
                    else
                        id = (int.Parse(maxidstd.ToString())) + 1;

                    SELECTION_REDLABEL add = new SELECTION_REDLABEL();
                    add.ID = id;
                    // Every field read here must exist in each record: FirstOrDefault returns null
                    // for an absent element, and reading Value then throws, while an empty element
                    // yields "". Only the first character of CONFIRM is kept, so "Yes" stores 'Y'.
                    cvtStr = p.Descendants("CONFIRM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.CONFIRM = Convert.ToChar(cvtStr[0]); cvtStr = ""; }
                    // The export writes a null field as an empty element, which leaves the property
                    // null here; a value that is not a number or a date still throws.
                    cvtStr = p.Descendants("AMOUNT").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.AMOUNT = Convert.ToInt64(cvtStr); cvtStr = ""; }

                    cvtStr = p.Descendants("DATETIME").FirstOrDefault().Value.ToString();
                    // DateTime.Parse reads the text with the current culture, so the date must be
                    // in a format that culture accepts, or the import stops here.
                    if (cvtStr != "") { add.DATETIME = DateTime.Parse(cvtStr); cvtStr = ""; }
                    cvtStr = p.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.DISTRICT_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = p.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.DUTY_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = p.Descendants("PROVINCE_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.PROVINCE_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = p.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.SECTION_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = p.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { add.TEAM_ID = Convert.ToInt64(cvtStr); cvtStr = ""; }
                    cvtStr = p.Descendants("UNITSELECTION_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") {
                        add.UNITSELECTION_ID = Convert.ToInt64(cvtStr); 
                        cvtStr = "";
                    }
                    cvtStr = p.Descendants("SEND_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") {
                        add.SEND_ID = Convert.ToInt64(cvtStr); 
                        cvtStr = "";
                    }

                    // Red-label records are never matched against existing rows, so importing the
                    // same file twice inserts each one twice, with new IDs.
                    connection.Add(add);
                    connection.SaveChanges();

                }

                // Teams follow the same pattern: the new ID comes from the team table's own
                // maximum, ARMY and NAMETEAMSELECTION are copied as text, and numeric and date
                // fields are parsed only when not empty.
                var list2 = (from person2 in doc.Root.Elements("SELECTION_TEAM") select person2).ToList();

                foreach (var p2 in list2)
                {
                    int id2;
                    long maxidstd2;
                    maxidstd2 = (from ss in connection.SELECTION_TEAMs select ss.ID).Max();

                    if (maxidstd2 == 0)
                        id2 = 1;
                    else
                        id2 = (int.Parse(maxidstd2.ToString())) + 1;

                    SELECTION_TEAM add2 = new SELECTION_TEAM();
                    cvtStr = p2.Descendants("ARMY").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { 
                        add2.ARMY = cvtStr; 
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("DISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        add2.DISTRICT_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    add2.ID = id2;
                    cvtStr = p2.Descendants("IDTEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        add2.IDTEAMSELECTION = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("JTB_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        add2.JTB_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("NAMETEAMSELECTION").FirstOrDefault().Value.ToString();
                    if (cvtStr != "") { 
                        add2.NAMETEAMSELECTION = cvtStr; 
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("NOTEAM").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        add2.NOTEAM = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("PROVINCE_CID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        add2.PROVINCE_CID = long.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        // The team's SELECTIONYEAR is parsed to a DateTime, unlike the person
                        // record below, where the same element is stored as raw text.
                        add2.SELECTIONYEAR = DateTime.Parse(cvtStr);
                        cvtStr = "";
                    }
                    cvtStr = p2.Descendants("SUBDISTRICT_ID").FirstOrDefault().Value.ToString();
                    if (cvtStr != "")
                    {
                        add2.SUBDISTRICT_ID = long.Parse(cvtStr);
                        cvtStr = "";
                    }

                    // As with red labels, every team record is inserted as a new row.
                    connection.Add(add2);
                    connection.SaveChanges();

                }


                // Person records are matched on IDENTIFICATION: a row that already has that value
                // is updated in place, and otherwise a new row is inserted with the next ID.
                var list3 = (from person3 in doc.Root.Elements("PERSONALSELECTION") select person3).ToList();

                foreach (var p3 in list3)
                {
                    // The value goes through the form field IDENTIFICATIONNUMBER, which the Where
                    // lambda reads when FirstOrDefault runs the query. A null result means no row
                    // matched and selects the insert branch.
                    IDENTIFICATIONNUMBER = p3.Descendants("IDENTIFICATION").FirstOrDefault().Value;
                    PERSONALSELECTION xdata = connection.PERSONALSELECTIONs
                    .Where(w => w.IDENTIFICATION == IDENTIFICATIONNUMBER)
                    .Select(s =>s)
                    .FirstOrDefault();

                    if (xdata == null)
                    {
                        int id3;
                        long maxidstd3;
                        maxidstd3 = (from ss in connection.PERSONALSELECTIONs select ss.ID).Max();

                        if (maxidstd3 == 0)
                            id3 = 1;
                        else
                            id3 = (int.Parse(maxidstd3.ToString())) + 1;


                        PERSONALSELECTION add3 = new PERSONALSELECTION();
                        cvtStr = p3.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.DUTY_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        add3.ID = id3;
                        // IDENTIFICATION, IDNO, both name fields and SELECTIONYEAR are copied as
                        // text without the empty check, so an empty element stores "".
                        add3.IDENTIFICATION = p3.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        add3.IDNO = p3.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        add3.PERSONALS_LASTNAME = p3.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        add3.PERSONALS_NAME = p3.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();
                        cvtStr = p3.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.POSITION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.POSITIONTEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.RANK_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.SECTION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        add3.SELECTIONYEAR = p3.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                        cvtStr = p3.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            add3.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        
                        connection.Add(add3);
                        connection.SaveChanges();
                    }
                    else
                    {
                        // In the update branch, an empty numeric element leaves the stored value
                        // as it was, while the text fields below are overwritten even with "". A
                        // record with an empty RANK_ID keeps the old rank, but an empty
                        // PERSONALS_NAME clears the name.
                        cvtStr = p3.Descendants("DUTY_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.DUTY_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        xdata.IDENTIFICATION = p3.Descendants("IDENTIFICATION").FirstOrDefault().Value.ToString();
                        xdata.IDNO = p3.Descendants("IDNO").FirstOrDefault().Value.ToString();
                        xdata.PERSONALS_LASTNAME = p3.Descendants("PERSONALS_LASTNAME").FirstOrDefault().Value.ToString();
                        xdata.PERSONALS_NAME = p3.Descendants("PERSONALS_NAME").FirstOrDefault().Value.ToString();
                        cvtStr = p3.Descendants("POSITION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.POSITION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("POSITIONTEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.POSITIONTEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("RANK_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.RANK_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("SECTION_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.SECTION_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        xdata.SELECTIONYEAR = p3.Descendants("SELECTIONYEAR").FirstOrDefault().Value.ToString();
                        cvtStr = p3.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        cvtStr = p3.Descendants("TEAM_ID").FirstOrDefault().Value.ToString();
                        if (cvtStr != "")
                        {
                            xdata.TEAM_ID = long.Parse(cvtStr);
                            cvtStr = "";
                        }
                        connection.Add(xdata);
                        connection.SaveChanges();
                    }
                }
                // Reached only after all three loops finish without throwing.
                Sysaza.Client.WinApp.General.Dialogs.SaveComplete("นำเข้าข้อมูล");
            }
        }
        /// <summary>
        /// Exports tables to an XML file chosen through sfd. The dialog starts in the user's
        /// documents folder with a name built from today's date as a two-digit day, a two-digit
        /// month and a four-digit year, with no separators. The handler runs on every change of the
        /// toggle's state, in either direction.
        /// </summary>
        private void radToggleButton11_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.FileName = "ExpDataSelect_" + DateTime.Now.ToString("ddMMyyyy") + ".xml";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Profiles.TypeUnit picks the content. "68" fills the two data lists, and "69" or
                // "70" fills the team, red-label and person lists. Any other value writes no file,
                // and the message below appears in every case once the dialog is accepted.
                String TypeUnit = Sysaza.Client.WinApp.General.Common.Profiles.TypeUnit;
                if (TypeUnit == "68")
                {
                    // Passing false overwrites any existing file rather than appending, and the
                    // text is written as UTF-8. Close flushes the writer; without it, the end of
                    // the XML could be left unwritten.
                    TextWriter writer = new StreamWriter(sfd.FileName, false, System.Text.Encoding.UTF8);
                    XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                    clsDataAllXml data = new clsDataAllXml();
                    // Select(row => row).ToList() loads every row of the table into memory before
                    // serializing; lists of clsDataAllXml not assigned here are serialized as the
                    // class holds them.
                    data.selectionDatas = connection.SELECTIONDATa.Select(row => row).ToList();
                    data.sd40Datas = connection.SD40DATa.Select(row => row).ToList();
                    serializer.Serialize(writer, data);
                    writer.Close();
                }
                else
                {
                    if (TypeUnit == "69" || TypeUnit == "70")
                { 
                    TextWriter writer = new StreamWriter(sfd.FileName, false, System.Text.Encoding.UTF8);
                    XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                    clsDataAllXml data = new clsDataAllXml();
                    data.selectionTeams = connection.SELECTION_TEAMs.Select(row => row).ToList();
                    data.selectionRedLabels = connection.SELECTION_REDLABELs.Select(row => row).ToList();
                    data.personalSelections = connection.PERSONALSELECTIONs.Select(row => row).ToList();
                    serializer.Serialize(writer, data);
                    writer.Close();
                }
                }
                MessageBox.Show("บันทึกข้อมูลสำเร็จ");
            }
        }

        /// <summary>
        /// Builds the team ID and name from the radio buttons: the first checked of radioButton1 to
        /// radioButton8 sets Noteam to "1" to "8", and none checked sets "". With button 3 checked,
        /// the ID box gets txtIDTeam followed by 3, and the name box gets the province's short name
        /// followed by (3). With none checked, the name ends in ().
        /// </summary>
        private void chkRadioButton()
        {
            if (this.radioButton1.Checked == true)
            {
                Noteam = "1";
            }
            else if (this.radioButton2.Checked == true)
            {
                Noteam = "2";
            }
            else if (this.radioButton3.Checked == true)
            {
                Noteam = "3";
            }
            else if (this.radioButton4.Checked == true)
            {
                Noteam = "4";
            }
            else if (this.radioButton5.Checked == true)
            {
                Noteam = "5";
            }
            else if (this.radioButton6.Checked == true)
            {
                Noteam = "6";
            }
            else if (this.radioButton7.Checked == true)
            {
                Noteam = "7";
            }
            else if (this.radioButton8.Checked == true)
            {
                Noteam = "8";
            }
            else
            {
                Noteam = "";
            }
            this.txt_idTeamselection.Text = txtIDTeam + Noteam;
            txtid = "(" + Noteam + ")";
            // cboProvince needs a selected value, since SelectedValue.ToString() is called on it.
            // The short name comes from mCommon.GetShortNameProvince using the same connection as
            // the rest of the form.
            this.txt_nameTeamselection.Text = Sysaza.Client.WinApp.General.mCommon.GetShortNameProvince(connection, cboProvince.SelectedValue.ToString()) + txtid;
        }

        /// <summary>
        /// Each of the eight handlers only calls chkRadioButton, which reads the current state of
        /// all the buttons. When one choice replaces another, both buttons' events may fire, and
        /// the boxes end the same whichever fires last.
        /// </summary>
        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            chkRadioButton();
        }

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not from a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
