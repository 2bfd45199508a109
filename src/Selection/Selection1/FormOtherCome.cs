/*
 * Edits the representative details of one SELECTION row, which is found by the ID number, person
 * type, date and SD43 number passed to the constructor. On load, the rank, province and road
 * combos are filled. Choosing a province fills the district combo, and choosing a district fills
 * the subdistrict combo. The ID box keeps its raw 13-character text in idc and shows it
 * reformatted. The save button checks each field in turn, then saveData asks for confirmation,
 * copies the form values into the row's REP fields and saves through the shared connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Selection.Selection1;
namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormOtherCome : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// These four keys come from the constructor and are never changed here. datee must be text
        /// that DateTime.Parse accepts, and SD43 is compared with SD43NO converted to a string.
        /// </summary>
        string idCardNo = null;
        string type = null;
        string datee = null;
        string SD43 = null;
        /// <summary>
        /// The combo loaders and saveData share this connection, so the row is read and saved in
        /// the same context.
        /// </summary>
        MyConnection connection = new MyConnection();
        public FormOtherCome(string idno, string typeAcc, string date, string txtSD43)
        {
            InitializeComponent();
            this.idCardNo = idno;
            this.SD43 = txtSD43;
            this.type = typeAcc;
            this.datee = date;
        }

        //คืนค่า data
        public string Return()
        {
            // Returns the constructor's ID unchanged; Return2 and Return3 do the same for the type
            // and the date.
            return idCardNo;
        }

        public string Return2()
        {
            return type;
        }

        public string Return3()
        {
            return datee;
        }
        private void FormOtherCome_Load(object sender, EventArgs e)
        {
            // Only the province list is loaded here; districts and subdistricts are filled later
            // by the selection handlers.
            Sysaza.Client.WinApp.General.Common.getRank2(this.connection, cboRank);
            Sysaza.Client.WinApp.General.Common.GetChangwat(this.connection, cboProvince);
            Sysaza.Client.WinApp.General.Common.BindCboRoad_(cboRoad);

        }
        //เริ่มเพิ่มข้อมูล
        private void saveData()
        {

            // Any answer other than No goes on to the save.
            DialogResult dlr = Sysaza.Client.WinApp.General.Dialogs.Show("ต้องการบันทึกข้อมูล", "แจ้งเตือน");
            if (dlr == DialogResult.No)
            {
                return;
            }
            else
            {
                // All four keys must match; if several rows match, the first one is used.
                SELECTION sl = connection.SELECTIONs.FirstOrDefault(ss => ss.SELECTIONDATE.Value == DateTime.Parse(datee) && ss.PERSONTYPE == type && ss.IDENTIFICATIONNUMBER == idCardNo && ss.SD43NO.ToString() == SD43);

                // If no row matches, nothing is written, no message is shown and the form stays
                // open.
                if (sl != null)
                {
                    sl.REPFIRSTNAME = txt_firstname.Text;
                    sl.REPLASTNAME = txt_lastname.Text;
                    sl.REPIDENTIFICATION = Common.backIdPadding(txt_idno.Text);
                    // SelectedValue cannot be null here, because the click handler rejects a
                    // missing rank.
                    sl.REPSALUTE = cboRank.SelectedValue.ToString();
                    sl.REPRELATION = txt_relation.Text;
                    // The home number is stored as typed, even when empty; moo, soi and trok
                    // become null when blank, and road becomes null when none is selected.
                    sl.REPHOMENO = txt_homeno.Text;
                    //หมู่
                    if (txt_moo.Text == "") { sl.REPMOO = null; }
                    else { sl.REPMOO = txt_moo.Text; };
                    //roaad
                    if (cboRoad.SelectedValue == null) { sl.REPROAD = null; }
                    else { sl.REPROAD = int.Parse(cboRoad.SelectedValue.ToString()); }
                    //ซอย
                    if (txt_Soi.Text == "") { sl.REPSOI = null; }
                    else { sl.REPSOI = txt_Soi.Text; };
                    // ตรอก
                    if (txt_trok.Text == "") { sl.REPTROK = null; }
                    else { sl.REPTROK = txt_trok.Text; };
                    //amp
                    sl.REPDISTRICT = int.Parse(cboDistrict.SelectedValue.ToString());
                    //tam
                    sl.REPSUBDISTRICT = int.Parse(cboSubdistrict.SelectedValue.ToString());
                    //province
                    sl.REPPROVINCE = int.Parse(cboProvince.SelectedValue.ToString());
                    connection.Add(sl);
                    // The row is written here, and the form closes only after a successful save.
                    connection.SaveChanges();
                    Dialogs.SaveComplete("ผู้มาแจ้งแทน");
                    this.Close();

                }

            }


        }
        //จบเพิ่มข้อมูล



        string id;
        string idc;
        /// <summary>
        /// Each check shows its message and returns at the first failure, so saveData runs only
        /// when every check passes. For example, a blank first name stops here, before the address
        /// combos are checked.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            if (txt_idno.Text == "")
            {
                Dialogs.Error("กรุณาใส่หมายเลขประจำตัวประชาชน", "แจ้งเตือน");
                return;
            }
            if (cboRank.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกคำนำหน้า", "แจ้งเตือน");
                return;
            }
            if (txt_firstname.Text == "")
            {
                Dialogs.Error("กรุณาใส่ชื่อ", "แจ้งเตือน");
                return;
            }
            if (txt_lastname.Text == "")
            {
                Dialogs.Error("กรุณาใส่นามสกุล", "แจ้งเตือน");
                return;
            }
            if (txt_relation.Text == "")
            {
                Dialogs.Error("กรุณาใส่ความสัมพันธ์", "แจ้งเตือน");
                return;
            }
            // These checks read the combo text and SelectedValue, so typed text that matches no
            // item is rejected before int.Parse in saveData.
            if (cboProvince.Text == "" || cboProvince.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกจังหวัด", "แจ้งเตือน");
                return;
            }
            if (cboDistrict.Text == "" || cboDistrict.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกอำเภอ", "แจ้งเตือน");
                return;
            }
            if (cboSubdistrict.Text == "" || cboSubdistrict.SelectedValue == null)
            {
                Dialogs.Error("กรุณาเลือกตำบล", "แจ้งเตือน");
                return;
            }

            // The check uses idc and the box text: idc is set only when the box held exactly 13
            // characters before formatting, and the box must still show that value formatted.
            if (idc != null && idc.Length == 13 && txt_idno.Text == Sysaza.Client.WinApp.General.Common.format_id(idc))
            {
                saveData();
            }
            else
            {
                Dialogs.Error("กรุณาใส่เลขประจำตัวประชาชนให้ครบถ้วน", "แจ้งเตือน");
            }
        }

        private void txt_idno_TextChanged(object sender, EventArgs e)
        {
            // Setting Text below raises this handler again with the formatted text. Text of any
            // other length leaves idc as it was, so typing only 12 characters leaves it null and
            // the save is rejected.
            id = txt_idno.Text;
            if (id.Length == 13)
            {
                idc = id;
                txt_idno.Text = Sysaza.Client.WinApp.General.Common.format_id(id);
            }
        }

        private void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of 0 or -1 loads nothing, so picking the first listed province does not
            // fill the district combo.
            if (cboProvince.SelectedIndex > 0)
            {
                Common.GetAmpho(connection, cboDistrict, int.Parse(cboProvince.SelectedValue.ToString()));
            }
        }

        private void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDistrict.SelectedIndex > 0)
            {
                // This works like the province handler: index 0 or no selection leaves the
                // subdistrict list unchanged.
                Common.GetTambon(connection, cboSubdistrict, int.Parse(cboDistrict.SelectedValue.ToString()));
            }
        }
    }
}
