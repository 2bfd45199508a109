namespace Sysaza.Client.WinApp.PersonalBoard
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    partial class FormPersonalBoardDetail
    {
        private System.ComponentModel.IContainer components = null;
        private MyConnection connection = new MyConnection();
        /// <summary>
        /// Key of every page: set by idcardno_TextChanged once 13 digits are typed.
        /// </summary>
        private string idcard;
        private string chkdel = "false";
        private long idChild, idSibling, idEdu, idEdi2, idRank, idWork, idGov, idSalary, idInsign;

        private RadPageView radPageView1;
        // Page 1: personal data and photo
        private MaskedTextBox idcardno;
        private RadComboBox cboRank, religion, race, nationality, cboThanon, cboChangwat, cboAmpho, cboKhawang, nRoad, nProvince, nAmphur, nSubDistrict;
        private RadTextBox firstname, lastname, nickname, scar, soldiernumber, teamgroup, birthplace, txtHomeNo, txtMoo, txtTrok, txtSoi, txtPostCode, nHomeno, nMoo, nTrok, nSoi, nPostcode;
        private RadDateTimePicker birthdate;
        private RadButton btnSavePage1, btnBrowse;
        private PictureBox pictureBox1;
        // Page 2: family, children, siblings
        private RadTextBox p2Name, p2Lastname, p2Address, p2FatherName, p2FatherLastname, p2FatherAddress, p2FatherTel, p2MotherName, p2MotherLastname, p2MotherAddress, p2MotherTel;
        private RadTextBox p2ChidName, p2ChildLastname, p2SiblingName, p2SiblingLastname;
        private RadComboBox p2ChildSex, p2SiblingSex;
        private RadDateTimePicker p2ChildBirth, p2SiblingBirthdate;
        private RadButton p2Save, p2ChildAdd, p2ChildSave, p2ChildDel, p2SiblingAdd, p2SiblingSave, p2SiblingDel;
        private RadGridView radGridView1, radGridView2;
        // Page 3: civil and military education
        private RadTextBox p3Course, p3School;
        private TextBox textBox26, textBox25;
        private RadDateTimePicker p3StartDate, dateTimePicker5, dateTimePicker6;
        private RadButton p3OrdAdd, p3OrdSave, p3OrdDel, p3SolAdd, p3SolSave, p3SolDel;
        private RadGridView radGridView3, radGridView4;
        // Page 4: ranks
        private RadComboBox p4Rank;
        private RadTextBox p4CMD;
        private RadDateTimePicker p4Start, p4End;
        private RadButton p4Add, p4Save, p4Del;
        private RadGridView radGridView5;
        // Page 5: positions held
        private RadComboBox radComboBox1, radComboBox2, radComboBox3;
        private RadTextBox p5Unit, p5Cmd;
        private RadDateTimePicker p5Start, p5End;
        private RadButton p5Add, p5Save, p5Del;
        private RadGridView radGridView6;
        // Page 6: special service
        private RadTextBox p6Unit, p6CMD;
        private RadDateTimePicker p6Start, p6End;
        private RadButton p6Add, p6Save, p6Del;
        private RadGridView radGridView7;
        // Page 7: salary
        private RadComboBox p7Level, p7Step;
        private RadTextBox p7Title, p7;
        private RadDateTimePicker p7Start, p7End;
        private RadButton p7Add, p8Save, p8Del;
        private RadGridView radGridView8;
        // Page 8: decorations
        private RadComboBox p9Type, p9Level;
        private RadDateTimePicker p9Date;
        private RadTextBox p9CMD;
        private RadButton p9Add, p9Save, p9Del;
        private RadGridView radGridView9;

        #region Windows Form Designer generated code

        /// <summary>
        /// One page per history type. Each grid has a tick column first (cell 0) and its row
        /// class's ID next (cell 1), as the delete and double-click handlers read them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPageView1 = new RadPageView();
            this.SuspendLayout();
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.Dock = DockStyle.Fill;
            this.radPageView1.ThemeName = "Windows7";
            RadPageViewPage page1 = Page("ข้อมูลส่วนตัว"), page2 = Page("ครอบครัว"), page3 = Page("การศึกษา"), page4 = Page("การครองยศ"),
                page5 = Page("ตำแหน่ง"), page6 = Page("ราชการพิเศษ"), page7 = Page("เงินเดือน"), page8 = Page("เครื่องราชอิสริยาภรณ์");

            // page1
            Put(page1, "เลขประจำตัวประชาชน", this.idcardno = new MaskedTextBox(), "idcardno", 10, 0);
            this.idcardno.Mask = "0-0000-00000-00-0";
            this.idcardno.TextChanged += new EventHandler(this.idcardno_TextChanged);
            Put(page1, "ยศ", this.cboRank = new RadComboBox(), "cboRank", 10, 1);
            Put(page1, "ชื่อ", this.firstname = new RadTextBox(), "firstname", 10, 2);
            Put(page1, "นามสกุล", this.lastname = new RadTextBox(), "lastname", 10, 3);
            Put(page1, "ชื่อเล่น", this.nickname = new RadTextBox(), "nickname", 10, 4);
            Put(page1, "เลขเครื่องหมายทหาร", this.soldiernumber = new RadTextBox(), "soldiernumber", 10, 5);
            Put(page1, "สังกัด", this.teamgroup = new RadTextBox(), "teamgroup", 10, 6);
            Put(page1, "วันเกิด", this.birthdate = new RadDateTimePicker(), "birthdate", 10, 7);
            Put(page1, "สถานที่เกิด", this.birthplace = new RadTextBox(), "birthplace", 10, 8);
            Put(page1, "ศาสนา", this.religion = new RadComboBox(), "religion", 10, 9);
            Put(page1, "เชื้อชาติ", this.race = new RadComboBox(), "race", 10, 10);
            Put(page1, "สัญชาติ", this.nationality = new RadComboBox(), "nationality", 10, 11);
            Put(page1, "ตำหนิ", this.scar = new RadTextBox(), "scar", 10, 12);
            Put(page1, "บ้านเลขที่ (ภูมิลำเนา)", this.txtHomeNo = new RadTextBox(), "txtHomeNo", 330, 0);
            Put(page1, "หมู่", this.txtMoo = new RadTextBox(), "txtMoo", 330, 1);
            Put(page1, "ตรอก", this.txtTrok = new RadTextBox(), "txtTrok", 330, 2);
            Put(page1, "ซอย", this.txtSoi = new RadTextBox(), "txtSoi", 330, 3);
            Put(page1, "ถนน", this.cboThanon = new RadComboBox(), "cboThanon", 330, 4);
            Put(page1, "จังหวัด", this.cboChangwat = new RadComboBox(), "cboChangwat", 330, 5);
            Put(page1, "อำเภอ", this.cboAmpho = new RadComboBox(), "cboAmpho", 330, 6);
            Put(page1, "ตำบล", this.cboKhawang = new RadComboBox(), "cboKhawang", 330, 7);
            Put(page1, "รหัสไปรษณีย์", this.txtPostCode = new RadTextBox(), "txtPostCode", 330, 8);
            this.cboChangwat.SelectedIndexChanged += new EventHandler(this.cboChangwat_SelectedIndexChanged);
            this.cboAmpho.SelectedIndexChanged += new EventHandler(this.cboAmpho_SelectedIndexChanged);
            Put(page1, "บ้านเลขที่ (ปัจจุบัน)", this.nHomeno = new RadTextBox(), "nHomeno", 650, 0);
            Put(page1, "หมู่", this.nMoo = new RadTextBox(), "nMoo", 650, 1);
            Put(page1, "ตรอก", this.nTrok = new RadTextBox(), "nTrok", 650, 2);
            Put(page1, "ซอย", this.nSoi = new RadTextBox(), "nSoi", 650, 3);
            Put(page1, "ถนน", this.nRoad = new RadComboBox(), "nRoad", 650, 4);
            Put(page1, "จังหวัด", this.nProvince = new RadComboBox(), "nProvince", 650, 5);
            Put(page1, "อำเภอ", this.nAmphur = new RadComboBox(), "nAmphur", 650, 6);
            Put(page1, "ตำบล", this.nSubDistrict = new RadComboBox(), "nSubDistrict", 650, 7);
            Put(page1, "รหัสไปรษณีย์", this.nPostcode = new RadTextBox(), "nPostcode", 650, 8);
            this.nProvince.SelectedIndexChanged += new EventHandler(this.nProvince_SelectedIndexChanged);
            this.nAmphur.SelectedIndexChanged += new EventHandler(this.nAmphur_SelectedIndexChanged);
            this.pictureBox1 = new PictureBox();
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.Location = new Point(440, 290);
            this.pictureBox1.Size = new Size(150, 180);
            page1.Controls.Add(this.pictureBox1);
            Put(page1, this.btnBrowse = new RadButton(), "btnBrowse", "รูปภาพ", 600, 290, this.btnBrowse_Click);
            Put(page1, this.btnSavePage1 = new RadButton(), "btnSavePage1", "บันทึก", 10, 410, this.btnSavePage1_Click);

            // page2
            Put(page2, "ชื่อคู่สมรส", this.p2Name = new RadTextBox(), "p2Name", 10, 0);
            Put(page2, "นามสกุลคู่สมรส", this.p2Lastname = new RadTextBox(), "p2Lastname", 10, 1);
            Put(page2, "ที่อยู่คู่สมรส", this.p2Address = new RadTextBox(), "p2Address", 10, 2);
            Put(page2, "ชื่อบิดา", this.p2FatherName = new RadTextBox(), "p2FatherName", 10, 3);
            Put(page2, "นามสกุลบิดา", this.p2FatherLastname = new RadTextBox(), "p2FatherLastname", 10, 4);
            Put(page2, "ที่อยู่บิดา", this.p2FatherAddress = new RadTextBox(), "p2FatherAddress", 10, 5);
            Put(page2, "โทรศัพท์บิดา", this.p2FatherTel = new RadTextBox(), "p2FatherTel", 10, 6);
            Put(page2, "ชื่อมารดา", this.p2MotherName = new RadTextBox(), "p2MotherName", 10, 7);
            Put(page2, "นามสกุลมารดา", this.p2MotherLastname = new RadTextBox(), "p2MotherLastname", 10, 8);
            Put(page2, "ที่อยู่มารดา", this.p2MotherAddress = new RadTextBox(), "p2MotherAddress", 10, 9);
            Put(page2, "โทรศัพท์มารดา", this.p2MotherTel = new RadTextBox(), "p2MotherTel", 10, 10);
            Put(page2, this.p2Save = new RadButton(), "p2Save", "บันทึก", 10, 340, this.p2Save_Click);
            Put(page2, "ชื่อบุตร", this.p2ChidName = new RadTextBox(), "p2ChidName", 330, 0);
            Put(page2, "นามสกุล", this.p2ChildLastname = new RadTextBox(), "p2ChildLastname", 330, 1);
            Put(page2, "เพศ", this.p2ChildSex = new RadComboBox(), "p2ChildSex", 330, 2);
            Put(page2, "วันเกิด", this.p2ChildBirth = new RadDateTimePicker(), "p2ChildBirth", 330, 3);
            Buttons(page2, 330, 4, this.p2ChildAdd = new RadButton(), "p2ChildAdd", this.p2ChildAdd_Click, this.p2ChildSave = new RadButton(), "p2ChildSave", this.p2ChildSave_Click, this.p2ChildDel = new RadButton(), "p2ChildDel", this.p2ChildDel_Click);
            Put(page2, this.radGridView1 = new RadGridView(), "radGridView1", 330, 5, 300, this.radGridView1_CellDoubleClick);
            Put(page2, "ชื่อพี่น้อง", this.p2SiblingName = new RadTextBox(), "p2SiblingName", 650, 0);
            Put(page2, "นามสกุล", this.p2SiblingLastname = new RadTextBox(), "p2SiblingLastname", 650, 1);
            Put(page2, "เพศ", this.p2SiblingSex = new RadComboBox(), "p2SiblingSex", 650, 2);
            Put(page2, "วันเกิด", this.p2SiblingBirthdate = new RadDateTimePicker(), "p2SiblingBirthdate", 650, 3);
            Buttons(page2, 650, 4, this.p2SiblingAdd = new RadButton(), "p2SiblingAdd", this.p2SiblingAdd_Click, this.p2SiblingSave = new RadButton(), "p2SiblingSave", this.p2SiblingSave_Click, this.p2SiblingDel = new RadButton(), "p2SiblingDel", this.p2SiblingDel_Click);
            Put(page2, this.radGridView2 = new RadGridView(), "radGridView2", 650, 5, 300, this.radGridView2_CellDoubleClick);

            // page3
            Put(page3, "หลักสูตร (สามัญ)", this.p3Course = new RadTextBox(), "p3Course", 10, 0);
            Put(page3, "สถานศึกษา", this.p3School = new RadTextBox(), "p3School", 10, 1);
            Put(page3, "วันที่จบ", this.p3StartDate = new RadDateTimePicker(), "p3StartDate", 10, 2);
            Buttons(page3, 10, 3, this.p3OrdAdd = new RadButton(), "p3OrdAdd", this.p3OrdAdd_Click, this.p3OrdSave = new RadButton(), "p3OrdSave", this.p3OrdSave_Click, this.p3OrdDel = new RadButton(), "p3OrdDel", this.p3OrdDel_Click);
            Put(page3, this.radGridView3 = new RadGridView(), "radGridView3", 10, 4, 460, this.radGridView3_CellDoubleClick);
            Put(page3, "หลักสูตร (ทหาร)", this.textBox26 = new TextBox(), "textBox26", 490, 0);
            Put(page3, "สถานศึกษา", this.textBox25 = new TextBox(), "textBox25", 490, 1);
            Put(page3, "วันที่เริ่ม", this.dateTimePicker5 = new RadDateTimePicker(), "dateTimePicker5", 490, 2);
            Put(page3, "วันที่จบ", this.dateTimePicker6 = new RadDateTimePicker(), "dateTimePicker6", 490, 3);
            Buttons(page3, 490, 4, this.p3SolAdd = new RadButton(), "p3SolAdd", this.p3SolAdd_Click, this.p3SolSave = new RadButton(), "p3SolSave", this.p3SolSave_Click, this.p3SolDel = new RadButton(), "p3SolDel", this.p3SolDel_Click);
            Put(page3, this.radGridView4 = new RadGridView(), "radGridView4", 490, 5, 460, this.radGridView4_CellDoubleClick);

            // page4
            Put(page4, "ยศ", this.p4Rank = new RadComboBox(), "p4Rank", 10, 0);
            Put(page4, "คำสั่ง", this.p4CMD = new RadTextBox(), "p4CMD", 10, 1);
            Put(page4, "วันที่เริ่ม", this.p4Start = new RadDateTimePicker(), "p4Start", 10, 2);
            Put(page4, "วันที่สิ้นสุด", this.p4End = new RadDateTimePicker(), "p4End", 10, 3);
            Buttons(page4, 10, 4, this.p4Add = new RadButton(), "p4Add", this.p4Add_Click, this.p4Save = new RadButton(), "p4Save", this.p4Save_Click, this.p4Del = new RadButton(), "p4Del", this.p4Del_Click);
            Put(page4, this.radGridView5 = new RadGridView(), "radGridView5", 10, 5, 700, this.radGridView5_CellDoubleClick);

            // page5
            Put(page5, "ตำแหน่ง", this.radComboBox1 = new RadComboBox(), "radComboBox1", 10, 0);
            Put(page5, "หน่วยงาน", this.p5Unit = new RadTextBox(), "p5Unit", 10, 1);
            Put(page5, "เลขที่คำสั่ง", this.p5Cmd = new RadTextBox(), "p5Cmd", 10, 2);
            Put(page5, "จังหวัด", this.radComboBox2 = new RadComboBox(), "radComboBox2", 330, 0);
            Put(page5, "อำเภอ", this.radComboBox3 = new RadComboBox(), "radComboBox3", 330, 1);
            Put(page5, "วันที่เริ่ม", this.p5Start = new RadDateTimePicker(), "p5Start", 330, 2);
            Put(page5, "วันที่สิ้นสุด", this.p5End = new RadDateTimePicker(), "p5End", 330, 3);
            this.radComboBox2.SelectedIndexChanged += new EventHandler(this.radComboBox2_SelectedIndexChanged);
            Buttons(page5, 10, 4, this.p5Add = new RadButton(), "p5Add", this.p5Add_Click, this.p5Save = new RadButton(), "p5Save", this.p5Save_Click, this.p5Del = new RadButton(), "p5Del", this.p5Del_Click);
            Put(page5, this.radGridView6 = new RadGridView(), "radGridView6", 10, 5, 700, this.radGridView6_CellDoubleClick);

            // page6
            Put(page6, "หน่วย", this.p6Unit = new RadTextBox(), "p6Unit", 10, 0);
            Put(page6, "คำสั่ง", this.p6CMD = new RadTextBox(), "p6CMD", 10, 1);
            Put(page6, "วันที่เริ่ม", this.p6Start = new RadDateTimePicker(), "p6Start", 10, 2);
            Put(page6, "วันที่สิ้นสุด", this.p6End = new RadDateTimePicker(), "p6End", 10, 3);
            Buttons(page6, 10, 4, this.p6Add = new RadButton(), "p6Add", this.p6Add_Click, this.p6Save = new RadButton(), "p6Save", this.p6Save_Click, this.p6Del = new RadButton(), "p6Del", this.p6Del_Click);
            Put(page6, this.radGridView7 = new RadGridView(), "radGridView7", 10, 5, 700, this.radGridView7_CellDoubleClick);

            // page7
            Put(page7, "ระดับ", this.p7Level = new RadComboBox(), "p7Level", 10, 0);
            Put(page7, "ขั้น", this.p7Step = new RadComboBox(), "p7Step", 10, 1);
            Put(page7, "ตำแหน่ง", this.p7Title = new RadTextBox(), "p7Title", 10, 2);
            Put(page7, "คำสั่ง", this.p7 = new RadTextBox(), "p7", 330, 0);
            Put(page7, "วันที่เริ่ม", this.p7Start = new RadDateTimePicker(), "p7Start", 330, 1);
            Put(page7, "วันที่สิ้นสุด", this.p7End = new RadDateTimePicker(), "p7End", 330, 2);
            this.p7Level.SelectedIndexChanged += new EventHandler(this.p7Level_SelectedIndexChanged);
            Buttons(page7, 10, 4, this.p7Add = new RadButton(), "p7Add", this.p7Add_Click, this.p8Save = new RadButton(), "p8Save", this.p8Save_Click, this.p8Del = new RadButton(), "p8Del", this.p8Del_Click);
            Put(page7, this.radGridView8 = new RadGridView(), "radGridView8", 10, 5, 700, this.radGridView8_CellDoubleClick);

            // page8
            Put(page8, "ประเภท", this.p9Type = new RadComboBox(), "p9Type", 10, 0);
            Put(page8, "ชั้น", this.p9Level = new RadComboBox(), "p9Level", 10, 1);
            Put(page8, "วันที่ได้รับ", this.p9Date = new RadDateTimePicker(), "p9Date", 10, 2);
            Put(page8, "คำสั่ง", this.p9CMD = new RadTextBox(), "p9CMD", 10, 3);
            this.p9Type.SelectedIndexChanged += new EventHandler(this.p9Type_SelectedIndexChanged);
            Buttons(page8, 10, 4, this.p9Add = new RadButton(), "p9Add", this.p9Add_Click, this.p9Save = new RadButton(), "p9Save", this.p9Save_Click, this.p9Del = new RadButton(), "p9Del", this.p9Del_Click);
            Put(page8, this.radGridView9 = new RadGridView(), "radGridView9", 10, 5, 700, this.radGridView9_CellDoubleClick);

            // 
            // FormPersonalBoardDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(980, 520);
            this.Controls.Add(this.radPageView1);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "FormPersonalBoardDetail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ประวัติกำลังพล";
            this.ThemeName = "Windows7";
            this.ResumeLayout(false);
        }

        private RadPageViewPage Page(string text)
        {
            RadPageViewPage page = new RadPageViewPage();
            page.Text = text;
            this.radPageView1.Controls.Add(page);
            return page;
        }

        /// <summary>A label and its input on row <paramref name="row"/> of a column starting at x.</summary>
        private static void Put(Control parent, string label, Control c, string name, int x, int row)
        {
            RadLabel l = new RadLabel();
            l.Text = label;
            l.Location = new Point(x, 13 + row * 30);
            parent.Controls.Add(l);
            c.Name = name;
            c.Location = new Point(x + 120, 10 + row * 30);
            c.Size = new Size(180, 24);
            parent.Controls.Add(c);
        }

        private static void Put(Control parent, RadButton b, string name, string text, int x, int y, EventHandler click)
        {
            b.Name = name;
            b.Text = text;
            b.Location = new Point(x, y);
            b.Size = new Size(90, 28);
            b.Click += click;
            parent.Controls.Add(b);
        }

        /// <summary>Add, Save and Delete in one row; Save stays off until a grid row is double-clicked.</summary>
        private static void Buttons(Control parent, int x, int row, RadButton add, string addName, EventHandler addClick, RadButton save, string saveName, EventHandler saveClick, RadButton del, string delName, EventHandler delClick)
        {
            Put(parent, add, addName, "เพิ่ม", x, 10 + row * 30, addClick);
            Put(parent, save, saveName, "บันทึก", x + 100, 10 + row * 30, saveClick);
            Put(parent, del, delName, "ลบ", x + 200, 10 + row * 30, delClick);
            save.Enabled = false;
        }

        private static void Put(Control parent, RadGridView g, string name, int x, int row, int width, GridViewCellEventHandler doubleClick)
        {
            ((System.ComponentModel.ISupportInitialize)(g)).BeginInit();
            g.Name = name;
            g.Location = new Point(x, 10 + row * 30);
            g.Size = new Size(width, 440 - row * 30);
            g.MasterTemplate.AllowAddNewRow = false;
            GridViewCheckBoxColumn tick = new GridViewCheckBoxColumn();
            tick.Name = "chk";
            tick.HeaderText = "";
            tick.Width = 30;
            g.MasterTemplate.Columns.Add(tick);
            g.CellDoubleClick += doubleClick;
            ((System.ComponentModel.ISupportInitialize)(g)).EndInit();
            parent.Controls.Add(g);
        }

        #endregion
    }
}
