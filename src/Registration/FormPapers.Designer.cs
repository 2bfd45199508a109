namespace Sysaza.Client.WinApp.Registration
{
    partial class FormPapers
    {
        private Telerik.WinControls.UI.RadTextBox txtBirthCerNo;
        private Telerik.WinControls.UI.RadDateTimePicker dtpBirthCerClaim;
        private Telerik.WinControls.UI.RadTextBox txtBirthCerIssuedPlace;
        private Telerik.WinControls.UI.RadTextBox txtPaperIDNO;
        private Telerik.WinControls.UI.RadDateTimePicker dtpIssuedDate;
        private Telerik.WinControls.UI.RadTextBox txtPaperIssuedPlace;
        private Telerik.WinControls.UI.RadTextBox txtRegistrationNo;
        private Telerik.WinControls.UI.RadTextBox txtRegistrationMoo;
        private Telerik.WinControls.UI.RadTextBox txtRegistrationSoi;
        private Telerik.WinControls.UI.RadTextBox txtRegistrationTrok;
        private Telerik.WinControls.UI.RadComboBox cboRegistrationThanon;
        private Telerik.WinControls.UI.RadComboBox cboRegistrationChangwat;
        private Telerik.WinControls.UI.RadComboBox cboRegistrationAumpho;
        private Telerik.WinControls.UI.RadComboBox cboRegistrationKhwang;
        private Telerik.WinControls.UI.RadTextBox txtRegistrationCode;
        private System.Windows.Forms.RadioButton rdoSelf;
        private System.Windows.Forms.RadioButton rdoFather;
        private System.Windows.Forms.RadioButton rdoMother;
        private Telerik.WinControls.UI.RadTextBox txtPk14;
        private System.Windows.Forms.CheckBox chkM13;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnCancel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadLabel radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtBirthCerNo = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dtpBirthCerClaim = new Telerik.WinControls.UI.RadDateTimePicker();
            Telerik.WinControls.UI.RadLabel radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtBirthCerIssuedPlace = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtPaperIDNO = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.dtpIssuedDate = new Telerik.WinControls.UI.RadDateTimePicker();
            Telerik.WinControls.UI.RadLabel radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtPaperIssuedPlace = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel7 = new Telerik.WinControls.UI.RadLabel();
            Telerik.WinControls.UI.RadLabel radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtRegistrationNo = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtRegistrationMoo = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtRegistrationSoi = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtRegistrationTrok = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.cboRegistrationThanon = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.cboRegistrationChangwat = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.cboRegistrationAumpho = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.cboRegistrationKhwang = new Telerik.WinControls.UI.RadComboBox();
            Telerik.WinControls.UI.RadLabel radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.txtRegistrationCode = new Telerik.WinControls.UI.RadTextBox();
            Telerik.WinControls.UI.RadLabel radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.rdoSelf = new System.Windows.Forms.RadioButton();
            this.rdoFather = new System.Windows.Forms.RadioButton();
            this.rdoMother = new System.Windows.Forms.RadioButton();
            Telerik.WinControls.UI.RadLabel radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.txtPk14 = new Telerik.WinControls.UI.RadTextBox();
            this.chkM13 = new System.Windows.Forms.CheckBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.Controls.Add(radLabel1);
            radLabel1.Name = "radLabel1";
            radLabel1.Location = new System.Drawing.Point(10, 10);
            radLabel1.Size = new System.Drawing.Size(130, 24);
            radLabel1.Text = "เลขที่สูติบัตร";
            // 
            // txtBirthCerNo
            // 
            this.Controls.Add(this.txtBirthCerNo);
            this.txtBirthCerNo.Name = "txtBirthCerNo";
            this.txtBirthCerNo.Location = new System.Drawing.Point(146, 10);
            this.txtBirthCerNo.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel2
            // 
            this.Controls.Add(radLabel2);
            radLabel2.Name = "radLabel2";
            radLabel2.Location = new System.Drawing.Point(302, 10);
            radLabel2.Size = new System.Drawing.Size(60, 24);
            radLabel2.Text = "ลงวันที่";
            // 
            // dtpBirthCerClaim
            // 
            this.Controls.Add(this.dtpBirthCerClaim);
            this.dtpBirthCerClaim.Name = "dtpBirthCerClaim";
            this.dtpBirthCerClaim.Location = new System.Drawing.Point(368, 10);
            this.dtpBirthCerClaim.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel3
            // 
            this.Controls.Add(radLabel3);
            radLabel3.Name = "radLabel3";
            radLabel3.Location = new System.Drawing.Point(524, 10);
            radLabel3.Size = new System.Drawing.Size(60, 24);
            radLabel3.Text = "ออกให้ ณ";
            // 
            // txtBirthCerIssuedPlace
            // 
            this.Controls.Add(this.txtBirthCerIssuedPlace);
            this.txtBirthCerIssuedPlace.Name = "txtBirthCerIssuedPlace";
            this.txtBirthCerIssuedPlace.Location = new System.Drawing.Point(590, 10);
            this.txtBirthCerIssuedPlace.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel4
            // 
            this.Controls.Add(radLabel4);
            radLabel4.Name = "radLabel4";
            radLabel4.Location = new System.Drawing.Point(10, 40);
            radLabel4.Size = new System.Drawing.Size(130, 24);
            radLabel4.Text = "เลขที่บัตรประชาชน";
            // 
            // txtPaperIDNO
            // 
            this.Controls.Add(this.txtPaperIDNO);
            this.txtPaperIDNO.Name = "txtPaperIDNO";
            this.txtPaperIDNO.Location = new System.Drawing.Point(146, 40);
            this.txtPaperIDNO.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel5
            // 
            this.Controls.Add(radLabel5);
            radLabel5.Name = "radLabel5";
            radLabel5.Location = new System.Drawing.Point(302, 40);
            radLabel5.Size = new System.Drawing.Size(60, 24);
            radLabel5.Text = "วันออกบัตร";
            // 
            // dtpIssuedDate
            // 
            this.Controls.Add(this.dtpIssuedDate);
            this.dtpIssuedDate.Name = "dtpIssuedDate";
            this.dtpIssuedDate.Location = new System.Drawing.Point(368, 40);
            this.dtpIssuedDate.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel6
            // 
            this.Controls.Add(radLabel6);
            radLabel6.Name = "radLabel6";
            radLabel6.Location = new System.Drawing.Point(524, 40);
            radLabel6.Size = new System.Drawing.Size(60, 24);
            radLabel6.Text = "ออกให้ ณ";
            // 
            // txtPaperIssuedPlace
            // 
            this.Controls.Add(this.txtPaperIssuedPlace);
            this.txtPaperIssuedPlace.Name = "txtPaperIssuedPlace";
            this.txtPaperIssuedPlace.Location = new System.Drawing.Point(590, 40);
            this.txtPaperIssuedPlace.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel7
            // 
            this.Controls.Add(radLabel7);
            radLabel7.Name = "radLabel7";
            radLabel7.Location = new System.Drawing.Point(10, 70);
            radLabel7.Size = new System.Drawing.Size(300, 24);
            radLabel7.Text = "ที่อยู่ตามทะเบียนบ้าน";
            // 
            // radLabel8
            // 
            this.Controls.Add(radLabel8);
            radLabel8.Name = "radLabel8";
            radLabel8.Location = new System.Drawing.Point(10, 100);
            radLabel8.Size = new System.Drawing.Size(130, 24);
            radLabel8.Text = "บ้านเลขที่";
            // 
            // txtRegistrationNo
            // 
            this.Controls.Add(this.txtRegistrationNo);
            this.txtRegistrationNo.Name = "txtRegistrationNo";
            this.txtRegistrationNo.Location = new System.Drawing.Point(146, 100);
            this.txtRegistrationNo.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel9
            // 
            this.Controls.Add(radLabel9);
            radLabel9.Name = "radLabel9";
            radLabel9.Location = new System.Drawing.Point(252, 100);
            radLabel9.Size = new System.Drawing.Size(50, 24);
            radLabel9.Text = "หมู่ที่";
            // 
            // txtRegistrationMoo
            // 
            this.Controls.Add(this.txtRegistrationMoo);
            this.txtRegistrationMoo.Name = "txtRegistrationMoo";
            this.txtRegistrationMoo.Location = new System.Drawing.Point(308, 100);
            this.txtRegistrationMoo.Size = new System.Drawing.Size(60, 24);
            // 
            // radLabel10
            // 
            this.Controls.Add(radLabel10);
            radLabel10.Name = "radLabel10";
            radLabel10.Location = new System.Drawing.Point(374, 100);
            radLabel10.Size = new System.Drawing.Size(40, 24);
            radLabel10.Text = "ซอย";
            // 
            // txtRegistrationSoi
            // 
            this.Controls.Add(this.txtRegistrationSoi);
            this.txtRegistrationSoi.Name = "txtRegistrationSoi";
            this.txtRegistrationSoi.Location = new System.Drawing.Point(420, 100);
            this.txtRegistrationSoi.Size = new System.Drawing.Size(120, 24);
            // 
            // radLabel11
            // 
            this.Controls.Add(radLabel11);
            radLabel11.Name = "radLabel11";
            radLabel11.Location = new System.Drawing.Point(546, 100);
            radLabel11.Size = new System.Drawing.Size(40, 24);
            radLabel11.Text = "ตรอก";
            // 
            // txtRegistrationTrok
            // 
            this.Controls.Add(this.txtRegistrationTrok);
            this.txtRegistrationTrok.Name = "txtRegistrationTrok";
            this.txtRegistrationTrok.Location = new System.Drawing.Point(592, 100);
            this.txtRegistrationTrok.Size = new System.Drawing.Size(120, 24);
            // 
            // radLabel12
            // 
            this.Controls.Add(radLabel12);
            radLabel12.Name = "radLabel12";
            radLabel12.Location = new System.Drawing.Point(10, 130);
            radLabel12.Size = new System.Drawing.Size(130, 24);
            radLabel12.Text = "ถนน";
            // 
            // cboRegistrationThanon
            // 
            this.Controls.Add(this.cboRegistrationThanon);
            this.cboRegistrationThanon.Name = "cboRegistrationThanon";
            this.cboRegistrationThanon.Location = new System.Drawing.Point(146, 130);
            this.cboRegistrationThanon.Size = new System.Drawing.Size(250, 24);
            // 
            // radLabel13
            // 
            this.Controls.Add(radLabel13);
            radLabel13.Name = "radLabel13";
            radLabel13.Location = new System.Drawing.Point(10, 160);
            radLabel13.Size = new System.Drawing.Size(130, 24);
            radLabel13.Text = "จังหวัด";
            // 
            // cboRegistrationChangwat
            // 
            this.Controls.Add(this.cboRegistrationChangwat);
            this.cboRegistrationChangwat.Name = "cboRegistrationChangwat";
            this.cboRegistrationChangwat.Location = new System.Drawing.Point(146, 160);
            this.cboRegistrationChangwat.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel14
            // 
            this.Controls.Add(radLabel14);
            radLabel14.Name = "radLabel14";
            radLabel14.Location = new System.Drawing.Point(302, 160);
            radLabel14.Size = new System.Drawing.Size(70, 24);
            radLabel14.Text = "อำเภอ/เขต";
            // 
            // cboRegistrationAumpho
            // 
            this.Controls.Add(this.cboRegistrationAumpho);
            this.cboRegistrationAumpho.Name = "cboRegistrationAumpho";
            this.cboRegistrationAumpho.Location = new System.Drawing.Point(378, 160);
            this.cboRegistrationAumpho.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel15
            // 
            this.Controls.Add(radLabel15);
            radLabel15.Name = "radLabel15";
            radLabel15.Location = new System.Drawing.Point(534, 160);
            radLabel15.Size = new System.Drawing.Size(70, 24);
            radLabel15.Text = "ตำบล/แขวง";
            // 
            // cboRegistrationKhwang
            // 
            this.Controls.Add(this.cboRegistrationKhwang);
            this.cboRegistrationKhwang.Name = "cboRegistrationKhwang";
            this.cboRegistrationKhwang.Location = new System.Drawing.Point(610, 160);
            this.cboRegistrationKhwang.Size = new System.Drawing.Size(150, 24);
            // 
            // radLabel16
            // 
            this.Controls.Add(radLabel16);
            radLabel16.Name = "radLabel16";
            radLabel16.Location = new System.Drawing.Point(10, 190);
            radLabel16.Size = new System.Drawing.Size(130, 24);
            radLabel16.Text = "รหัสไปรษณีย์";
            // 
            // txtRegistrationCode
            // 
            this.Controls.Add(this.txtRegistrationCode);
            this.txtRegistrationCode.Name = "txtRegistrationCode";
            this.txtRegistrationCode.Location = new System.Drawing.Point(146, 190);
            this.txtRegistrationCode.Size = new System.Drawing.Size(100, 24);
            // 
            // radLabel17
            // 
            this.Controls.Add(radLabel17);
            radLabel17.Name = "radLabel17";
            radLabel17.Location = new System.Drawing.Point(10, 220);
            radLabel17.Size = new System.Drawing.Size(130, 24);
            radLabel17.Text = "ใช้ภูมิลำเนาของ";
            // 
            // rdoSelf
            // 
            this.Controls.Add(this.rdoSelf);
            this.rdoSelf.Name = "rdoSelf";
            this.rdoSelf.Location = new System.Drawing.Point(146, 220);
            this.rdoSelf.Size = new System.Drawing.Size(100, 24);
            this.rdoSelf.Text = "ตนเอง";
            // 
            // rdoFather
            // 
            this.Controls.Add(this.rdoFather);
            this.rdoFather.Name = "rdoFather";
            this.rdoFather.Location = new System.Drawing.Point(252, 220);
            this.rdoFather.Size = new System.Drawing.Size(100, 24);
            this.rdoFather.Text = "บิดา";
            // 
            // rdoMother
            // 
            this.Controls.Add(this.rdoMother);
            this.rdoMother.Name = "rdoMother";
            this.rdoMother.Location = new System.Drawing.Point(358, 220);
            this.rdoMother.Size = new System.Drawing.Size(100, 24);
            this.rdoMother.Text = "มารดา";
            // 
            // radLabel18
            // 
            this.Controls.Add(radLabel18);
            radLabel18.Name = "radLabel18";
            radLabel18.Location = new System.Drawing.Point(10, 250);
            radLabel18.Size = new System.Drawing.Size(130, 24);
            radLabel18.Text = "เลขที่ ปค.14";
            // 
            // txtPk14
            // 
            this.Controls.Add(this.txtPk14);
            this.txtPk14.Name = "txtPk14";
            this.txtPk14.Location = new System.Drawing.Point(146, 250);
            this.txtPk14.Size = new System.Drawing.Size(150, 24);
            // 
            // chkM13
            // 
            this.Controls.Add(this.chkM13);
            this.chkM13.Name = "chkM13";
            this.chkM13.Location = new System.Drawing.Point(302, 250);
            this.chkM13.Size = new System.Drawing.Size(250, 24);
            this.chkM13.Text = "มาตรา 13(3)";
            // 
            // btnSave
            // 
            this.Controls.Add(this.btnSave);
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(146, 280);
            this.btnSave.Size = new System.Drawing.Size(120, 24);
            this.btnSave.Text = "ตกลง";
            // 
            // btnCancel
            // 
            this.Controls.Add(this.btnCancel);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new System.Drawing.Point(272, 280);
            this.btnCancel.Size = new System.Drawing.Size(120, 24);
            this.btnCancel.Text = "ยกเลิก";
            this.rdoSelf.Checked = true;
            this.cboRegistrationChangwat.SelectedIndexChanged += new System.EventHandler(this.cboRegistrationChangwat_SelectedIndexChanged);
            this.cboRegistrationAumpho.SelectedIndexChanged += new System.EventHandler(this.cboRegistrationAumpho_SelectedIndexChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormPapers
            // 
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Name = "FormPapers";
            this.Text = "หลักฐานประกอบการแสดงตน";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
