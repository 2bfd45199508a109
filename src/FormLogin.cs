/*
 * Implements the login dialog, which signs a user in either by a 13-digit identity number plus
 * password or by reading a smartcard. Both paths check the typed or card-read identity against
 * MS_USERs and fill the static General.Common.Profiles with name, rank, position, province,
 * district, unit and selection data. The paths then log the event and open FormDashboard. Load
 * first publishes the ROAD table and sets the identity mask; the login handlers rely on the mask
 * being in place. Closing this form ends the whole application, so while a dashboard is open the
 * form is hidden rather than closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using Sysaza.Client.WinApp;


namespace Sysaza.Client.WinApp
{
    public class FormLogin : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Holds designer components; Dispose releases them when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnLogin;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.UI.RadButton btnSMC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.MaskedTextBox txtUser;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Button btnNetwork;

        /// <summary>
        /// Return code of the last SCAPI call; every call site treats 0 as success and anything
        /// else as a failure to report.
        /// </summary>
        private int rc;
        /// <summary>
        /// Filled by reference by each SCAPI call and shown in the error code messages.
        /// </summary>
        private int err_code;
        /// <summary>
        /// The identity number with dashes stripped (13 digits); written both by the mask
        /// TextChanged handler and by ButtonLogin_Click before any lookup.
        /// </summary>
        private string idcardno;

        /// <summary>
        /// Shared context used for user, personal, log and position queries; province, district,
        /// selection and unit lookups instead open a fresh MyConnection each time.
        /// </summary>
        MyConnection clientApp = new MyConnection();
        string tbuf = string.Empty;          //กำหนด buffer 
        /// <summary>
        /// Takes the values "close" at start, "false" after clearData and "open" just before PIN2
        /// verification.
        /// </summary>
        string pin2_Open = "close";

        public FormLogin()
        {
            // Must run before the Load and Click handlers, since they touch the controls it
            // creates.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. btnLogin is the AcceptButton, so Enter submits the
        /// credentials. Both buttons carry DialogResult OK. btnNetwork starts hidden, and tab order
        /// runs user, then password, then login.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLogin = new Telerik.WinControls.UI.RadButton();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSMC = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.MaskedTextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.btnNetwork = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(214, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "รหัสผู้ใช้งาน :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(257, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "รหัสผ่าน :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLogin
            // 
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLogin.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Image = global::Sysaza.Client.WinApp.Properties.Resources.Correct_24;
            this.btnLogin.Location = new System.Drawing.Point(322, 155);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnLogin.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnLogin.Size = new System.Drawing.Size(163, 33);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "    เข้าสู่ระบบ";
            this.btnLogin.ThemeName = "Windows7";
            this.btnLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Sysaza.Client.WinApp.Properties.Resources.logo2;
            this.pictureBox1.Location = new System.Drawing.Point(22, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 195);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnSMC
            // 
            this.btnSMC.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSMC.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSMC.Location = new System.Drawing.Point(355, 39);
            this.btnSMC.Name = "btnSMC";
            this.btnSMC.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnSMC.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnSMC.Size = new System.Drawing.Size(157, 33);
            this.btnSMC.TabIndex = 3;
            this.btnSMC.Text = "Smartcard";
            this.btnSMC.TextWrap = true;
            this.btnSMC.ThemeName = "Windows7";
            this.btnSMC.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(184, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "อ่านข้อมูลจากบัตร :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.DimGray;
            this.lblVersion.Location = new System.Drawing.Point(3, 211);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(60, 18);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.Text = "Version ";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUser
            // 
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtUser.Location = new System.Drawing.Point(355, 80);
            this.txtUser.Name = "txtUser";
            this.txtUser.PromptChar = ' ';
            this.txtUser.Size = new System.Drawing.Size(157, 28);
            this.txtUser.TabIndex = 1;
            this.txtUser.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            // 
            // txtPwd
            // 
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.Font = new System.Drawing.Font("Tahoma", 13F);
            this.txtPwd.Location = new System.Drawing.Point(355, 115);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(157, 28);
            this.txtPwd.TabIndex = 2;
            // 
            // btnNetwork
            // 
            this.btnNetwork.Image = global::Sysaza.Client.WinApp.Properties.Resources.db_config_sml;
            this.btnNetwork.Location = new System.Drawing.Point(560, 183);
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Size = new System.Drawing.Size(45, 46);
            this.btnNetwork.TabIndex = 7;
            this.btnNetwork.UseVisualStyleBackColor = true;
            this.btnNetwork.Visible = false;
            this.btnNetwork.Click += new System.EventHandler(this.btnNetwork_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 233);
            this.Controls.Add(this.btnNetwork);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSMC);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ระบบสารสนเทศสนับสนุนกิจการกำลังสำรองและการสัสดี เวอร์ชั่น ";
            this.ThemeName = "Windows7";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Copies every ROAD row into a two-column DataTable and hands it to Common.dtRoad.work. It
        /// then sets the identity mask and appends the assembly version to the label and the window
        /// title.
        /// </summary>
        private void FormLogin_Load(object sender, EventArgs e)
        {
            // ToList materializes all road rows before the table is built.
            var roadList = clientApp.ROADs.Select(dRoad => dRoad).ToList();
            DataTable dtRoad = new DataTable();
            // Rows below are filled by index, so column 0 must stay ID and column 1 ROADNAME.
            dtRoad.Columns.Add("ID"       , typeof(int   ));
            dtRoad.Columns.Add("ROADNAME" , typeof(string));

            foreach (ROAD r in roadList)
            {

                DataRow dataRow = dtRoad.NewRow();
                dataRow[0] = r.ROAD_ID;
                dataRow[1] = r.ROAD_NAME;
                dtRoad.Rows.Add(dataRow);
            }

            Sysaza.Client.WinApp.General.Common.dtRoad.work(dtRoad);
            
            // Groups 13 digits as 1-4-5-2-1; MaskFull stays false until every digit position is
            // filled, which ButtonLogin_Click checks first.
            txtUser.Mask = "0-0000-00000-00-0";

            // Both designer texts end in a space, so the version number follows it directly.
            lblVersion.Text += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            this.Text += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            GC.Collect();
        }

        /// <summary>
        /// Hash md5.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        public  string GetMD5Hash(string input)
        {
            // Hashes the UTF-8 bytes of the input to a 16-byte MD5 digest and renders each byte as
            // two hex digits, giving a 32-character string that is compared with USERPASSWORD.
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
            byte[] bs = Encoding.UTF8.GetBytes(input);
            bs = x.ComputeHash(bs);
            StringBuilder s = new StringBuilder();
            foreach (byte b in bs)
            {
                // "x2" pads and lowercases each byte, e.g. 10 becomes "0a", so every hash has the
                // same length and case.
                s.Append(b.ToString("x2").ToLower());
            }
            return s.ToString();
        }

        /// <summary>
        /// Buttons the login click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            // Validation order: an incomplete identity is reported before an empty password, and
            // either one stops the handler.
            if (!txtUser.MaskFull)
            {
                General.Dialogs.Error("กรุณากรอกหมายเลขประจำตัวประชาชนให้ครบ", "แจ้งเตือน");
                return;
            }
            else if (txtPwd.Text == "")
            {
                General.Dialogs.Error("กรุณากรอกรหัสผ่าน", "แจ้งเตือน");
                return;
            }
            else
            {
                // Always true here, because the incomplete case already returned above.
                if (txtUser.MaskFull)
                {
                    // Removes the mask literals, e.g. "1-2345-67890-12-3" becomes "1234567890123".
                    idcardno = txtUser.Text.Replace("-", "");
                }
            }

            
            // For the fixed identity and password checked here, the typed password is compared
            // unhashed with USERPASSWORD, and success opens the dashboard in "start" mode.
            if (idcardno == "1111111111111" && txtPwd.Text == "admin")
            {
                // Set before the lookup, so the user name stays in Profiles even when the lookup
                // fails.
                General.Common.Profiles.UserName = idcardno;

                var profile = clientApp.MS_USERs.Where(p => p.USERNAME == idcardno && p.USERPASSWORD == txtPwd.Text).FirstOrDefault();

                if (profile == null)
                {
                    General.Dialogs.Error("ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง", "ผิดพลาด");
                    txtPwd.Clear();

                    // New log key is the highest existing IDX plus one, e.g. 41 becomes 42.
                    var idLogLast = clientApp.LOGs.OrderByDescending(logData => logData.IDX).Select(logData => logData.IDX).FirstOrDefault();
                    idLogLast = int.Parse(idLogLast.ToString()) + 1;

                    // LOGDATE parses today's short date, so it holds midnight; LOGTIME parses the
                    // short time onto today's date with seconds dropped, e.g. 14:05:37 is stored
                    // as 14:05.
                    LOG logData_Add = new LOG()
                    {
                        IDX = idLogLast,
                        LOGUSERNAME = idcardno,
                        LOGUSERPROVINCE = "-",
                        LOGUSERDISTRICT = "-",
                        LOGFUNCTION = "ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง",
                        LOGACTION = "ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง",
                        LOGDATE = DateTime.Parse(DateTime.Now.ToShortDateString()),
                        LOGTIME = DateTime.Parse(DateTime.Now.ToShortTimeString())
                    };

                    // The row is written only when SaveChanges runs; Add alone only tracks it in
                    // clientApp.
                    clientApp.Add(logData_Add);
                    clientApp.SaveChanges();
                }else if (profile != null)
                {
                    var idLogLast = clientApp.LOGs.OrderByDescending(logData => logData.IDX).Select(logData => logData.IDX).FirstOrDefault();
                    idLogLast = int.Parse(idLogLast.ToString()) + 1;

                    LOG logData_Add = new LOG()
                    {
                        IDX = idLogLast,
                        LOGUSERNAME = idcardno,
                        LOGUSERPROVINCE = "-",
                        LOGUSERDISTRICT = "-",
                        LOGFUNCTION = "First login",
                        LOGACTION = "First login",
                        LOGDATE = DateTime.Parse(DateTime.Now.ToShortDateString()),
                        LOGTIME = DateTime.Parse(DateTime.Now.ToShortTimeString())
                    };

                    clientApp.Add(logData_Add);
                    clientApp.SaveChanges();

                    // The login form is hidden while the dashboard runs modally; ShowDialog
                    // returns only when that dashboard closes, after which this form is shown
                    // again.
                    this.Hide();
                    new FormDashboard("start").ShowDialog();

                    new FormDashboard("start").FormClosing += new FormClosingEventHandler(FormLogin_FormClosing);

                    this.Show();

                }

                // Keeps the fixed-pair case out of the hashed lookup below.
                return;
            }
            
            // Stored passwords are matched as MD5 hex strings, so the typed text is hashed before
            // the query.
            var setMD5 = GetMD5Hash(txtPwd.Text);
            var getUser = clientApp.MS_USERs.Where(profile => profile.USERNAME == idcardno && profile.USERPASSWORD == setMD5).FirstOrDefault();
            
            
            // A failed match clears the password, keeps the identity and writes a log row with the
            // same structure as the fixed-pair failure.
            if (getUser == null)
            {
                General.Dialogs.Error("ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง", "ผิดพลาด");
                txtPwd.Clear();

                var idLogLast = clientApp.LOGs.OrderByDescending(logData => logData.IDX).Select(logData => logData.IDX).FirstOrDefault();
                idLogLast = int.Parse(idLogLast.ToString()) + 1;

                LOG logData_Add = new LOG()
                {
                    IDX = idLogLast,
                    LOGUSERNAME = idcardno,
                    LOGUSERPROVINCE = "-",
                    LOGUSERDISTRICT = "-",
                    LOGFUNCTION = "ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง",
                    LOGACTION = "ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง",
                    LOGDATE = DateTime.Parse(DateTime.Now.ToShortDateString()),
                    LOGTIME = DateTime.Parse(DateTime.Now.ToShortTimeString())
                };

                clientApp.Add(logData_Add);
                clientApp.SaveChanges();
            }
            else 
            {


                // Fetched by the typed identity; because getUser matched USERNAME to idcardno,
                // this and qDefaultPERSONAL look up the same record, so the null check below also
                // guards its later use.
                var PERSONALProfile = clientApp.PERSONALs.Where(profile => profile.IDNUMBER == idcardno).FirstOrDefault();

                General.Common.Profiles.UserName = getUser.USERNAME;
                var qDefaultPERSONAL = clientApp.PERSONALs.Where(ba => ba.IDNUMBER == getUser.USERNAME).FirstOrDefault();

                // A user without a PERSONALs record stays on this form with the password cleared.
                if (qDefaultPERSONAL == null)
                {
                    General.Dialogs.Error("ไม่มีผู้ใช้งานนี้", "ผิดพลาด");
                    txtPwd.Clear();
                    return;
                }

                // A missing POSITION_AT makes DistrictId 0, which the district-name and GetM16
                // lookups then receive.
                if (qDefaultPERSONAL.POSITION_AT != null)
                {
                    General.Common.Profiles.DistrictId = Convert.ToInt32(qDefaultPERSONAL.POSITION_AT);
                }
                else 
                {
                    General.Common.Profiles.DistrictId = 0;
                }

                General.Common.Profiles.ProvinceId = Convert.ToInt32(qDefaultPERSONAL.POSITION_AT2);

                // Looks up the position name through a join on POSITION_ID; the result is null
                // when the person has no matching position row.
                General.Common.Profiles.Position = clientApp.PERSONALs
               .Join(clientApp.POSITIONs, ba => ba.POSITION_ID, po => po.POSITION_ID, (ba, po) => new { ba, po })
               .Where(ros => ros.ba.IDNUMBER == idcardno)
               .Select(res => res.po.POSITION_NAME).FirstOrDefault();

                General.Common.Profiles.Rank = (clientApp.PERSONALs.Where(ba => ba.IDNUMBER == idcardno).Select(ba => ba.RANK_ID).FirstOrDefault()).ToString();

                General.Common.Profiles.Name = clientApp.PERSONALs.Where(ba => ba.IDNUMBER == idcardno).Select(ba => ba.NAME).FirstOrDefault();
                General.Common.Profiles.LastName = clientApp.PERSONALs.Where(ba => ba.IDNUMBER == idcardno).Select(ba => ba.LASTNAME).FirstOrDefault();

                // Province and district names depend on ProvinceId and DistrictId, so these ids
                // must be set first. The district name comes from the AMPHURs row matching both
                // ids.
                General.Common.Profiles.ProvinceName = new MyConnection().PROVINCEs.Where(province => province.PROVINCE_CID == General.Common.Profiles.ProvinceId).Select(province => province.PROVINCE_NAME).FirstOrDefault();
                General.Common.Profiles.DistrictName = new MyConnection().PROVINCEs.Join(new MyConnection().AMPHURs, province => province.PROVINCE_CID, district => district.PROVINCE_CID, (province, district) => new { province, district }).Where(dis => dis.province.PROVINCE_CID == General.Common.Profiles.ProvinceId && dis.district.AMPHUR_ID == General.Common.Profiles.DistrictId).Select(dis => dis.district.AMPHUR_NAME).FirstOrDefault();
                General.Common.Profiles.Unit = PERSONALProfile.USERPERMISSION_ID;


                // GetM16 receives the province and district ids just stored, so it must stay after
                // them.
                General.Common.Profiles.LabelM16Cnt = General.Common.GetM16(General.Common.Profiles.ProvinceId, General.Common.Profiles.DistrictId);
                // Takes UNIT_ID from the first BASICDATa row, independent of who logs in.
                General.Common.Profiles.TypeUnit = new MyConnection().BASICDATa.Select(uu => uu.UNIT_ID).FirstOrDefault().ToString();


                // Team and province come from the SELECTION_USERs row whose IDENTIFICATION equals
                // the typed identity.
                General.Common.Profiles.selectionTeam = new MyConnection().SELECTION_USERs.Where(ss => ss.IDENTIFICATION == idcardno).Select(ss => ss.ID_TEAM).FirstOrDefault().ToString();


                var selectionProvince = new MyConnection().SELECTION_USERs.Where(ss => ss.IDENTIFICATION == idcardno).Select(ss => ss.PROVINCE).FirstOrDefault();
                General.Common.Profiles.selectionProvince = selectionProvince.ToString();


                // Logged only after Profiles is filled, so KEEPLOG can read the signed-in user.
                General.Common.KEEPLOG("Login", "Login");

                // Unlike the fixed-pair path, the dashboard is modeless and this form stays hidden
                // after Show returns.
                FormDashboard dashboard = new FormDashboard("user");
                dashboard.Show();
                this.Hide();
            }


            // Runs after both the failed and the successful hashed login, but not after the
            // earlier returns.
            clear_ram();
        }

        /// <summary>
        /// Brings the login form back when a dashboard it subscribes to is closing.
        /// </summary>
        private void FormLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Closing the login dialog ends the process, including any dashboard opened modelessly.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Resets the PIN2 marker at the start of each smartcard attempt.
        /// </summary>
        private void clearData()
        {
            pin2_Open = "false";
        }

        /// <summary>
        /// Handles the Click event of the radButton1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void radButton1_Click(object sender, EventArgs e)
        {
            // Smartcard login. It launches lm.exe without waiting for it, then lists and opens the
            // reader. Next it selects and reads the ADM applet and, if the card reports authenID
            // 1, verifies PIN2. Finally it selects the data applet and reads 13 characters that
            // are looked up as a USERNAME.
            Process SysazaWin = new Process();
            SysazaWin.StartInfo.FileName = "lm.exe";
            SysazaWin.StartInfo.Arguments = "lm.exe";
            SysazaWin.Start();

            clearData();
            int tlen, k, real_len;
            String tsize;
            String timeid;

            //เช็คว่ามีเครื่องอ่านบัตรหรือไม่
            tlen = 0;
            // List_Reader receives a 1000-space string as its buffer.
            tbuf = new string(' ', 1000);          //กำหนด buffer 
            rc = SCAPI_COM.List_Reader(tbuf, ref err_code);
            if (rc != 0) {
                System.Windows.Forms.MessageBox.Show("กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร");
                return;
            }
            else
            {
                //อ่าน reader description string 
                tlen = tbuf.Trim().Length;
                k = 1;
                tsize = new string(' ', 100);      //กำหนด buffer 
                timeid = new string(' ', 100);      //กำหนด buffer 

                // The reader list is length-prefixed: each entry is a two-digit size followed by
                // that many characters, and Mid counts from 1. For "05ABCDE" with k = 1, tsize is
                // "05", timeid is "ABCDE" and k moves to 8.
                while (k < tlen)
                {
                    //อ่านขนาดของ reader description string 
                    tsize = Microsoft.VisualBasic.Strings.Mid(tbuf, k, 2); real_len = Convert.ToInt32(Double.Parse(tsize)); 
                    timeid = Microsoft.VisualBasic.Strings.Mid(tbuf, k + 2, real_len);

                    k += real_len + 2;
                }

                tbuf = "";
                // open reader
                rc = SCAPI_COM.Open_Reader(tbuf, SCAPI_COM.m_card_type, ref err_code);
                if (rc != 0) {
                    System.Windows.Forms.MessageBox.Show("กรุณาเสียบบัตร");
                    return;
                }
                else
                {
                    //Adm
                    SCAPI_COM.m_share_data = SCAPI_OPE.SHARE_DATA_NONE;
                    SCAPI_COM.m_share_data += SCAPI_OPE.SHARE_DATA_MOI;       // bit 16

                    SCAPI_UTILS.OutPutLine1("<-SELECT APPLET : ADM ->");
                    rc = SCAPI_COM.Select_Applet("A000000084060002", ref err_code);
                    if (rc != 0)
                    {
                        //ออกจากการดึงข้อมูลไม่ว่าจะดึงครบหรือไม่
                        System.Windows.Forms.MessageBox.Show("error code3 : " + err_code);
                        SCAPI_COM.close_reader();
                        return;
                    }
                    else
                    {
                        int _workflag = 0, _appstatus = 0;

                        // Repeats the selection of the same applet, and a failure is reported as
                        // code 4.
                        rc = SCAPI_COM.Select_Applet("A000000084060002", ref err_code);
                        if (rc != 0)
                        {
                            System.Windows.Forms.MessageBox.Show("error code4 : " + err_code);
                            SCAPI_COM.close_reader();
                            return;
                        }
                        else
                        {
                            string tel = string.Empty, doit = string.Empty;

                            // Buffers sized for GetInfo_ADM: 5 characters for tel and 33 for doit,
                            // passed by reference with the two status integers.
                            tel = new string(' ', 5);
                            doit = new string(' ', 33);
                            //ดึงข้อมูล ADM
                            rc = SCAPI_OPE.GetInfo_ADM(SCAPI_COM.m_card_type, ref tel, ref _workflag,
                                                   ref _appstatus, ref doit, ref err_code);
                            if (rc !=0) {
                                System.Windows.Forms.MessageBox.Show("error code5 : " + err_code);
                                SCAPI_COM.close_reader();
                                return;
                            }
                            else
                            {
                                // GetInfo_ADM is expected to have filled SCAPI_OPE.smartcard; only
                                // authenID 1 continues to PIN2, and any other value only shows a
                                // message.
                                if (SCAPI_OPE.smartcard.authenID == 1)
                                {

                                    pin2_Open = "open";

                                    int pin2_try = 0;

                                    // pin2_try is passed by reference alongside err_code; a
                                    // nonzero rc shows a wrong-PIN message and ends the attempt.
                                    rc = SCAPI_OPE.Verify_PIN(SCAPI_COM.m_card_type, SCAPI_OPE.PIN_ID_2, SCAPI_COM.m_share_data, ref pin2_try, ref err_code);
                                    if (rc != 0)
                                    {
                                        MessageBox.Show("กรอกรหัสผ่านผิด");
                                        return;
                                    }

                                    string AP_AID = string.Empty;
                                    tlen = 0;
                                    AP_AID = new string(' ', 40);

                                    // The 40-space buffer is replaced by this fixed applet id, and
                                    // Trim passes it unchanged.
                                    AP_AID = "A000000054480001";
                                    rc = SCAPI_COM.Select_Applet(AP_AID.Trim(), ref err_code);
                                    if (rc != 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("error code7 : " + err_code);
                                        return;
                                    }
                                    else
                                    {

                                        String dataRead2 = string.Empty;

                                        // Read_Data gets offset 0, len 4 and a 13-character block,
                                        // enough for one 13-digit identity that is trimmed before
                                        // comparing.
                                        int offset = 0;
                                        int len = 4;
                                        int blockLen = 13;

                                        dataRead2 = new string(' ', blockLen);
                                        rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, offset, len, blockLen, ref dataRead2, ref err_code);

                                        if (rc != 0)
                                        {
                                            System.Windows.Forms.MessageBox.Show("error code9 : " + err_code);
                                            return;
                                        }
                                        else
                                        {
                                            //close reader
                                            SCAPI_COM.close_reader();

                                            // The card login matches on USERNAME alone; the PIN2
                                            // verification above is the only credential check on
                                            // this path.
                                            var profile = clientApp.MS_USERs.Where(p => p.USERNAME == dataRead2.Trim()).FirstOrDefault();

                                            if (profile == null)
                                            {
                                                General.Dialogs.Error("ไม่มีผู้ใช้งานนี้", "ผิดพลาด");
                                                txtUser.Clear();
                                                txtPwd.Clear();
                                                txtUser.Focus();
                                            }
                                            else
                                            {
                                                General.Common.Profiles.UserName = profile.USERNAME;

                                                // Unlike the password path, district and province
                                                // come from the first BASICDATa row rather than from
                                                // the person's record.
                                                General.Common.Profiles.DistrictId = Convert.ToInt32(clientApp.BASICDATa.Select(ba => ba.AMPHUR).FirstOrDefault());
                                                General.Common.Profiles.ProvinceId = Convert.ToInt32(clientApp.BASICDATa.Select(ba => ba.PROVINCE).FirstOrDefault());

                                                General.Common.Profiles.Position = clientApp.PERSONALs
                                               .Join(clientApp.POSITIONs, ba => ba.POSITION_ID, po => po.POSITION_ID, (ba, po) => new { ba, po })
                                               .Where(ros => ros.ba.IDNUMBER == dataRead2.Trim())
                                               .Select(res => res.po.POSITION_NAME).FirstOrDefault();

                                                General.Common.Profiles.Rank = (clientApp.PERSONALs.Where(ba => ba.IDNUMBER == dataRead2.Trim()).Select(ba => ba.RANK_ID).FirstOrDefault()).ToString();

                                                General.Common.Profiles.Name = clientApp.PERSONALs.Where(ba => ba.IDNUMBER == dataRead2.Trim()).Select(ba => ba.NAME).FirstOrDefault();
                                                General.Common.Profiles.LastName = clientApp.PERSONALs.Where(ba => ba.IDNUMBER == dataRead2.Trim()).Select(ba => ba.LASTNAME).FirstOrDefault();

                                                General.Common.Profiles.ProvinceName = new MyConnection().PROVINCEs.Where(province => province.PROVINCE_CID == General.Common.Profiles.ProvinceId).Select(province => province.PROVINCE_NAME).FirstOrDefault();
                                                General.Common.Profiles.DistrictName = new MyConnection().PROVINCEs.Join(new MyConnection().AMPHURs, province => province.PROVINCE_CID, district => district.PROVINCE_CID, (province, district) => new { province, district }).Where(dis => dis.province.PROVINCE_CID == General.Common.Profiles.ProvinceId && dis.district.AMPHUR_ID == General.Common.Profiles.DistrictId).Select(dis => dis.district.AMPHUR_NAME).FirstOrDefault();
                                                // Reads USERPERMISSION_ID through a fresh query,
                                                // where the password path reuses the PERSONALs
                                                // record.
                                                General.Common.Profiles.Unit = clientApp.PERSONALs.Where(ba => ba.IDNUMBER == dataRead2.Trim()).Select(ba => ba.USERPERMISSION_ID).FirstOrDefault();

                                                General.Common.Profiles.LabelM16Cnt = General.Common.GetM16(General.Common.Profiles.ProvinceId, General.Common.Profiles.DistrictId);
                                                General.Common.Profiles.TypeUnit = new MyConnection().BASICDATa.Select(uu => uu.UNIT_ID).FirstOrDefault().ToString();
                                                General.Common.Profiles.selectionTeam = new MyConnection().SELECTION_USERs.Where(ss => ss.IDENTIFICATION == dataRead2.Trim()).Select(ss => ss.ID_TEAM).FirstOrDefault().ToString();
                                                General.Common.Profiles.selectionProvince = new MyConnection().SELECTION_USERs.Where(ss => ss.IDENTIFICATION == dataRead2.Trim()).Select(ss => ss.PROVINCE).FirstOrDefault().ToString();

                                                // Logged as "Action" rather than "Login", after
                                                // Profiles is filled.
                                                General.Common.KEEPLOG("Action", "Action");
                                                // The dashboard is modal here; when it closes, this
                                                // form is not shown again by this handler.
                                                this.Hide();
                                                new FormDashboard("user").ShowDialog();

                                            }

                                            return;


                                        }


                                    }

                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("บัตรประชาชนนี้ไม่มี PIN2");

                            }
                        }
                    }
                }

            }
        }

      

        private void txtUserPassword_TextChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// When the stripped text reaches 13 digits, it stores idcardno and runs
        /// IsValidIdCardNumber on every identity except the fixed one. A failed check only shows an
        /// error and does not block typing or login.
        /// </summary>
        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {

            // Dashes are removed and spaces trimmed before counting, so a partly filled mask stays
            // below 13.
            if (txtUser.Text.Replace("-", "").Trim().Length == 13)
            {
                idcardno = txtUser.Text.Replace("-", "");
                if (idcardno != "1111111111111")
                {
                    if (!Sysaza.Client.WinApp.General.Common.IsValidIdCardNumber(idcardno))
                    {
                        General.Dialogs.Error("กรุณากรอกรหัสประชาชนให้ถูกต้อง", "ผิดพลาด");
                    }
                }
            }
        }

        private void FormLogin_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forces a full garbage collection; ButtonLogin_Click calls it at the end of the hashed
        /// login path.
        /// </summary>
        private void clear_ram()
        {
            GC.Collect();
        }

        /// <summary>
        /// Opens the network database settings dialog modally; the button starts hidden (Visible =
        /// false).
        /// </summary>
        private void btnNetwork_Click(object sender, EventArgs e)
        {
            frmNetworkDBConfig f = new frmNetworkDBConfig();
            f.ShowDialog();
        }

       
    }
}
