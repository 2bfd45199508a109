/*
 * Reacts to combo-box choices on the start-selection form and exports several database tables to
 * XML files. The picker handlers do one of two things. Some copy the chosen value into form state
 * or pass it to shared helpers. Others clear the dependent controls and then call the form's bind
 * methods. Choosing a province fills the army, JTB and radComboBox11 lists and a team-id text box,
 * then loads the district list into radComboBox1. SelectionTable and SelectionTableDistrict each
 * read whole tables through connection and write every row as a child of a single Data root. The
 * file goes on C:\ and its name is built from idTeam and today's date, so a repeat export on the
 * same day for the same idTeam replaces the earlier file.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;
using System.Management;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml;
using System.Text;

namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmStartSelection : RadForm
    {
        private void radComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            

                // Keeps the chosen value's text in teamIDNo; no list is refreshed here.
                teamIDNo = radComboBox9.SelectedValue.ToString();
            
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
           

            // Index 0 is skipped, so picking the first entry leaves all dependent lists unchanged.
            if (cboProvince.SelectedIndex > 0)
            {
                // The province value goes in as a string; the helper receives the army,
                // radComboBox11 and JTB combos and txt_idTeamselection.
                mCommon.checkSelectionProvince(connection, cboArmy, radComboBox11,
                    cboJTB, cboProvince.SelectedValue.ToString(), txt_idTeamselection);
                    // Must follow the helper call, because txtIDTeam copies whatever text the
                    // helper left in txt_idTeamselection.
                    txtIDTeam = txt_idTeamselection.Text;
               
                 // The cast unboxes SelectedValue, so it must hold a long or null for the district
                 // list to load into radComboBox1.
                 Common.GetAmpho(connection, this.radComboBox1, (long?)(this.cboProvince.SelectedValue));


            }
        }
        private void radComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
           

            // As with provinces, index 0 is ignored and nothing is rebuilt.
            if (radComboBox1.SelectedIndex > 0)
            { 
                // The tambon list is rebuilt first, then chkRadioButton runs against the new
                // state.
                this.listBoxTambonListBox2();
                this.chkRadioButton();
            }
        }

       
      



        private void cboSelectionDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bindTeamBox2 runs only while SelectedText is non-empty.
            if (cboSelectionDate.SelectedText != "")
            {
              
                bindTeamBox2();
            }
        }

        private void radComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
   
                // Runs on every index change, with no placeholder check. It clears listBox1 and
                // the text of radComboBox5 and radComboBox7 before bindTeam, so values from the
                // previous choice do not survive the rebind.
                listBox1.DataSource = null;
                radComboBox5.Text = "";
                radComboBox7.Text = "";
                this.bindTeam();
            
        }

        private void radComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Same clearing pattern for the SD40 controls: listBox2 and both SD40 combo texts are
            // reset before bindTeamSD40 runs.
            listBox2.DataSource = null;
            cboAmphorSD40.Text = "";
            cboProvinceSD40.Text = "";
            this.bindTeamSD40();

        }



        private void radComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Exports all rows of the team, red-label and personnel tables, with no filter, into one
        /// province XML file. When it finishes it shows a completion dialog and the file path.
        /// </summary>
        private void SelectionTable()
        {
            // Each query is turned into a list with ToList, so every table is fully read before
            // the file is opened.
            var query1 = from data in this.connection.SELECTION_TEAMs
                         select data;
            List<SELECTION_TEAM> list1 = query1.ToList<SELECTION_TEAM>();

                       var query2 = from data in this.connection.SELECTION_REDLABELs
                                    select data;
            List<SELECTION_REDLABEL> list2 = query2.ToList<SELECTION_REDLABEL>();

            var query3 = from data in this.connection.PERSONALSELECTIONs
                         select data;
            List<PERSONALSELECTION> list3 = query3.ToList<PERSONALSELECTION>();

            // The name is the prefix, then idTeam, then the date as ddMMyyyy with no separators.
            // For example, idTeam 12 gives ExpDataProvince12 followed by the eight date digits and
            // .xml.
            XmlTextWriter textWritter = new XmlTextWriter(@"C:\ExpDataProvince" +idTeam + DateTime.Now.ToString("ddMMyyyy")+".xml", new UTF8Encoding());
            textWritter.Formatting = Formatting.Indented;
            // Indented output, four spaces per nesting level, so each record's fields sit on their
            // own lines.
            textWritter.Indentation = 4;
            
            textWritter.WriteStartDocument();
            // A single Data root holds all three record kinds. A reader must tell them apart by
            // element name.
            textWritter.WriteStartElement("Data");
                   
            // Red-label rows are written first, then teams, then personnel. Each row becomes an
            // element named after its table, with one child per property.
            foreach (SELECTION_REDLABEL a in list2)
            {
                 textWritter.WriteStartElement("SELECTION_REDLABEL");
                    // Values are converted with ToString() and no format argument, so number and
                    // date text follows the current culture of the machine running the export.
                    textWritter.WriteElementString("AMOUNT", a.AMOUNT.ToString());
                    textWritter.WriteElementString("CONFIRM", a.CONFIRM.ToString());
                    textWritter.WriteElementString("DATETIME", a.DATETIME.ToString());
                    textWritter.WriteElementString("DISTRICT_ID", a.DISTRICT_ID.ToString());
                    textWritter.WriteElementString("DUTY_ID", a.DUTY_ID.ToString());
                    textWritter.WriteElementString("ID", a.ID.ToString());
                    textWritter.WriteElementString("PROVINCE_ID", a.PROVINCE_ID.ToString());
                    textWritter.WriteElementString("SECTION_ID", a.SECTION_ID.ToString());
                    textWritter.WriteElementString("SEND_ID", a.SEND_ID.ToString());
                    textWritter.WriteElementString("TEAM_ID", a.TEAM_ID.ToString());
                    textWritter.WriteElementString("UNITSELECTION_ID", a.UNITSELECTION_ID.ToString());

                    textWritter.WriteEndElement();
            }
            // Team rows follow the red-label rows inside the same root.
            foreach (SELECTION_TEAM a in list1)
            {
                textWritter.WriteStartElement("SELECTION_TEAM");
                textWritter.WriteElementString("ARMY", a.ARMY.ToString());
                textWritter.WriteElementString("DISTRICT_ID", a.DISTRICT_ID.ToString());
                textWritter.WriteElementString("ID", a.ID.ToString());
                textWritter.WriteElementString("IDTEAMSELECTION", a.IDTEAMSELECTION.ToString());
                textWritter.WriteElementString("JTB_ID", a.JTB_ID.ToString());
                textWritter.WriteElementString("NAMETEAMSELECTION", a.NAMETEAMSELECTION.ToString());
                textWritter.WriteElementString("NOTEAM", a.NOTEAM.ToString());
                textWritter.WriteElementString("PROVINCE_CID", a.PROVINCE_CID.ToString());
                textWritter.WriteElementString("SELECTIONYEAR", a.SELECTIONYEAR.ToString());
                textWritter.WriteElementString("SUBDISTRICT_ID", a.SUBDISTRICT_ID.ToString());
                textWritter.WriteEndElement();
                                               
                  }        
            
           
            
                 
            // Personnel rows come last. The name and id fields are passed directly, without
            // ToString.
            foreach (PERSONALSELECTION a in list3)
            {
                textWritter.WriteStartElement("PERSONALSELECTION");
                textWritter.WriteElementString("DUTY_ID", a.DUTY_ID.ToString());
                textWritter.WriteElementString("ID", a.ID.ToString());
                textWritter.WriteElementString("IDENTIFICATION", a.IDENTIFICATION);
                textWritter.WriteElementString("IDNO", a.IDNO);
                textWritter.WriteElementString("PERSONALS_LASTNAME", a.PERSONALS_LASTNAME);
                textWritter.WriteElementString("PERSONALS_NAME", a.PERSONALS_NAME);
                textWritter.WriteElementString("POSITION_ID", a.POSITION_ID.ToString());
                textWritter.WriteElementString("POSITIONTEAM_ID", a.POSITIONTEAM_ID.ToString());
                textWritter.WriteElementString("RANK_ID", a.RANK_ID.ToString());
                textWritter.WriteElementString("SECTION_ID", a.SECTION_ID.ToString());
                textWritter.WriteElementString("SELECTIONYEAR", a.SELECTIONYEAR);
                textWritter.WriteElementString("TEAM_ID", a.TEAM_ID.ToString());
                textWritter.WriteEndElement();
            }
                // Closes Data, then the document. Both are needed before the file is well-formed.
                textWritter.WriteEndElement();             
                textWritter.WriteEndDocument();
            
             //Flushing the stream makes sure the text is written
             textWritter.Flush();
            //Finally, freeing the resources.
            textWritter.Close();
            // Tells the user the export finished. It runs only after the file is closed.
            Dialogs.SaveComplete("นำออกข้อมูล");
            // The path is rebuilt with the same pattern and shown in label1.
            label1.Text = @"C:\ExpDataProvince" + idTeam+DateTime.Now.ToString("ddMMyyyy") + ".xml";
        }




        /// <summary>
        /// Exports the selection-location and SD40 tables in full into a second XML file. It
        /// follows the same writer steps as SelectionTable but uses a different file prefix.
        /// </summary>
        private void SelectionTableDistrict()
        {
            // Both tables are read completely into lists before writing starts.
            var query4 = from data in this.connection.SELECTIONDATa
                         select data;
            List<SELECTIONDATum> list4 = query4.ToList<SELECTIONDATum>();

            var query5 = from data in this.connection.SD40DATa
                         select data;
            List<SD40DATum> list5 = query5.ToList<SD40DATum>();

            // Same naming scheme as the province export but with the ExpDataSelection prefix, so
            // the two exports for one idTeam and day do not overwrite each other.
            XmlTextWriter textWritter = new XmlTextWriter(@"C:\ExpDataSelection" +idTeam+ DateTime.Now.ToString("ddMMyyyy") +".xml", new UTF8Encoding());
            textWritter.Formatting = Formatting.Indented;
            textWritter.Indentation = 4;
           
            textWritter.WriteStartDocument();
            // One Data root again holds both record kinds.
            textWritter.WriteStartElement("Data");

            // The element name SELECTIONDATA differs from the entity class name, so a reader must
            // match on the XML name, not the class.
            foreach (SELECTIONDATum a in list4)
            {
                textWritter.WriteStartElement("SELECTIONDATA");
                textWritter.WriteElementString("AMPHUR", a.AMPHUR.ToString());
                textWritter.WriteElementString("DATETIME", a.DATETIME.ToString());
                textWritter.WriteElementString("DISTRICT", a.DISTRICT.ToString());
                textWritter.WriteElementString("HOMENO", a.HOMENO.ToString());
                textWritter.WriteElementString("IDX", a.IDX.ToString());
                textWritter.WriteElementString("MARK", a.MARK);
                textWritter.WriteElementString("MOO", a.MOO);
                textWritter.WriteElementString("PLACE", a.PLACE.ToString());
                textWritter.WriteElementString("POSTCODE", a.POSTCODE);
                textWritter.WriteElementString("PROVINCE", a.PROVINCE.ToString());
                textWritter.WriteElementString("ROAD", a.ROAD);
                textWritter.WriteElementString("SOI", a.SOI);
                textWritter.WriteElementString("TEAM_ID", a.TEAM_ID.ToString());
                textWritter.WriteElementString("TIME", a.TIME);
                textWritter.WriteElementString("TROK", a.TROK);
                textWritter.WriteEndElement();
            }

            // SD40 rows follow all selection rows. The meeting and coming dates are written with
            // culture-dependent ToString text.
            foreach (SD40DATum a in list5)

            {
                textWritter.WriteStartElement("SD40DATA");
                textWritter.WriteElementString("ID", a.ID.ToString());
                textWritter.WriteElementString("SELECTION_DATE", a.SELECTION_DATE.ToString());
                textWritter.WriteElementString("SECTION_ID", a.SECTION_ID.ToString());
                textWritter.WriteElementString("DUTY_ID",  a.DUTY_ID.ToString());
                textWritter.WriteElementString("SENDHELP_ID",  a.SENDHELP_ID.ToString());
                textWritter.WriteElementString("PLACE", a.PLACE.ToString());
                textWritter.WriteElementString("COMINGDATE", a.COMINGDATE.ToString());
                textWritter.WriteElementString("DATEMEETSTART", a.DATEMEETSTART.ToString());
                textWritter.WriteElementString("DATEMEETEND", a.DATEMEETEND.ToString());
                textWritter.WriteEndElement();
            }

            // Ending the root and the document before Flush and Close completes the file.
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            //Flushing the stream makes sure the text is written
            textWritter.Flush();
            //Finally, freeing the resources.
            textWritter.Close();
            Dialogs.SaveComplete("นำออกข้อมูล");
            // label1 is overwritten with this export's path, replacing any path shown from a
            // province export.
            label1.Text = @"C:\ExpDataSelection" + idTeam + DateTime.Now.ToString("ddMMyyyy") + ".xml";
        }


       

        
             

    }

}
