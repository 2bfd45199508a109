using System;

namespace Sysaza.Client.WinApp.Selection
{
    // The state the lottery desk's pieces share (the chosen day and person, the section and unit of
    // the red-card button pressed).
    public partial class FrmWorkLabel : Telerik.WinControls.UI.RadForm
    {
        private string datee;
        private DateTime dateLabel;
        private string province;
        private string amphor;
        private string Amphor;
        private string Identification;
        private string noSd43;
        private string typeAcc;
        private string num44;
        private string sName;
        private string sLastName;
        private int numberSD43;
        private int runnumber;
        private int sectionID;
        private int valueBt;
    }
}
