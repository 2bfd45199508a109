/*
 * Holds the state and controls of a registration-details form. The constructors build the controls
 * and open the form on the general page. getValue copies birth-certificate, identity-paper and
 * registration-address values into fields, turns on the save and fine-document print buttons when
 * asked, and locks the SD1 page when an M13 value is given. getValueRep stores a representative's
 * identity, parents and address and then marks the form with a "REP" status. Because getValue
 * reads and changes buttons and a page, it must be called after a constructor has run
 * InitializeComponent.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.ComponentModel;


namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails : RadForm
    {
        /// <summary>
        /// Each form instance creates its own connection and registration helper when it is
        /// constructed, so two open forms do not share them.
        /// </summary>
        private MyConnection connection = new MyConnection();
        private classRegistration clsRegistration = new classRegistration();

        /// <summary>
        /// usedcensus and getpk14 are plain copies of the strusedcensus and strpk14 arguments of
        /// getValue.
        /// </summary>
        private string usedcensus;
        private string getpk14;
        /// <summary>
        /// Keeps the last setm13 given to getValue; getValue tests it against "" to decide whether
        /// PageSD1 is disabled.
        /// </summary>
        private string setm13_;
        /// <summary>
        /// Public so the caller can read it after the form closes; it starts false.
        /// </summary>
        public bool IsConfirmed;
        string runSD1;
        string runSD9;
        string runBookNo;
        /// <summary>
        /// Stays "" unless the idno constructor receives a value that differs from "".
        /// </summary>
        string idforsearch = "";
        string strLoad = "notsearch" ;
        string strLoad2 = "notsearch2";
        string tbuf = string.Empty;
        /// <summary>
        /// Starts as the string "close".
        /// </summary>
        private string pin2_Open = "close";
        private string notshow;
               
        #region รับค่า sd9 sd10,pk 14
        /// <summary>
        /// The "_2" address fields receive the same registration-address arguments as the fields
        /// without the suffix. For Moo, Soi, Trok and Thanon the value passes through an
        /// empty-string check first.
        /// </summary>
        private string txtRegistrationNo_2;
        private string txtRegistrationMoo_2;
        private string txtRegistrationSoi_2;
        private string txtRegistrationTrok_2;
        private string cboRegistrationThanon_2;
        private string cboRegistrationKhwang_2;
        private string cboRegistrationAumpho_2;
        private string cboRegistrationChangwat_2;
        private string txtRegistrationCode_2;
        
        /// <summary>
        /// Birth-certificate and identity-paper details, dates included, are kept exactly as the
        /// strings getValue receives, with no parsing.
        /// </summary>
        private string txtBirthCerNo_;
        private string dtpBirthCerClaim_;
        private string txtBirthCerIssuedPlace_;
        private string txtPaperIDNO_;
        private string dtpIssuedDate_;
        private string txtPaperIssuedPlace_;

        /// <summary>
        /// Registration address as passed to getValue, stored without any check.
        /// </summary>
        private string txtRegistrationNo_;
        private string txtRegistrationMoo_;
        private string txtRegistrationSoi_;
        private string txtRegistrationTrok_;
        private string cboRegistrationThanon_;
        private string cboRegistrationKhwang_;
        private string cboRegistrationAumpho_;
        private string cboRegistrationChangwat_;
        private string txtRegistrationCode_;
        
        /// <summary>
        /// Arguments are matched by position, so a caller must keep this order. strsave matters
        /// only when it equals "save" exactly, and setm13 matters only when it is not "". The
        /// method sets controls as well as fields, so it needs InitializeComponent to have run
        /// first.
        /// </summary>
        public void getValue(string _txtBirthCerNo,string _dtpBirthCerClaim,string _txtBirthCerIssuedPlace,string _txtPaperIDNO,string _dtpIssuedDate,
        string _txtPaperIssuedPlace, string _txtRegistrationNo, string _txtRegistrationMoo, string _txtRegistrationSoi, string _txtRegistrationTrok,
        string _cboRegistrationThanon,string _cboRegistrationKhwang,string _cboRegistrationAumpho,string _cboRegistrationChangwat,string _txtRegistrationCode, string strusedcensus,
            string strpk14, string strsave, string setm13)
        {
            
	        txtBirthCerNo_ = _txtBirthCerNo;
	        dtpBirthCerClaim_ = _dtpBirthCerClaim;
	        txtBirthCerIssuedPlace_ = _txtBirthCerIssuedPlace;
	        txtPaperIDNO_ = _txtPaperIDNO;
	        dtpIssuedDate_ = _dtpIssuedDate;
	        txtPaperIssuedPlace_ = _txtPaperIssuedPlace;

            txtRegistrationNo_ = _txtRegistrationNo;
            txtRegistrationMoo_ = _txtRegistrationMoo;
            txtRegistrationSoi_ = _txtRegistrationSoi;
            txtRegistrationTrok_ = _txtRegistrationTrok;
            cboRegistrationThanon_ = _cboRegistrationThanon;
            cboRegistrationKhwang_ =_cboRegistrationKhwang;
            cboRegistrationAumpho_ = _cboRegistrationAumpho;
            cboRegistrationChangwat_ = _cboRegistrationChangwat;
            txtRegistrationCode_ = _txtRegistrationCode;

            usedcensus = strusedcensus;
            getpk14 = strpk14;

            // Both buttons are enabled together only when both are disabled now. For example, with
            // btnSaveSD44 disabled and ButtonPrintFineDoc enabled the test fails and the save
            // button stays disabled. Any strsave other than "save" leaves the buttons as they are.
            if (strsave == "save" && btnSaveSD44.Enabled == false && ButtonPrintFineDoc.Enabled == false)
            {
                this.btnSaveSD44.Enabled = true;
                this.ButtonPrintFineDoc.Enabled = true;
            }

            // The house number is copied with no empty check.
            txtRegistrationNo_2 = _txtRegistrationNo;

            // Both branches leave the field equal to the argument. A "" argument stores "", and a
            // null argument passes the inequality test and is stored as null, not turned into "".
            // The same holds for Soi, Trok and Thanon below.
            if (_txtRegistrationMoo != "") 
            {
                txtRegistrationMoo_2 = _txtRegistrationMoo;
            }
            else 
            {
                txtRegistrationMoo_2 = "";
            }

            if (_txtRegistrationSoi != "") 
            {
                txtRegistrationSoi_2 = _txtRegistrationSoi;
            }
            else 
            {
                txtRegistrationSoi_2 = "";
            }

            if (_txtRegistrationTrok != "") 
            {
                txtRegistrationTrok_2 = _txtRegistrationTrok;
            }
            else 
            {
                txtRegistrationTrok_2 = "";
            }
            if (_cboRegistrationThanon != "")
            {
                cboRegistrationThanon_2 = _cboRegistrationThanon;
            }
            else
            {
                cboRegistrationThanon_2 = "";
            }
            // Sub-district, district, province and code are copied directly, null included.
            cboRegistrationKhwang_2 = _cboRegistrationKhwang;
            cboRegistrationAumpho_2 = _cboRegistrationAumpho;
            cboRegistrationChangwat_2 = _cboRegistrationChangwat;
            txtRegistrationCode_2 =_txtRegistrationCode;

            setm13_ = setm13;
            // A null setm13 also passes this test, because null differs from "", so PageSD1 is
            // disabled for null as well. This method never turns the page back on, so a later call
            // with "" leaves a disabled page disabled.
            if (setm13_ != "")
            {
                this.PageSD1.Enabled = false;
            }
            
        }

        

        #endregion

        #region สร้างตัวแปร รับค่า rep
        /// <summary>
        /// Representative data stored by getValueRep: identity, name, birth date, parents, address,
        /// relation and nationality, all as strings.
        /// </summary>
        private string REPidcard_;
        private string REPtxtFirstName_;
        private string REPtxtLastName_;
        private string REPBirthdate;
        private string REPcboFaterSalute;
        private string REPtxtFatherFirstName;
        private string REPtxtFatherLastName;
        private string REPcboMotherSalute;
        private string REPtxtMotherFirstName;
        private string REPtxtMotherLastName;
        private string REPtxtHomeNo;
        private string REPtxtSoi;
        private string REPcboThanon;
        private string REPtxtTrok;
        private string REPtxtMoo;
        private string REPcboKhwang;
        private string REPcboAmpho;
        private string REPcboProvince;
        private string REPtxtPostcode;
        private string REPtxtRelation;
        private string REPtxtPakkam;
        /// <summary>
        /// Holds "REP" once getValueRep has run and stays null before that.
        /// </summary>
        private string statusREP;
        private string REPcboNat;
        private string REPcboSalute;
        /// <summary>
        /// Copies all 23 arguments by position. The signature takes txtTrok before txtSoi and
        /// cboSalute before cboNat, so a caller that follows the field order here would swap those
        /// values.
        /// </summary>
        public void getValueRep(string idcard_, string txtFirstName_, string txtLastName_, string REPBirthdate_, string cboFaterSalute
            , string txtFatherFirstName, string txtFatherLastName, string cboMotherSalute, string txtMotherFirstName, string txtMotherLastName,
            string txtHomeNo,string cboThanon,string txtTrok,string txtSoi,string txtMoo,string cboKhwang,string cboAmpho,string cboProvince,
            string txtPostcode,string txtRelation,string txtPakkam,string cboSalute,string cboNat)
        {
            this.REPidcard_ = idcard_;
            this.REPtxtFirstName_ = txtFirstName_;
            REPtxtLastName_ = txtLastName_;
            REPBirthdate =REPBirthdate_;
            this.REPcboFaterSalute = cboFaterSalute;
            REPtxtFatherFirstName = txtFatherFirstName;
            REPtxtFatherLastName = txtFatherLastName;
            REPcboMotherSalute = cboMotherSalute;
            REPtxtMotherFirstName = txtMotherFirstName;
            REPtxtMotherLastName = txtMotherLastName;
            REPtxtHomeNo = txtHomeNo;
            REPcboThanon = cboThanon;
            REPtxtTrok = txtTrok;
            REPtxtMoo = txtMoo;
            REPcboKhwang = cboKhwang;
            REPcboAmpho = cboAmpho;
            REPcboProvince = cboProvince;
            REPtxtPostcode =txtPostcode;
            REPtxtRelation = txtRelation;
            REPtxtPakkam = txtPakkam;
            REPcboNat = cboNat;
            REPcboSalute = cboSalute;
            REPtxtSoi = txtSoi;
            // Set after every field has been copied, so a "REP" status means this call has filled
            // in the representative values.
            statusREP = "REP";
        }

        #endregion


        /// <summary>
        /// Starts at 0 until a value is assigned.
        /// </summary>
        private int thisYear;
        private string chkzodiac; 


        #region ตัวแปรก่อนพิมพ์ล03
        /// <summary>
        /// References to paper forms kept on the instance so the form objects can be reached again
        /// after they are created.
        /// </summary>
        private FormPapers openform;
        private FormPapers frmo;
        /// <summary>
        /// Public card number that outside code can set or read directly.
        /// </summary>
        public string id_CardNumber;
        #endregion

        /// <summary>
        /// Result and error codes start at 0.
        /// </summary>
        int rc = 0;
        int err_code = 0;
        /// <summary>
        /// These strings start as null, not "", so a test against "" treats their starting value as
        /// a value.
        /// </summary>
        string disIDPlus = null;
        string disPlus = null;
        string AmphurPlus = null;
        string IDXplus = null;
        string objData = null;
            
           
        #region ดึงรหัสไปรษณีย์
        /*-------ดึงรหัสไปรษณีย์------*/
        public string getPhone = null;	//เบอร์มือถือ
        /// <summary>
        /// Public fields with null starting values; outside code can read or overwrite them
        /// directly.
        /// </summary>
        public string getN1 = null;
        public string getN2 = null;
        public string cut1 = null;
        public string cut2 = null;
        public string cut3 = null;
        public string cut12 = null;
        public string cut22 = null;
        public string cut23 = null;
        public string number = null;
        /// <summary>
        /// Public integers; B takes the default 0 and a is set to 0 explicitly.
        /// </summary>
        public int B;
        public int a=0;
        #endregion


        #region สร้างตัวแปรรับค่า
        /// <summary>
        /// Mobile and home phone, the road and the lemnosd99 value start as null.
        /// </summary>
        private string lemnosd99 = null;
        private string Mobile = null;
        private string Home = null;
        private string setroad = null;
        #endregion
        #region ตัวแปร sd1
        /// <summary>
        /// SD1 fields for occupation, skill, scar, graduation, card number and selection all start
        /// as null.
        /// </summary>
        private string addOc_ = null;
        private string addSkill_ = null;
        private string addScar_ = null;
        private string addGra_ = null;
        private string SD1idCardno = null;
        private string sidx_ = null;
        private string mNO_ = null;
        private string getSelection = null;
        #endregion


        #region ตัวแปรพิมพ์ ใบบุตรเข้าเมือง และใบแจ้งโรงพยาบาล
        /// <summary>
        /// References to the SD9 number popup and to FormOtherCome.
        /// </summary>
        private PopSD9No popsd9;
        private FormOtherCome frmopen;
        #endregion


        /// <summary>
        /// Father and mother nationality codes and an error code, all starting at 0.
        /// </summary>
        private int fnat = 0;
        private int mnat = 0;
        private int ErrCode = 0;

        private string subdistrict;

        /// <summary>
        /// Designer container that holds components created by InitializeComponent.
        /// </summary>
        private IContainer components;
        private RadPageViewPage PageGeneral;
        private RadLabel radLabel13;
        private RadTextBox txtFatherFNameSd44;
        private RadLabel radLabel12;
        private RadLabel radLabel8;
        private RadLabel radLabel5;
        private RadLabel radLabel4;
        private RadTextBox txtZodiac;
        private RadLabel radLabel3;
        private RadTextBox txtLNameSd44;
        private RadTextBox txtFNameSd44;
        private RadLabel radLabel2;
        private RadLabel radLabel1;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private RadButton ButtonPrintFineDoc;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private RadLabel M18Title;
        /// <summary>
        /// Public so outside code can switch the page the form shows.
        /// </summary>
        public RadPageView pgViewMain;
        private RadTextBox txtTitleSd44;
        private RadLabel radLabel6;
        /// <summary>
        /// Public age box that outside code can set or read.
        /// </summary>
        public RadTextBox txtAge;
        private RadLabel cboNationality;
        private RadGroupBox radGroupBox1;
        private RadLabel radLabel26;
        private RadLabel radLabel27;
        private RadLabel radLabel28;
        private RadLabel radLabel29;
        private RadLabel radLabel30;
        private RadLabel radLabel31;
        /// <summary>
        /// Address text boxes are public so outside code can fill them in.
        /// </summary>
        public RadTextBox txtTrok;
        public RadTextBox txtSoi;
        private RadLabel radLabel32;
        private RadLabel radLabel33;
        public RadTextBox txtMoo;
        private RadLabel radLabel34;
        public RadTextBox txtHomeNo;
        private RadTextBox txtFatherLNameSd44;
        private RadTextBox txtMotherLNameSd44;
        private RadTextBox txtMotherFNameSd44;
        private System.Windows.Forms.DateTimePicker dtBirthSd44;
        private System.Windows.Forms.DateTimePicker dtRegister;
        private RadButton btnSmartcard;
        /// <summary>
        /// The page that getValue disables when setm13 is not "".
        /// </summary>
        private RadPageViewPage PageSD1;
        private RadLabel radLabel18;
        private RadLabel radLabel20;
        private RadLabel radLabel21;
        /// <summary>
        /// SD1 combo boxes and text boxes are public, so outside code can set their values
        /// directly.
        /// </summary>
        public RadComboBox SD1cboGraduation;
        private RadLabel radLabel22;
        private RadLabel radLabel23;
        public RadComboBox SD1cboReligious;
        private RadLabel radLabel24;
        public RadTextBox SD1txtPhone;
        private RadLabel radLabel25;
        private RadLabel radLabel35;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme2;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme3;
        private RadButton btnOnline;
        private RadLabel radLabel19;
        private System.Windows.Forms.ToolTip toolTip1;
        public RadComboBox SD1cboSkill;
        public RadComboBox SD1cboOccupation;
        public RadComboBox SD1cboScar;
        private RadComboBox cboMotherTitleSd44;
        private RadComboBox cboFatherTitleSd44;
        private RadLabel radLabel53;
        private RadButton btnRep;
        private RadLabel radLabel56;
        private RadButton btnEvidence;
        /// <summary>
        /// Together with ButtonPrintFineDoc, getValue enables this button only when both are
        /// disabled.
        /// </summary>
        private RadButton btnSaveSD44;
        private RadTextBox SD1txtIDM18;
        private RadLabel radLabel58;
        public RadTextBox SD1txtLastname;
        public RadTextBox SD1txtName;
        private RadLabel radLabel59;
        public RadComboBox SD1cboSalutation;
        public RadTextBox SD1txtIDCardNo;
        private RadLabel radLabel60;
        private RadTextBox SD1txtZodiac;
        private System.Windows.Forms.DateTimePicker dtBirthSD1;
        private RadLabel radLabel61;
        private RadLabel radLabel62;
        public RadTextBox SD1txtYear;
        private RadLabel radLabel63;
        private RadTextBox SD1txtMotherLastname;
        private RadTextBox SD1MotherFirstname;
        private RadTextBox SD1txtFatherLastname;
        private RadLabel radLabel65;
        private RadTextBox SD1txtFatherFirstname;
        private RadLabel radLabel64;
        private RadLabel radLabel66;
        private RadLabel radLabel69;
        private System.Windows.Forms.DateTimePicker SD1dtpIDCardDate;
        public RadTextBox SD1IDCardNumberPlace;
        private RadLabel radLabel68;
        public RadTextBox SD1IDCardNumber;
        private RadLabel radLabel67;
        public RadTextBox SD1txtNumber;
        private RadLabel radLabel74;
        public RadTextBox SD1txtBookNo;
        private RadLabel radLabel73;
        private System.Windows.Forms.DateTimePicker dtRegisterSD1;
        private RadLabel radLabel72;
        public RadTextBox SD1txtDistrict;
        private RadLabel radLabel71;
        private RadLabel radLabel70;
        private RadLabel radLabel75;
        private RadButton btnSaveSD1;
        private RadGroupBox radGroupBox7;
        public RadTextBox SD1txtPostcode;
        private RadLabel radLabel85;
        private RadLabel radLabel86;
        private RadLabel radLabel87;
        private RadLabel radLabel88;
        private RadLabel radLabel89;
        private RadLabel radLabel90;
        public RadTextBox SD1txtTrok;
        public RadTextBox SD1txtSoi;
        private RadLabel radLabel91;
        private RadLabel radLabel92;
        public RadTextBox SD1txtMoo;
        private RadLabel radLabel93;
        public RadTextBox SD1txtHomeNo;
        private RadLabel radLabel76;
        private RadButton btnPrintSD44;
        private RadButton btnPrintSD1;
        public RadTextBox SD1txtNO;
        private RadLabel SD1lblYear;
        private RadButton btnPrintSd35;
        private RadButton btnPrintPk14;
        public RadTextBox SD1txtPhoneMobile;
        private RadLabel radLabel7;
        public RadTextBox SD1cboDistrict;
        public RadTextBox SD1cboRoad;
        public RadTextBox SD1cboProvince;
        public RadTextBox SD1cboSubDistrict;
        private System.Windows.Forms.Button button1;
        private RadTextBox SD1txtMotherSalute;
        private RadTextBox SD1txtFatherSalute;
        /// <summary>
        /// Background worker for work kept off the UI thread.
        /// </summary>
        private BackgroundWorker bgWorker;
        public RadComboBox cboThanon;
        public RadComboBox radComboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private RadButton btnData0;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private RadButton btnPrintSd10;
        private RadButton btnPrintSd9;
        public RadComboBox cboMotherNationSd44;
        private RadLabel radLabel9;
        public RadComboBox cboFatherNationSd44;
        private RadLabel radLabel10;
        public RadTextBox radTextBox2;
        public RadTextBox radTextBox1;
        /// <summary>
        /// Masked text box for the identity number, so its input follows the mask set on the
        /// control.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtPidSd44;
        private System.Windows.Forms.ComboBox cboProvince;
        private System.Windows.Forms.ComboBox cboAmphoe;
        private System.Windows.Forms.ComboBox cboTambol;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Panel pnlSD44;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label lblPidSd44Status;

        /// <summary>
        /// InitializeComponent must run first because it creates pgViewMain, PageGeneral and
        /// label1, which the next lines use. The form opens on the general page with a transparent
        /// label.
        /// </summary>
        public FormRegistrationDetails()
        {
            InitializeComponent();
            this.pgViewMain.SelectedPage = this.PageGeneral;
            this.label1.BackColor = System.Drawing.Color.Transparent;

        }
        /// <summary>
        /// Same setup as the default constructor, and it also keeps idno for a search. A "" idno
        /// leaves idforsearch as "". A null idno passes the test and sets idforsearch to null.
        /// </summary>
        public FormRegistrationDetails(string idno)
        {
            InitializeComponent();
            this.pgViewMain.SelectedPage = this.PageGeneral;

            if (idno != "")
            {
                idforsearch = idno;
            }
            this.label1.BackColor = System.Drawing.Color.Transparent;
        }


        #region เคลียร์ ram
        /// <summary>
        /// Forces a full garbage collection at once and blocks the calling thread until it
        /// finishes.
        /// </summary>
        private void clear_ram()
        {
            GC.Collect();
        }
        #endregion

        /// <summary>
        /// Each form instance creates its own agent instance when it is constructed.
        /// </summary>
        private AmiAgent.AmiAgent AMIService = new AmiAgent.AmiAgent();


    }
}
