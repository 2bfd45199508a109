/*
 * Shows a fixed-size form that, as it loads, reads one inserted smart card through the SCAPI_COM
 * and SCAPI_OPE calls. It writes the holder's name, ID, dates, address, card number and photo into
 * labels and a picture box laid over a background image. InitializeComponent builds the controls
 * and hooks the Load event, so readsmartcard runs once each time the form loads. Every card call
 * reports success as a zero return in rc and fills err_code by ref; a non-zero return shows a
 * message and ends the read, leaving later controls at their designer text. Once the reader is
 * open, each failure return closes it, by an explicit call before the try block and by the finally
 * block inside it.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Data;

using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Selection
{   
    /// <summary>
    /// All display state lives in the labels and pictureBox1, and the two int fields carry the
    /// outcome of the most recent reader call.
    /// </summary>
    public class FrmSmartcard : RadForm
    {
        /// <summary>
        /// Return code of the latest SCAPI call; every check in readsmartcard treats any non-zero
        /// value as failure.
        /// </summary>
        int rc;
        /// <summary>
        /// Filled by ref by each card call and shown in the error messages; every call overwrites
        /// it, so it only describes the last one.
        /// </summary>
        int err_code;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameEN;
        private System.Windows.Forms.Label lblLastnameEN;
        private System.Windows.Forms.Label lblBirthdateTH;
        private System.Windows.Forms.Label lblBirthdateEN;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label StartDateTH;
        private System.Windows.Forms.Label lblStartDateEN;
        private System.Windows.Forms.Label lblEndDateTH;
        private System.Windows.Forms.Label lblEndDateEN;
        private System.Windows.Forms.Label lblCardNumber;
        private System.Windows.Forms.Label lblIDCard;
        private System.Windows.Forms.PictureBox pictureBox1;
        string tbuf = string.Empty;
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first: it creates the controls readsmartcard writes into
        /// and attaches the Load handler.
        /// </summary>
        public FrmSmartcard()
        {
            InitializeComponent();
        }
        #endregion
        #region Load
        /// <summary>
        /// Sole caller of readsmartcard, so the card is read once per form load; exceptions from
        /// parsing card data are not caught here.
        /// </summary>
        private void FrmSmartcard_Load(object sender, EventArgs e)
        {            
            readsmartcard();
            
        }
        #endregion

        /// <summary>
        /// Runs a fixed sequence: list readers, open the reader, select the first applet, query
        /// admin info, select the data applet, then read each field at its fixed offset and format
        /// it. Most reads pass Read_Data a space-filled buffer of the requested length plus 16.
        /// Labels are set as their fields arrive, so a failure part way leaves the earlier labels
        /// filled and the rest unchanged.
        /// </summary>
        private void readsmartcard()
        {
            int i;
            //********** ตรวจสอบการติดตั้งเครื่องอ่านบัตร ************
            string lbuf = new String(' ', 1000);            
            // On a non-zero rc the method stops before any reader is opened, so nothing needs
            // closing.
            rc = SCAPI_COM.List_Reader(lbuf, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("กรุณาตรวจสอบการติดตั้งเครื่องอ่านบัตร");
                return;
            }

            decimal itemp = 0;
            decimal i1 = 1;
            int J = 0;

            // Walks the reader list as length-prefixed entries, each a two-character decimal
            // length followed by that many characters, read with 1-based Strings.Mid. Example:
            // with "05ABCDE03XYZ", i=1 gives ItemLen 5 and ABCDE, itemp becomes 7 and the next i
            // is 8, giving ItemLen 3 and XYZ; then i is 13 and the loop ends. Trimming stops the
            // walk at the trailing padding, and a non-numeric length makes double.Parse throw.
            for (i = 1; i < lbuf.Trim().Length; i = Convert.ToInt32(i1 + itemp))
            {
                int ItemLen = Convert.ToInt32(double.Parse(Strings.Mid(lbuf, Convert.ToInt32(i), 2)));
                string ItemValue = Strings.Mid(lbuf, Convert.ToInt32(i + 2), ItemLen);
                J = J + 1;
                itemp = itemp + ItemLen + 2;
            }

            //************** การเชื่อมต่อเครื่องอ่านบัตร **************
            string PortNumber = new String(' ', 100);
            PortNumber = "";
            // Opens the reader with the card type held in SCAPI_COM.m_card_type, which every later
            // call passes as well; on failure the user is asked to insert the card and nothing is
            // closed.
            rc = SCAPI_COM.Open_Reader(PortNumber, SCAPI_COM.m_card_type, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("กรุณาเสียบบัตร");
                return;
            }

            // Reset to zero first so the sum equals SHARE_DATA_MOI alone, whatever value was there
            // before.
            SCAPI_COM.m_share_data = 0;
            SCAPI_COM.m_share_data = SCAPI_COM.m_share_data + SCAPI_OPE.SHARE_DATA_MOI;
            // First applet selection; GetInfo_ADM follows it, and only then is the data applet at
            // AppID selected.
            rc = SCAPI_COM.Select_Applet("A000000084060002", ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code3 : " + err_code);
                // Failures before the data applet is selected close the reader here before
                // returning.
                SCAPI_COM.close_reader();
                return;
            }            

            int VerifyStatus = 0, Retry = 0;
            string PIN = new String(' ', 5);
            string KeyAuthen = new String(' ', 33);
            // PIN and KeyAuthen go in as space-filled strings of 5 and 33 characters; a non-zero
            // rc closes the reader and stops.
            rc = SCAPI_OPE.GetInfo_ADM(SCAPI_COM.m_card_type, ref PIN, ref VerifyStatus, ref Retry, ref KeyAuthen, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code5 : " + err_code);
                SCAPI_COM.close_reader();
                return;
            }
           
            string Data_Available = new String(' ', 100);
            string AppID = new String(' ', 40);

            AppID = "A000000054480001";
            // From here on the finally block closes the reader on every exit, including the early
            // returns after a failed read and any exception from parsing.
            try
            {
            rc = SCAPI_COM.Select_Applet(AppID.Trim(), ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code7 : " + err_code);
                return;
            }

            // Read_Card ชื่อ-สกุล ภาษาไทย           
            int block = 0;
            int offset = 17;
            int Tout_Buffer = 100;
            string Out_buffer = new string(' ', Tout_Buffer + 16);
            // Reads 100 characters at offset 17; the text is split on '#' and parts 0, 1 and 3
            // form the Thai name, which is only set when all three are non-empty. The split must
            // yield at least four parts or the indexing throws.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, offset, Tout_Buffer, ref Out_buffer, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code8 : " + err_code);
                return;
            }
            string[] ThaiName = System.Text.RegularExpressions.Regex.Split(Out_buffer, "#");

            if (ThaiName[0] != "" && ThaiName[1] != "" && ThaiName[3] != "")           
                lblName.Text = ThaiName[0].Trim() + " " + ThaiName[1].Trim() + " " + ThaiName[3].Trim();

            block = 0;
            offset = 117;
            Tout_Buffer = 100;
            string Out_buffer1 = new string(' ', Tout_Buffer + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, offset, Tout_Buffer, ref Out_buffer1, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code8 : " + err_code);
                return;
            }

            string[] EnName = System.Text.RegularExpressions.Regex.Split(Out_buffer1, "#");

            // The English name uses the same '#' layout: parts 0 and 1 go to lblNameEN, part 3 to
            // lblLastnameEN, each only when non-empty.
            if (EnName[0] != "" && EnName[1] != "")
                lblNameEN.Text = EnName[0].Trim() + " " + EnName[1].Trim();
            if (EnName[3] != "")
                lblLastnameEN.Text = EnName[3].Trim();

            //******************* Read ID *************
            block = 0;
            int Loffsetid = 4;
            int Toutid = 13;
            string Outid = new string(' ', Toutid);
            // The ID is read as exactly 13 characters at offset 4, with no extra buffer room, then
            // trimmed and handed to Common.IdPadding for display.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, Loffsetid, Toutid, ref Outid, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code9 : " + err_code);
                return;
            }
            lblIDCard.Text = Common.IdPadding(Outid.Trim());

            //******************* Read Birth Day*************
            block = 0;
            int Loffsetb = 217;
            int Toutb = 8;
            string Outb = new string(' ', Toutb + 16);
            // Eight characters at offset 217, laid out as year (0-3), month (4-5), day (6-7); the
            // Thai label shows the day, the short month name and the year as read.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, Loffsetb, Toutb, ref Outb, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code10 : " + err_code);
                return;
            }
            lblBirthdateTH.Text = Outb.Substring(6, 2).Trim() + " " + Common.GetShortMonthName(int.Parse ( Common.checkDateday(Outb.Substring(4, 2).Trim()))) + " " + Outb.Substring(0, 4).Trim();
            
            // The date is built from the card's numbers, so no culture's day/month order applies.
            DateTime tempDate = new DateTime(int.Parse(Outb.Substring(0, 4)) - 543, int.Parse(Outb.Substring(4, 2)), int.Parse(Outb.Substring(6, 2)));
            // MMM gives the abbreviated month name in the current culture.
            var strmonthen = tempDate.ToString("MMM");
          
            // The English year is the card year minus 543, the same value used to build tempDate;
            // a card year of 2530 is shown as 1987.
            var stryearen = (int.Parse(Outb.Substring(0, 4).Trim()) - 543).ToString();
          
            lblBirthdateEN.Text = Outb.Substring(6, 2).Trim() + " " + strmonthen + " " + stryearen;

            //******************* Read Address *************
            block = 0;
            int Loffsetadd = 246;
            int Toutadd = 100;
            string Outadd = new string(' ', Toutadd + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, Loffsetadd, Toutadd, ref Outadd, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code11 : " + err_code);
                return;
            }

            //******************* Read Card Issue Date*************
            block = 0;
            int Loffset6 = 359;
            int Tout6 = 8;
            string Out6 = new string(' ', Tout6 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, Loffset6, Tout6, ref Out6, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code12 : " + err_code);
                return;
            }

            ////******************* Read Card Number*************
            block = 0;
            int Loffset9 = 5657;
            int Tout9 = 14;
            string Out9 = new string(' ', Tout9 + 16);
            // Card number: 14 characters at offset 5657, trimmed and formatted by Common.cardno.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, Loffset9, Tout9, ref Out9, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code13 : " + err_code);
                return;
            }          
            
            lblCardNumber.Text = Common.cardno(Out9.Trim());           

            ////******************* Read Address Others*************
            block = 0;
            int Loffset10 = 5497;
            int Tout10 = 160;
            string Out10 = new string(' ', Tout10 + 16);
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, block, Loffset10, Tout10, ref Out10, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code14 : " + err_code);
                return;
            }
            // Trimmed before splitting so padding doesn't reach the first or last piece. The
            // pieces are rejoined with one space after each, so adjacent '#' marks leave double
            // spaces and the label ends in a space: "12#Road##Town" becomes "12 Road  Town ".
            string[] addressval = System.Text.RegularExpressions.Regex.Split(Out10.Trim(), "#");

            // String concatenation treats null as empty, and Split always returns at least one
            // element, so the label never receives null.
            string tmpaddres = null;

            foreach (var item in addressval)
            {
                tmpaddres += item;
                tmpaddres += " ";
            }

            lblAddress.Text = tmpaddres;

            //******************* Card Issue Date *************
            int issueBlock = 0;
            int Lstart11 = 359;
            int Llen11 = 8;
            string issueDate = new string(' ', Llen11 + 16);
            // Issue date: 8 characters at offset 359, trimmed, then cut by position; fewer than 8
            // characters after trimming makes Substring throw.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, issueBlock, Lstart11, Llen11, ref issueDate, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code8 : " + err_code);
                return;
            }

            var tbufCard = issueDate.Trim();
            // The card holds the date as year (first four characters), month, day. The labels below
            // print it day, month, year.
            var issueDay = tbufCard.Substring(6, 2);
            var issueMonth = tbufCard.Substring(4, 2);
            var issueYear = tbufCard.Substring(0, 4);

            var cardStartYMD = issueYear + "/" + issueMonth + "/" + issueDay;

            // The Thai label keeps the card year as read; checkDateday's output for the month is
            // parsed as an int, so it must return digits.
            StartDateTH.Text = Common.checkDateday(issueDay) + " " + Common.GetShortMonthName(int.Parse(Common.checkDateday(issueMonth))) + " " + issueYear;
            // cardStartYMD is parsed by DateTime.Parse under the current culture and only its full
            // month name (MMMM) is used, so the unconverted year never reaches the label; the year
            // shown is the card year minus 543.
            lblStartDateEN.Text = Common.checkDateday(issueDay) + " " + DateTime.Parse(cardStartYMD).ToString("MMMM") + " " + (int.Parse(issueYear) - 543);

            //******************* Read Card Expire Date*************
            int expiryBlock = 0;
            int Loffset7 = 367;
            int Tout7 = 8;
            string Out7 = new string(' ', Tout7 + 16);
            // Expiry date: 8 characters at offset 367, with the same layout and Thai formatting as
            // the issue date.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, expiryBlock, Loffset7, Tout7, ref Out7, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code8 : " + err_code);
                return;
            }
            Out7 = Out7.Trim();

            var expiryDay = Out7.Substring(6, 2);
            var expiryMonth = Out7.Substring(4, 2);
            var expiryYear = Out7.Substring(0, 4);

            lblEndDateTH.Text = Common.checkDateday(expiryDay) + " " + Common.GetShortMonthName(int.Parse(Common.checkDateday(expiryMonth))) + " " + expiryYear;
            // Unlike the issue date, the English month comes from a DateTime built directly from
            // the numbers, with the year reduced by 543.
            lblEndDateEN.Text = Common.checkDateday(expiryDay) + " " + new DateTime(int.Parse(expiryYear) - 543, int.Parse(expiryMonth), int.Parse(expiryDay)).ToString("MMMM") + " " + (int.Parse(expiryYear) - 543);

            ////******************* Photo *************
            int photoBlock = 0;
            int Loffset11a = 379;
            int Tout11 = 5120;
            string Out11 = new String(' ', Tout11 + 16);
            // The photo comes back as 5120 characters read from offset 379 into one string.
            rc = SCAPI_OPE.Read_Data(SCAPI_COM.m_card_type, photoBlock, Loffset11a, Tout11, ref Out11, ref err_code);
            if (rc != 0)
            {
                MessageBox.Show("error code : " + err_code);
                return;
            }
            byte[] Pic;
            Pic = new byte[0];
            // The characters are turned back into bytes with Encoding.Default, so the bytes given
            // to Image.FromStream depend on the system's default encoding; data that isn't a
            // decodable image makes Image.FromStream throw, and the finally block still closes the
            // reader.
            Pic = Encoding.Default.GetBytes(Out11);

            // The stream is not disposed here; Image.FromStream needs its stream to stay open for
            // the life of the image.
            Stream stream = new MemoryStream(Pic);

            pictureBox1.Image = Image.FromStream(stream);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            finally
            {
                // Runs on every exit from the try block, so each path that reaches it closes the
                // reader once.
                SCAPI_COM.close_reader();
            }
            
        }

        /// <summary>
        /// Only components is released here; the child controls are disposed by the base form
        /// through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places twelve labels and the picture box at fixed pixel positions over the smartcard_b
        /// background image, with placeholder text that stays visible for any field readsmartcard
        /// doesn't reach. It also hooks FrmSmartcard_Load, which is what starts the card read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmartcard));
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameEN = new System.Windows.Forms.Label();
            this.lblLastnameEN = new System.Windows.Forms.Label();
            this.lblBirthdateTH = new System.Windows.Forms.Label();
            this.lblBirthdateEN = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.StartDateTH = new System.Windows.Forms.Label();
            this.lblStartDateEN = new System.Windows.Forms.Label();
            this.lblEndDateTH = new System.Windows.Forms.Label();
            this.lblEndDateEN = new System.Windows.Forms.Label();
            this.lblCardNumber = new System.Windows.Forms.Label();
            this.lblIDCard = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.lblName.Location = new System.Drawing.Point(119, 68);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 25);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblNameEN
            // 
            this.lblNameEN.AutoSize = true;
            this.lblNameEN.BackColor = System.Drawing.Color.White;
            this.lblNameEN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblNameEN.Location = new System.Drawing.Point(196, 100);
            this.lblNameEN.Name = "lblNameEN";
            this.lblNameEN.Size = new System.Drawing.Size(39, 15);
            this.lblNameEN.TabIndex = 0;
            this.lblNameEN.Text = "Name";
            // 
            // lblLastnameEN
            // 
            this.lblLastnameEN.AutoSize = true;
            this.lblLastnameEN.BackColor = System.Drawing.Color.White;
            this.lblLastnameEN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblLastnameEN.Location = new System.Drawing.Point(225, 124);
            this.lblLastnameEN.Name = "lblLastnameEN";
            this.lblLastnameEN.Size = new System.Drawing.Size(55, 15);
            this.lblLastnameEN.TabIndex = 0;
            this.lblLastnameEN.Text = "lastname";
            // 
            // lblBirthdateTH
            // 
            this.lblBirthdateTH.AutoSize = true;
            this.lblBirthdateTH.BackColor = System.Drawing.Color.White;
            this.lblBirthdateTH.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblBirthdateTH.Location = new System.Drawing.Point(218, 145);
            this.lblBirthdateTH.Name = "lblBirthdateTH";
            this.lblBirthdateTH.Size = new System.Drawing.Size(55, 15);
            this.lblBirthdateTH.TabIndex = 0;
            this.lblBirthdateTH.Text = "Birthdate";
            // 
            // lblBirthdateEN
            // 
            this.lblBirthdateEN.AutoSize = true;
            this.lblBirthdateEN.BackColor = System.Drawing.Color.White;
            this.lblBirthdateEN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblBirthdateEN.Location = new System.Drawing.Point(249, 168);
            this.lblBirthdateEN.Name = "lblBirthdateEN";
            this.lblBirthdateEN.Size = new System.Drawing.Size(55, 15);
            this.lblBirthdateEN.TabIndex = 0;
            this.lblBirthdateEN.Text = "Birthdate";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.White;
            this.lblAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAddress.Location = new System.Drawing.Point(84, 212);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(49, 15);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address";
            // 
            // StartDateTH
            // 
            this.StartDateTH.AutoSize = true;
            this.StartDateTH.BackColor = System.Drawing.Color.White;
            this.StartDateTH.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.StartDateTH.Location = new System.Drawing.Point(52, 257);
            this.StartDateTH.Name = "StartDateTH";
            this.StartDateTH.Size = new System.Drawing.Size(55, 13);
            this.StartDateTH.TabIndex = 0;
            this.StartDateTH.Text = "StartDate";
            // 
            // lblStartDateEN
            // 
            this.lblStartDateEN.AutoSize = true;
            this.lblStartDateEN.BackColor = System.Drawing.Color.White;
            this.lblStartDateEN.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblStartDateEN.Location = new System.Drawing.Point(52, 283);
            this.lblStartDateEN.Name = "lblStartDateEN";
            this.lblStartDateEN.Size = new System.Drawing.Size(55, 13);
            this.lblStartDateEN.TabIndex = 0;
            this.lblStartDateEN.Text = "StartDate";
            // 
            // lblEndDateTH
            // 
            this.lblEndDateTH.AutoSize = true;
            this.lblEndDateTH.BackColor = System.Drawing.Color.White;
            this.lblEndDateTH.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblEndDateTH.Location = new System.Drawing.Point(279, 256);
            this.lblEndDateTH.Name = "lblEndDateTH";
            this.lblEndDateTH.Size = new System.Drawing.Size(51, 13);
            this.lblEndDateTH.TabIndex = 0;
            this.lblEndDateTH.Text = "EndDate";
            // 
            // lblEndDateEN
            // 
            this.lblEndDateEN.AutoSize = true;
            this.lblEndDateEN.BackColor = System.Drawing.Color.White;
            this.lblEndDateEN.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblEndDateEN.Location = new System.Drawing.Point(279, 283);
            this.lblEndDateEN.Name = "lblEndDateEN";
            this.lblEndDateEN.Size = new System.Drawing.Size(51, 13);
            this.lblEndDateEN.TabIndex = 0;
            this.lblEndDateEN.Text = "EndDate";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.BackColor = System.Drawing.Color.White;
            this.lblCardNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCardNumber.Location = new System.Drawing.Point(380, 291);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(76, 15);
            this.lblCardNumber.TabIndex = 0;
            this.lblCardNumber.Text = "CardNumber";
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.BackColor = System.Drawing.Color.White;
            this.lblIDCard.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblIDCard.Location = new System.Drawing.Point(221, 40);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Size = new System.Drawing.Size(52, 19);
            this.lblIDCard.TabIndex = 0;
            this.lblIDCard.Text = "IDCard";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(372, 149);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(116, 139);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // FrmSmartcard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Sysaza.Client.WinApp.Properties.Resources.smartcard_b;
            this.ClientSize = new System.Drawing.Size(501, 315);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblEndDateEN);
            this.Controls.Add(this.lblEndDateTH);
            this.Controls.Add(this.lblStartDateEN);
            this.Controls.Add(this.StartDateTH);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblBirthdateEN);
            this.Controls.Add(this.lblBirthdateTH);
            this.Controls.Add(this.lblLastnameEN);
            this.Controls.Add(this.lblNameEN);
            this.Controls.Add(this.lblIDCard);
            this.Controls.Add(this.lblName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmartcard";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Smartcard";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FrmSmartcard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
