namespace Sysaza.Client.WinApp.Selection
{
    // The state the SD20 list pieces share (the chosen day, team, account type and person).
    public partial class FrmSd16_Sd20 : Telerik.WinControls.UI.RadForm
    {
        string datee;
        int chk = 0;
        int chkSd16 = 0;
        string chkSelectionDate = "";
        string typeP;
        string Identification;
        string sIDX;
        string sidx_;
        string province;
        string idTeam;
        string AmphorTeam;
        string sd16;
    }
}
