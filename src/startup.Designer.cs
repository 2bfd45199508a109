using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp
{
    partial class startup
    {
        /// <summary>Places a control on its page at (x, y); a label gets its text.</summary>
        private void Place(Control parent, Control c, string name, int x, int y, int width, string text = null)
        {
            c.Name = name;
            c.Location = new Point(x, y);
            if (c is RadLabel) { c.Text = text; }
            else { c.Size = new Size(width, c.Height); }
            parent.Controls.Add(c);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPageView1 = new RadPageView();
            this.radPageViewPage1 = new RadPageViewPage();
            this.radPageViewPage2 = new RadPageViewPage();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.radGridView1 = new RadGridView();
            this.radGridView3 = new RadGridView();
            this.maskedTextBox1 = new MaskedTextBox();
            this.label1 = new Label();
            this.radToggleButton2 = new RadToggleButton();
            this.radToggleButton3 = new RadToggleButton();
            this.radToggleButton6 = new RadToggleButton();
            this.radToggleButton8 = new RadToggleButton();
            this.radLabel1 = new RadLabel(); this.radLabel2 = new RadLabel(); this.radLabel3 = new RadLabel();
            this.radLabel4 = new RadLabel(); this.radLabel5 = new RadLabel(); this.radLabel6 = new RadLabel();
            this.radLabel7 = new RadLabel(); this.radLabel8 = new RadLabel(); this.radLabel9 = new RadLabel();
            this.radLabel10 = new RadLabel(); this.radLabel11 = new RadLabel(); this.radLabel12 = new RadLabel();
            this.radLabel13 = new RadLabel(); this.radLabel14 = new RadLabel(); this.radLabel15 = new RadLabel();
            this.radLabel16 = new RadLabel(); this.radLabel17 = new RadLabel(); this.radLabel18 = new RadLabel();
            this.radLabel19 = new RadLabel(); this.radLabel20 = new RadLabel(); this.radLabel21 = new RadLabel();
            this.radLabel23 = new RadLabel(); this.radLabel24 = new RadLabel(); this.radLabel34 = new RadLabel();
            this.radLabel35 = new RadLabel(); this.radLabel36 = new RadLabel(); this.radLabel37 = new RadLabel();
            this.radLabel38 = new RadLabel(); this.radLabel39 = new RadLabel(); this.radLabel40 = new RadLabel();
            this.radLabel41 = new RadLabel(); this.radLabel42 = new RadLabel(); this.radLabel43 = new RadLabel();
            this.radLabel45 = new RadLabel(); this.radLabel46 = new RadLabel();
            this.lblREPAt = new RadLabel(); this.lblREPAtJ = new RadLabel();
            this.txtNameUnit = new RadTextBox(); this.txtNo = new RadTextBox(); this.txtMoo = new RadTextBox();
            this.txtTrok = new RadTextBox(); this.txtSoi = new RadTextBox(); this.txtPostcode = new RadTextBox();
            this.txtTelMT = new RadTextBox(); this.txtTelTOT = new RadTextBox(); this.txtEmail = new RadTextBox();
            this.txtNameMOI = new RadTextBox(); this.txtBookNumber2 = new RadTextBox(); this.txtNameMOD = new RadTextBox();
            this.txtBookNumber1 = new RadTextBox(); this.txtPoliceStation = new RadTextBox(); this.txtNamePosPolicestation = new RadTextBox();
            this.txtName = new RadTextBox(); this.txtLastname = new RadTextBox(); this.txtnumber = new RadTextBox();
            this.txtNewpass = new RadTextBox(); this.txtNewpass2 = new RadTextBox();
            this.cboUnit = new RadComboBox(); this.cboRoad = new RadComboBox(); this.cboProvince = new RadComboBox();
            this.cboAmphur = new RadComboBox(); this.cboTambon = new RadComboBox(); this.radComboBox2 = new RadComboBox();
            this.cboRank = new RadComboBox(); this.cboPosition = new RadComboBox(); this.radComboBox1 = new RadComboBox();
            this.position_at = new RadComboBox(); this.position_rep = new RadComboBox(); this.radComboBox3 = new RadComboBox();
            this.radPageView1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radPageViewPage1: the office's basic data (BASICDATA)
            // 
            Control p = this.radPageViewPage1;
            p.Name = "radPageViewPage1";
            p.Text = "ข้อมูลหน่วยงาน";
            Place(p, radLabel1, "radLabel1", 20, 20, 0, "ระดับหน่วยงาน"); Place(p, cboUnit, "cboUnit", 200, 20, 220);
            Place(p, radLabel2, "radLabel2", 20, 54, 0, "นามหน่วยย่อ"); Place(p, txtNameUnit, "txtNameUnit", 200, 54, 220);
            Place(p, radLabel4, "radLabel4", 20, 88, 0, "บ้านเลขที่"); Place(p, txtNo, "txtNo", 200, 88, 220);
            Place(p, radLabel5, "radLabel5", 20, 122, 0, "หมู่ที่"); Place(p, txtMoo, "txtMoo", 200, 122, 220);
            Place(p, radLabel6, "radLabel6", 20, 156, 0, "ตรอก"); Place(p, txtTrok, "txtTrok", 200, 156, 220);
            Place(p, radLabel8, "radLabel8", 20, 190, 0, "ซอย"); Place(p, txtSoi, "txtSoi", 200, 190, 220);
            Place(p, radLabel9, "radLabel9", 20, 224, 0, "ถนน"); Place(p, cboRoad, "cboRoad", 200, 224, 220);
            Place(p, radLabel10, "radLabel10", 20, 258, 0, "จังหวัด"); Place(p, cboProvince, "cboProvince", 200, 258, 220);
            Place(p, radLabel11, "radLabel11", 20, 292, 0, "อำเภอ"); Place(p, cboAmphur, "cboAmphur", 200, 292, 220);
            Place(p, radLabel12, "radLabel12", 20, 326, 0, "ตำบล"); Place(p, cboTambon, "cboTambon", 200, 326, 220);
            Place(p, radLabel13, "radLabel13", 20, 360, 0, "รหัสไปรษณีย์"); Place(p, txtPostcode, "txtPostcode", 200, 360, 220);
            Place(p, radLabel34, "radLabel34", 450, 20, 0, "โทรศัพท์ (มท.)"); Place(p, txtTelMT, "txtTelMT", 650, 20, 220);
            Place(p, radLabel35, "radLabel35", 450, 54, 0, "โทรศัพท์ (ทศท.)"); Place(p, txtTelTOT, "txtTelTOT", 650, 54, 220);
            Place(p, radLabel36, "radLabel36", 450, 88, 0, "อีเมล"); Place(p, txtEmail, "txtEmail", 650, 88, 220);
            Place(p, radLabel39, "radLabel39", 450, 122, 0, "ชื่อส่วนราชการ (มท.)"); Place(p, txtNameMOI, "txtNameMOI", 650, 122, 220);
            Place(p, radLabel14, "radLabel14", 450, 156, 0, "ที่ส่วนราชการ (มท.)"); Place(p, txtBookNumber2, "txtBookNumber2", 650, 156, 220);
            Place(p, radLabel40, "radLabel40", 450, 190, 0, "ชื่อส่วนราชการ (กห.)"); Place(p, txtNameMOD, "txtNameMOD", 650, 190, 220);
            Place(p, radLabel15, "radLabel15", 450, 224, 0, "ที่ส่วนราชการ (กห.)"); Place(p, txtBookNumber1, "txtBookNumber1", 650, 224, 220);
            Place(p, radLabel16, "radLabel16", 450, 258, 0, "สถานีตำรวจท้องที่"); Place(p, txtPoliceStation, "txtPoliceStation", 650, 258, 220);
            Place(p, radLabel38, "radLabel38", 450, 292, 0, "ตำแหน่ง (หัวหน้าสถานี)"); Place(p, txtNamePosPolicestation, "txtNamePosPolicestation", 650, 292, 220);
            // panel2: the selection team, shown for unit 67 only
            Place(p, panel2, "panel2", 440, 326, 440);
            this.panel2.Size = new Size(440, 64);
            this.panel2.Visible = false;
            Place(panel2, radLabel45, "radLabel45", 10, 0, 0, "ชุดตรวจเลือก"); Place(panel2, radComboBox2, "radComboBox2", 210, 0, 220);
            Place(panel2, label1, "label1", 10, 34, 420);
            this.label1.Text = "ไม่พบชุดตรวจเลือก";
            this.label1.ForeColor = Color.Red;
            Place(p, radToggleButton8, "radToggleButton8", 200, 410, 150);
            this.radToggleButton8.Size = new Size(150, 40);
            this.radToggleButton8.Text = "บันทึกข้อมูล";
            // 
            // radPageViewPage2: staff members and their user accounts (PERSONAL, MS_USER)
            // 
            p = this.radPageViewPage2;
            p.Name = "radPageViewPage2";
            p.Text = "กำลังพล / ผู้ใช้งาน";
            Place(p, radLabel7, "radLabel7", 20, 20, 0, "ยศ"); Place(p, cboRank, "cboRank", 200, 20, 220);
            Place(p, radLabel17, "radLabel17", 20, 54, 0, "ชื่อ - นามสกุล"); Place(p, txtName, "txtName", 200, 54, 108); Place(p, txtLastname, "txtLastname", 312, 54, 108);
            Place(p, radLabel18, "radLabel18", 20, 88, 0, "เลขประจำตัวประชาชน"); Place(p, maskedTextBox1, "maskedTextBox1", 200, 88, 220);
            Place(p, radLabel19, "radLabel19", 20, 122, 0, "เลขเครื่องหมาย"); Place(p, txtnumber, "txtnumber", 200, 122, 220);
            Place(p, radLabel20, "radLabel20", 20, 156, 0, "ตำแหน่ง"); Place(p, cboPosition, "cboPosition", 200, 156, 220);
            Place(p, radLabel37, "radLabel37", 20, 190, 0, "จังหวัด"); Place(p, radComboBox1, "radComboBox1", 200, 190, 220);
            Place(p, radLabel42, "radLabel42", 20, 224, 0, "อำเภอ"); Place(p, position_at, "position_at", 200, 224, 220);
            Place(p, radLabel41, "radLabel41", 450, 20, 0, "ปฏิบัติหน้าที่แทน"); Place(p, position_rep, "position_rep", 650, 20, 220);
            Place(p, radLabel43, "radLabel43", 450, 54, 0, "อำเภอ"); Place(p, lblREPAt, "lblREPAt", 650, 54, 0, "");
            Place(p, radLabel46, "radLabel46", 450, 88, 0, "จังหวัด"); Place(p, lblREPAtJ, "lblREPAtJ", 650, 88, 0, "");
            foreach (Control c in new Control[] { radLabel41, position_rep, radLabel43, lblREPAt, radLabel46, lblREPAtJ })
            {
                c.Enabled = false;
                c.Visible = false;
            }
            Place(p, radLabel21, "radLabel21", 450, 122, 0, "กลุ่มผู้ใช้งาน"); Place(p, radComboBox3, "radComboBox3", 650, 122, 220);
            Place(p, radLabel23, "radLabel23", 450, 156, 0, "รหัสผ่าน"); Place(p, txtNewpass, "txtNewpass", 650, 156, 220);
            Place(p, radLabel24, "radLabel24", 450, 190, 0, "รหัสผ่านอีกครั้ง"); Place(p, txtNewpass2, "txtNewpass2", 650, 190, 220);
            Place(p, radLabel3, "radLabel3", 650, 224, 0, "(แก้ไข: เว้นว่างหากไม่เปลี่ยนรหัสผ่าน)");
            this.txtNewpass.PasswordChar = '*';
            this.txtNewpass2.PasswordChar = '*';
            Place(p, radToggleButton2, "radToggleButton2", 200, 262, 120); this.radToggleButton2.Text = "เพิ่มข้อมูล";
            Place(p, radToggleButton6, "radToggleButton6", 330, 262, 120); this.radToggleButton6.Text = "แก้ไขข้อมูล";
            Place(p, radToggleButton3, "radToggleButton3", 460, 262, 120); this.radToggleButton3.Text = "ลบข้อมูล";
            foreach (RadToggleButton b in new[] { radToggleButton2, radToggleButton6, radToggleButton3 })
            {
                b.Size = new Size(120, 36);
            }
            // panel1: the staff grid (check column, then the RegistrationListUser fields; IDCARDNO is cell 6)
            Place(p, panel1, "panel1", 10, 308, 880);
            this.panel1.Size = new Size(880, 250);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Dock = DockStyle.Fill;
            this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.Columns.Add(new GridViewCheckBoxColumn() { Name = "เลือก", HeaderText = "เลือก", Width = 40 });
            string[][] cols = { new[] { "idno", "ลำดับ" }, new[] { "Rank", "ยศ" }, new[] { "NAME", "ชื่อ" }, new[] { "LASTNAME", "นามสกุล" },
                new[] { "POSITION", "ตำแหน่ง" }, new[] { "IDCARDNO", "เลขประจำตัวประชาชน" }, new[] { "USERNO", "เลขเครื่องหมาย" }, new[] { "UserGroup", "กลุ่มผู้ใช้งาน" } };
            foreach (string[] col in cols)
            {
                this.radGridView1.MasterTemplate.Columns.Add(new GridViewTextBoxColumn() { FieldName = col[0], Name = col[0], HeaderText = col[1], ReadOnly = true, Width = 100 });
            }
            this.panel1.Controls.Add(this.radGridView1);
            this.radGridView3.Name = "radGridView3";
            this.radGridView3.Visible = false;
            p.Controls.Add(this.radGridView3);
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Dock = DockStyle.Fill;
            this.radPageView1.Name = "radPageView1";
            // 
            // handlers
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.radToggleButton8.ToggleStateChanged += new StateChangedEventHandler(this.radToggleButton8_ToggleStateChanged);
            this.radToggleButton2.ToggleStateChanged += new StateChangedEventHandler(this.radToggleButton2_ToggleStateChanged);
            this.radToggleButton6.ToggleStateChanged += new StateChangedEventHandler(this.radToggleButton6_ToggleStateChanged);
            this.radToggleButton3.ToggleStateChanged += new StateChangedEventHandler(this.radToggleButton3_ToggleStateChanged);
            this.radPageView1.SelectedIndexChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            this.cboAmphur.SelectedIndexChanged += new System.EventHandler(this.cboAmphur_SelectedIndexChanged);
            this.cboAmphur.Click += new System.EventHandler(this.cboAmphur_Click);
            this.cboTambon.Click += new System.EventHandler(this.cboTambon_Click);
            this.txtTelTOT.KeyPress += new KeyPressEventHandler(this.txtTelTOT_KeyPress);
            this.txtTelTOT.TextChanged += new System.EventHandler(this.txtTelTOT_TextChanged);
            this.txtTelMT.KeyPress += new KeyPressEventHandler(this.txtTelMT_KeyPress);
            this.txtnumber.KeyPress += new KeyPressEventHandler(this.txtnumber_KeyPress);
            this.radComboBox1.SelectedIndexChanged += new System.EventHandler(this.radComboBox1_SelectedIndexChanged);
            this.position_at.SelectedIndexChanged += new System.EventHandler(this.position_at_SelectedIndexChanged);
            this.radComboBox2.SelectedIndexChanged += new System.EventHandler(this.radComboBox2_SelectedIndexChanged);
            this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            this.maskedTextBox1.KeyPress += new KeyPressEventHandler(this.maskedTextBox1_KeyPress);
            this.radGridView1.CellDoubleClick += new GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // startup
            // 
            this.ClientSize = new Size(900, 620);
            this.Controls.Add(this.radPageView1);
            this.Font = new Font("Tahoma", 10F);
            this.Name = "startup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ตั้งต้น";
            this.Load += new System.EventHandler(this.startup_Load);
            this.radPageView1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
