/*
 * Finds one man's newest move-in request that is not a log row, shows its old and new address, and
 * lets the user approve or deny it. The loaded row is kept in `move` and changed through the same
 * `connection` that loaded it, so SetStatus only sets its fields and calls SaveChanges. Approval
 * goes on to the print form in "update" mode, and Print reopens the request printout for the same
 * ปค.14 number.
 */
using System;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Constant;

namespace Sysaza.Client.WinApp.Movement
{
    /// <summary>
    /// Approve or deny the latest move-in request of one man. "deny" (a request already denied)
    /// leaves only approval open. Approval opens the print screen, which in "update" mode also
    /// moves the registration's census address to the new one.
    /// </summary>
    public partial class FormMovementApprove2 : RadForm
    {
        private MyConnection connection = new MyConnection();
        private string idCardNo;
        private MOVEIN move;

        public FormMovementApprove2(string idNo, string strPage)
        {
            InitializeComponent();
            idCardNo = idNo;
            // Log rows are skipped, and sorting by REQUESTDATE newest first makes FirstOrDefault
            // return the latest live request, or null when he has none.
            move = connection.MOVEINs.Where(m => m.INDENTIFICATIONNUMBER == idNo && m.STATUS != Constants.MOVEIN_LOG)
                .OrderByDescending(m => m.REQUESTDATE).FirstOrDefault();
            // Deny is off when the caller passes "deny" or no request was found. The other two
            // buttons depend only on a request existing, so every handler below can use `move`
            // without a null check.
            btnDeny.Enabled = strPage != "deny" && move != null;
            btnApprove.Enabled = btnPrint.Enabled = move != null;
            if (move != null)
                lblDetail.Text = "เลขประจำตัวประชาชน " + Common.format_id(move.INDENTIFICATIONNUMBER) + "\nชื่อ " + move.NAME + " " + move.LASTNAME
                    + "\nย้ายจาก เลขที่ " + move.HOMENO + " " + Common.GetSubDistrict(move.SUBDISTRICT) + " " + Common.GetDistrict(move.DISTRICT) + " " + Common.GetProvince(move.CITY)
                    + "\nย้ายเข้า เลขที่ " + move.NEWHOMENO + " " + Common.GetSubDistrict(move.NEWSUBDISTRICT) + " " + Common.GetDistrict(move.NEWDISTRICT) + " " + Common.GetProvince(move.NEWCITY)
                    + "\nปค.14 เลขที่ " + move.PK14_IN;
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            // The print form opens only after the status is saved; on a failed save the form stays
            // open.
            if (SetStatus(Constants.MOVEIN_APPROVE, Constants.MOVEIN_LASTSTATE_APPROVED))
            {
                new Registration.FormMovementApprovePrint(idCardNo, "update", "ทหารกองเกินขอย้ายเข้าภูมิลำเนาทหาร", move.PK14_IN).ShowDialog();
                this.Close();
            }
        }

        private void btnDeny_Click(object sender, EventArgs e)
        {
            if (SetStatus(Constants.MOVEIN_DENY, Constants.MOVEIN_LASTSTATE_DENY))
                this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            new FormMovementPrintRequest(idCardNo, move.PK14_IN).ShowDialog();
        }

        /// <summary>
        /// Returns true only after SaveChanges succeeds and the completion message is shown. Any
        /// exception shows an error and returns false, and the caller then leaves the form open.
        /// </summary>
        private bool SetStatus(string status, string lastStatus)
        {
            try
            {
                move.STATUS = status;
                move.LASTSTATUS = lastStatus;
                connection.SaveChanges();
            }
            catch (System.Exception)
            {
                Dialogs.Error("ไม่สามารถบันทึกข้อมูลได้", "แจ้งเตือน");
                return false;
            }
            Dialogs.SaveComplete("การย้ายเข้า");
            return true;
        }
    }
}
