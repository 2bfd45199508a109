/*
 * Generates SD43 IDs for the chosen district and date and then reloads the selection grid. It
 * counts selections for that district and date that have no SD43 book number; if there are any, a
 * modal dialog asks for a book number before the IDs are generated. The type combo box decides
 * whether the grid is loaded by sub-district or by district.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using System.ServiceModel;
using AmiAgent;


namespace Sysaza.Client.WinApp.BeforeSelection
{
    public partial class FrmSD43 : RadForm
    {
        private void button1_Click(object sender, EventArgs e)
        {
            // An error shows only when both values are null; if just one is set, the click does
            // nothing.
            if (aAmphor == null && amphor == null) {
                Dialogs.Error("กรุณาเลือกจังหวัดและอำเภอก่อนจัดเรียง", "แจ้งเตือน");
            }
            else if (aAmphor != null && amphor != null) {
                var sel = connection.SELECTIONs;
                var reg = connection.REGISTRATIONs;
                int k;
                k = (from ss in sel
                    join rg in reg on ss.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                    where (rg.CENSUSDISTRICT == this.amphor.ToString() && ss.SELECTIONDATE.Value == DateTime.Parse(this.dateeF)) && ss.SD43BOOKNO == null
                    select ss).Count();
                if (k != 0) {
                    // BEGIN: Create Book No by Amphor
                    var selectBookNo = new FrmBookNoSD43(dateeF);
                    selectBookNo.FormClosed += opn11_FormClosed;
                    selectBookNo.ShowDialog();
                    // lem is read only after the modal dialog has closed, so anything its
                    // FormClosed handler sets is already in place.
                    bookNo = lem;
                    GenID43();
                    // END: Create Book No by Amphor
                }
                else {
                    GenID43();
                }

                // Index 0 is skipped, so choosing the first entry reloads no grid.
                if (radComboBox2.SelectedIndex > 0) {
                    type = radComboBox2.SelectedValue.ToString();
                    // Types "3" and "4" need a sub-district, so the tambon box is enabled and all
                    // three boxes must have text.
                    if (radComboBox2.SelectedValue.ToString() == "3" || radComboBox2.SelectedValue.ToString() == "4") {
                        cboTambon.Enabled = true;
                        if (cboProvince.Text != "" && cboAmphur.Text != "" && cboTambon.Text != "") {
                            loadGridSelectACC();
                        }
                    }
                    else {
                        cboTambon.Enabled = false;
                        if (cboProvince.Text != "" && cboAmphur.Text != "") {
                            loadGridSelectAmphor();
                        }
                    }
                }
            }
        }
    }
}
