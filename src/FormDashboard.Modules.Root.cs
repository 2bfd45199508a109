/*
 * Adds three modules with no menu id and eleven screens, each given as a lambda that builds a new
 * form whenever it is called.
 */
namespace Sysaza.Client.WinApp
{
    /// <summary>Screens in the root folder that no other screen opens: no menu id names them.</summary>
    public partial class FormDashboard
    {
        partial void AddRoot()
        {
            // Each AddModule call is followed by the AddScreen calls listed under it, and every
            // call passes null as the menu id.
            AddModule(null, "จัดการผู้ใช้งาน", Properties.Resources.User_Clients_icon, () => new manageuser());
            AddScreen(null, "สิทธิกลุ่มผู้ใช้งาน", () => new UserPermission());
            AddScreen(null, "การให้สิทธิการใช้งาน", () => new ManagePermission());
            AddScreen(null, "นำเข้าสิทธิการใช้งาน", () => new FormImportPermission());
            AddModule(null, "นำเข้าข้อมูล", Properties.Resources.box_download_48, () => new FormImportData());
            AddScreen(null, "นำข้อมูลออก", () => new FormExportData());
            AddScreen(null, "นำเข้าข้อมูล Data0", () => new FormINPUTDATA0());
            AddScreen(null, "รายชื่อผู้กระทำความผิดตามมาตรา 34", () => new FormM34List());
            AddScreen(null, "ข้อมูลการตรวจเลือกฯ", () => new FrmMenuDataSelection2());
            AddScreen(null, "ส่งข้อมูลออกไปยังคณะตรวจเลือกฯ", () => new FrmEXportSELECTION());
            AddScreen(null, "นำเข้าข้อมูลการตรวจเลือก", () => new FrmImportSelection2());
            // BackupData, RestoreData and ClearData are labelled in English, unlike the other
            // entries.
            AddModule(null, "BackupData", Properties.Resources.Misc_Upload_Database_icon__1_, () => new WaitFormBackup());
            AddScreen(null, "RestoreData", () => new WaitRestoreForm());
            AddScreen(null, "ClearData", () => new WaitClearForm());
        }
    }
}
