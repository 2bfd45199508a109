using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;

using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.OpenAccess;

using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration;
using Sysaza.Client.WinApp.Selection;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        private List<SelectionAllClass> userList = new List<SelectionAllClass>();
        private MyConnection clientApp = new MyConnection();
        private int countNum = 1;
        private int runno = 1;
        public string cboTamBom;
        public string exxCheck;
        public string exxType;
        public string typeAcc;
        private int sectionID;
        private int valueBt;
        private DateTime DateSelec;
        private int sendId;
        public string dateP2;
        public string selectedIdCardNo = string.Empty;
        List<rptSD2Entity> sd2Reports = new List<rptSD2Entity>();
        string tbuf = string.Empty;
        private int runno1;
        private string call;
        int numberSD43;
        bool search43;
        int rc;
        int err_code;
        int c1;
        string tambon;
        string type;
        string date;
        string dDistrict;
        string sName;
        string sLastname;
        public FormSelection2Details()
        {
            InitializeComponent();
        }
    }
}
