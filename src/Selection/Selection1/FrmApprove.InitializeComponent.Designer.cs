namespace Sysaza.Client.WinApp.Selection.Selection1
{
    partial class FrmApprove
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtIdCardNo = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtFirstName = new Telerik.WinControls.UI.RadLabel();
            this.cbxRequest = new System.Windows.Forms.CheckBox();
            this.cboAgreeIn = new Telerik.WinControls.UI.RadComboBox();
            this.cbxDisclaim = new System.Windows.Forms.CheckBox();
            this.cbxPostpone = new System.Windows.Forms.CheckBox();
            this.cbxException = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // radLabel1
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(120, 26);
            this.radLabel1.Text = "วันที่ตรวจเลือก";
            // radLabel4
            this.radLabel4.Location = new System.Drawing.Point(138, 12);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(200, 26);
            this.radLabel4.Text = "-";
            // radLabel2
            this.radLabel2.Location = new System.Drawing.Point(12, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(120, 26);
            this.radLabel2.Text = "เลขประจำตัวประชาชน";
            // txtIdCardNo
            this.txtIdCardNo.Location = new System.Drawing.Point(138, 42);
            this.txtIdCardNo.Name = "txtIdCardNo";
            this.txtIdCardNo.Size = new System.Drawing.Size(200, 26);
            this.txtIdCardNo.Text = "-";
            // radLabel3
            this.radLabel3.Location = new System.Drawing.Point(12, 72);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(120, 26);
            this.radLabel3.Text = "ชื่อ - สกุล";
            // txtFirstName
            this.txtFirstName.Location = new System.Drawing.Point(138, 72);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(300, 26);
            this.txtFirstName.Text = "-";
            // cbxRequest
            this.cbxRequest.Location = new System.Drawing.Point(12, 108);
            this.cbxRequest.Name = "cbxRequest";
            this.cbxRequest.Size = new System.Drawing.Size(170, 26);
            this.cbxRequest.Text = "ร้องขอเข้ากองประจำการ";
            this.cbxRequest.CheckedChanged += new System.EventHandler(this.cbxRequest_CheckedChanged);
            // cboAgreeIn
            this.cboAgreeIn.Location = new System.Drawing.Point(188, 108);
            this.cboAgreeIn.Name = "cboAgreeIn";
            this.cboAgreeIn.Size = new System.Drawing.Size(270, 26);
            this.cboAgreeIn.SelectedIndexChanged += new System.EventHandler(this.cboAgreeIn_SelectedIndexChanged);
            // cbxDisclaim
            this.cbxDisclaim.Location = new System.Drawing.Point(12, 138);
            this.cbxDisclaim.Name = "cbxDisclaim";
            this.cbxDisclaim.Size = new System.Drawing.Size(170, 26);
            this.cbxDisclaim.Text = "สละสิทธิผ่อนผัน";
            this.cbxDisclaim.CheckedChanged += new System.EventHandler(this.cbxDisclaim_CheckedChanged);
            // cbxPostpone
            this.cbxPostpone.Location = new System.Drawing.Point(12, 168);
            this.cbxPostpone.Name = "cbxPostpone";
            this.cbxPostpone.Size = new System.Drawing.Size(170, 26);
            this.cbxPostpone.Text = "ผ่อนผัน";
            this.cbxPostpone.CheckedChanged += new System.EventHandler(this.cbxPostpone_CheckedChanged);
            // cbxException
            this.cbxException.Location = new System.Drawing.Point(188, 168);
            this.cbxException.Name = "cbxException";
            this.cbxException.Size = new System.Drawing.Size(170, 26);
            this.cbxException.Text = "ยกเว้น";
            this.cbxException.CheckedChanged += new System.EventHandler(this.cbxException_CheckedChanged);
            // panel2
            this.panel2.Location = new System.Drawing.Point(12, 198);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(450, 34);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(12, 242);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "บันทึก";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(118, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.Text = "ยกเลิก";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // radLabel5
            this.panel2.Controls.Add(this.radLabel5);
            this.radLabel5.Location = new System.Drawing.Point(4, 4);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(120, 26);
            this.radLabel5.Text = "วันที่รับหมาย";
            // dateTimePicker1
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.dateTimePicker1.Location = new System.Drawing.Point(130, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 26);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // FrmApprove
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cbxException);
            this.Controls.Add(this.cbxPostpone);
            this.Controls.Add(this.cbxDisclaim);
            this.Controls.Add(this.cboAgreeIn);
            this.Controls.Add(this.cbxRequest);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtIdCardNo);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel1);
            this.Name = "FrmApprove";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "บันทึกมาแสดงตน";
            this.Load += new System.EventHandler(this.FrmApprove_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
