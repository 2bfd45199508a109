/*
 * Finds a selection record for the date held in datee and marks that person as current in a
 * Telerik grid, using the shared fields Identification, noSd43, numberSD43, runnumber and typeAcc.
 * searchBt_Click sets these fields from the database and refreshgrid then finds the grid row with
 * the same SD43 number, making it current and re-reading the fields from its cells. button12_Click
 * saves a black label on the current record and calls refreshgridAndNextPerson, which steps
 * runnumber forward to select the next grid row. radGridView1_RowFormatting colours whichever row
 * matches numberSD43.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using Sysaza.Client.WinApp.Registration;
using System.Drawing;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmWorkLabel : RadForm
    {
        #region Methods
        /// <summary>
        /// Only one criterion is used, tested in this order: SD43 number, then first and last name,
        /// then ID. Each query keeps only records on the datee date whose NOTED is null. When
        /// several records match, the loop overwrites the fields on each pass, so the last one
        /// wins.
        /// </summary>
        private void searchBt_Click(object sender, EventArgs e)
        {

            if (txtSD43.Text != "")
            {
                var data = clientApp.SELECTIONs.Where(ss => ss.SD43NO.ToString() == txtSD43.Text && ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.NOTED == null).ToList();
                if(data == null)
                {
                    return;
                }
                foreach (var item in data)
                {
                    Identification = item.IDENTIFICATIONNUMBER;
                    noSd43 = item.SD43NO.ToString();
                    numberSD43 = int.Parse(item.SD43NO.ToString());
                }
            }
            else if (txtName.Text != "")
            {
                // Both first and last name must match exactly, and only the first matching
                // registration is used.
                var getID = clientApp.REGISTRATIONs.Where(rg => rg.FIRSTNAME == txtName.Text && rg.LASTNAME == txtLastname.Text).FirstOrDefault();
                if (getID == null)
                {
                    return;
                }
                var data = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == getID.IDENTIFICATIONNUMBER && ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.NOTED == null).ToList();
                if (data == null)
                {
                    return;
                }
                foreach (var item in data)
                {
                    noSd43 = item.SD43NO.ToString();
                    Identification = item.IDENTIFICATIONNUMBER;
                    numberSD43 = int.Parse(item.SD43NO.ToString()); 
                  
                }
            }
            else if (txtId.Text != "")
            {
                var data = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.IDENTIFICATIONNUMBER == txtId.Text && ss.NOTED == null).ToList();
                if (data == null)
                {
                    return;
                }
                foreach (var item in data)
                {
                    Identification = item.IDENTIFICATIONNUMBER;
                    noSd43 = item.SD43NO.ToString();
                    numberSD43 = int.Parse(item.SD43NO.ToString());
                }
            }

            // The grid is refreshed even when every search box is empty, so any earlier selection
            // is shown again.
            refreshgrid();
        }
        /// <summary>
        /// The record is found by noSd43 and date alone, with no NOTED filter. Identification must
        /// already have been set by a search or by the grid.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (Identification == null || Identification == "")
            {
                System.Windows.Forms.MessageBox.Show("กรุณาเลือกคน");
                return;
            }
            var data = clientApp.SELECTIONs.Where(ss => ss.SD43NO.ToString() == noSd43 && ss.SELECTIONDATE.Value == DateTime.Parse(datee)).FirstOrDefault();
            if (data == null)
            {
                return;
            }
          
            if (data != null)
            {

                if (!data.LABELNO.HasValue)
                {
                    // The next label is one above the highest LABELNO of the day. For example, a
                    // maximum of 7 gives 8. A null maximum, meaning no record on that date has a
                    // label yet, gives 1. A record that already has a label keeps it.
                    var MaxNumberlabel = clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee)).Select(ss => ss.LABELNO).Max();
                    if (MaxNumberlabel == null)
                    {
                        data.LABELNO = 1;
                    }
                    else
                    {
                        data.LABELNO = MaxNumberlabel + 1;
                    }
                }
                // Marking the record black also clears its section, unit and send assignments.
                data.RABEL = "BLACK";
                data.SECTION_ID = null;
                data.UNIT_ID = null;
                data.SEND_ID = null;
                Dialogs.SaveComplete("บันทึกใบดำ");
                
            }
            clientApp.Add(data);
            clientApp.SaveChanges();
            // The counters and the tambon binding are recalculated after the save, and only then
            // does the selection move on to the next person.
            countAllWork();
            countWork();
            countBlack();
            countSection();
            bindTambon();
            refreshgridAndNextPerson();
        }
        /// <summary>
        /// Rebinds the grid and scans column 1 for numberSD43. On the matching row, runnumber is
        /// read from column 7, the ID from column 2, the account type from column 6 and the SD43
        /// number from column 1. Column 7 must hold an integer, or int.Parse throws.
        /// </summary>
        public void refreshgrid()
        {
            var userLists = userList.Skip(0);
            radGridView1.DataSource = userLists;
            for (int row = 0; row < radGridView1.Rows.Count; row++)
            { 

                var cell = radGridView1.Rows[row].Cells[1].Value;
                  
                        if (cell != null)
                        { 
                         if (cell.ToString() == numberSD43.ToString())
                        { 
                            radGridView1.Rows[row].IsCurrent = true;
                            runnumber = int.Parse(radGridView1.Rows[row].Cells[7].Value.ToString());
                            Identification = (radGridView1.Rows[row].Cells[2].Value).ToString();
                            typeAcc = (radGridView1.Rows[row].Cells[6].Value).ToString();
                            noSd43 = (radGridView1.Rows[row].Cells[1].Value).ToString();
                        }
                    }
                
            }
        }
        /// <summary>
        /// runnumber is incremented first, so a current value of 4 selects the row whose column 7
        /// reads 5. If no row holds the new value, the other fields keep their previous values but
        /// runnumber stays incremented.
        /// </summary>
        public void refreshgridAndNextPerson()
        {
           
            runnumber++;
            
            var userLists = userList.Skip(0);
            for (int row = 0; row < radGridView1.Rows.Count; row++)
            {

                var cell = radGridView1.Rows[row].Cells[7].Value;
               
              
                if (cell != null)
                {
                    if (cell.ToString() == runnumber.ToString())
                    {
                        radGridView1.Rows[row].IsCurrent = true;
                        runnumber = int.Parse(radGridView1.Rows[row].Cells[7].Value.ToString());

                        numberSD43 = int.Parse(radGridView1.Rows[row].Cells[1].Value.ToString());
                        Identification = (radGridView1.Rows[row].Cells[2].Value).ToString();
                        typeAcc = (radGridView1.Rows[row].Cells[6].Value).ToString();
                        noSd43 = (radGridView1.Rows[row].Cells[1].Value).ToString();
                        txtId.Text = Identification;
                    
                        txtSD43.Text = noSd43;
                        // If the ID has no registration, name is null and the next line throws.
                        var name = clientApp.REGISTRATIONs.Where(rg => rg.IDENTIFICATIONNUMBER == Identification).FirstOrDefault();
                        txtName.Text = name.FIRSTNAME;
                        txtLastname.Text = name.LASTNAME;
                        txtType.Text = clientApp.SELECTION_ACCTYPEs.Where(type => type.ACCTYPE_ID.ToString() == typeAcc).Select(type => type.ACCTYPE_NAME).FirstOrDefault();
                        // The label lookup filters on dateLabel, not datee. A missing or null
                        // LABELNO gives an empty string, because a null int? converts to "".
                        txtNoLabel.Text= clientApp.SELECTIONs.Where(ss => ss.SELECTIONDATE.Value == dateLabel  && ss.SD43NO.ToString() == noSd43).Select(ss => ss.LABELNO).FirstOrDefault().ToString();
                    }
                }
            }
            // Rebinding replaces the rows, so the current row is set again by matching column 1
            // against the numberSD43 chosen above.
            radGridView1.DataSource = userLists;
            for (int row = 0; row < radGridView1.Rows.Count; row++)
            {

                var cell = radGridView1.Rows[row].Cells[1].Value;

                if (cell != null)
                {
                    if (cell.ToString() == numberSD43.ToString())
                    {
                        radGridView1.Rows[row].IsCurrent = true;
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// A numberSD43 of 0 means nothing is selected and no row is coloured. Otherwise the row
        /// whose column 1 equals it gets a single green-yellow fill with black text. The outer loop
        /// repeats the same test for e's row once per grid row.
        /// </summary>
        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                if(numberSD43 != 0)
                {
                    if (e.RowElement.RowInfo.Cells[1].Value != null && e.RowElement.RowInfo.Cells[1].Value.ToString() == numberSD43.ToString())
                    {
                        e.RowElement.DrawFill = true;
                        e.RowElement.ForeColor = System.Drawing.Color.Black;
                        e.RowElement.NumberOfColors = 1;
                        e.RowElement.BackColor = System.Drawing.Color.GreenYellow;
                    }
                }
            }
        }
    }
}
