/*
 * Shows the move-in request list: GetMoveInList reads requests whose STATUS is not "3", builds one
 * display row per request with a composed address and a status description, and binds the rows to
 * grdListMoveIn. Double-clicking a row opens FormMovementApprove2 for that ID number, and the add
 * button opens FormMovementDetail. After either modal dialog closes, the list is reloaded so
 * changes show at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Movement;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormMovementListMoveIn : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Initialize Object Instance of class MyConnection for create connection to database
        /// </summary>
        MyConnection clientApp = new MyConnection();
        /// <summary>
        /// declare Variable for set Idcard number
        /// </summary>
        private string idCardNo = string.Empty;
        /// <summary>
        /// Mode passed to FormMovementApprove2, set to "deny" or "approve" on each double-click.
        /// </summary>
        private string strPage;
        /// <summary>
        /// The address label fields are reassigned for every row in GetMoveInList, so no value
        /// carries over between rows.
        /// </summary>
        private string setMOO;
        private string setTROK;
        private string setSOI;
        private string setRoad;
        private string setDistrict;
        private string setAmphur;

        /// <summary>
        /// Constructor class FormMovementListMoveIn Initialize Components and get Data of People who want to move in
        /// </summary>
        public FormMovementListMoveIn()
        {
            InitializeComponent();
            GetMoveInList();
            // The grid is already filled here, before Load fires.
            grdListMoveIn.CellDoubleClick += new GridViewCellEventHandler(grdListMoveIn_CellDoubleClick);
        }

        void grdListMoveIn_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Needs a row and a first-cell ID value; otherwise there is nothing to open.
            if (e.Row == null || e.Row.Cells[0].Value == null)
            {
                return;
            }
            // Cells[0] holds the IDNO shown after format_id; it goes through backIdPadding before
            // being passed on.
            idCardNo = Sysaza.Client.WinApp.General.Common.backIdPadding(e.Row.Cells[0].Value.ToString());
            // Cells[3] is the status description; only the text "ปฎิเสธ" selects deny mode, and
            // any other status selects approve.
            if (e.Row.Cells[3].Value.ToString() == "ปฎิเสธ")
            {
               strPage="deny";
            }
            else
            {
                strPage="approve";
            }
            Sysaza.Client.WinApp.Movement.FormMovementApprove2 FormMovementApprove = new Sysaza.Client.WinApp.Movement.FormMovementApprove2(idCardNo, strPage);
            FormMovementApprove.ShowDialog();
            GetMoveInList();
        }

        private void GetMoveInList()
        {
            // Requests are sorted newest first, then re-sorted by STATUS in memory; LINQ OrderBy
            // is stable, so statuses "2","1","2" come out as "1", then both "2" rows still newest
            // first.
            var obj = clientApp.MOVEINs.Where(moveIn => moveIn.STATUS != "3")
                .OrderByDescending(moveIn => moveIn.REQUESTDATE)
                .Select(moveIn => new { moveIn })
                .ToList().OrderBy(f => f.moveIn.STATUS);

            List<MovementListInClassEntity> objList = new List<MovementListInClassEntity>();
            foreach (var item in obj)
            {
                var ListInClassEntity = new MovementListInClassEntity();
                // A label is added only when its part is non-null, so a missing MOO leaves no
                // stray " หมู่".
                if (item.moveIn.MOO != null)
                {
                    setMOO = " หมู่";
                }
                else
                {
                    setMOO = "";
                }
                if (item.moveIn.TROK != null)
                {
                    setTROK = " ตรอก";
                }
                else
                {
                    setTROK = "";
                }
                if (item.moveIn.SOI != null)
                {
                    setSOI = " ซอย";
                }
                else
                {
                    setSOI = "";
                }
                if (item.moveIn.ROAD != null)
                {
                    setRoad = " ถนน";
                }
                else
                {
                    setRoad = "";
                }
                // When CITY is "10", the subdistrict label is " แขวง" and the district label is a
                // single space; any other CITY uses " ตำบล" and " อำเภอ".
                if (item.moveIn.CITY != "10")
                {
                    setDistrict = " ตำบล";
                }
                else
                {
                    setDistrict = " แขวง";
                }
                if (item.moveIn.CITY != "10")
                {
                    setAmphur = " อำเภอ";
                }
                else
                {
                    setAmphur = " ";
                }
                ListInClassEntity.IDNO = Sysaza.Client.WinApp.General.Common.format_id(item.moveIn.INDENTIFICATIONNUMBER);
                ListInClassEntity.NAME = item.moveIn.NAME + " " + item.moveIn.LASTNAME;
                // The road, subdistrict, district and province codes are turned into text through
                // the Common lookups and joined in address order.
                ListInClassEntity.MOVEFROM = "เลขที่" + item.moveIn.HOMENO + setMOO + item.moveIn.MOO + setTROK + item.moveIn.TROK + setSOI + item.moveIn.SOI + setRoad + Sysaza.Client.WinApp.General.Common.GetRoad(item.moveIn.ROAD) + setDistrict + Sysaza.Client.WinApp.General.Common.GetSubDistrict(item.moveIn.SUBDISTRICT) + setAmphur + Sysaza.Client.WinApp.General.Common.GetDistrict(item.moveIn.DISTRICT) + " " + Sysaza.Client.WinApp.General.Common.GetProvince(item.moveIn.CITY) + " " + item.moveIn.POSTALCODE;
                // Runs one MS_MOVEINs lookup per row to map the status ID to its description.
                ListInClassEntity.STATUS = clientApp.MS_MOVEINs.Where(selectstatus => selectstatus.ID == item.moveIn.STATUS).Select(selectstatus => selectstatus.DESCRIPTION).FirstOrDefault().ToString();
                objList.Add(ListInClassEntity);
            }
            grdListMoveIn.DataSource = objList;
            // Tall rows leave room for the wrapped multiline MOVEFROM column.
            grdListMoveIn.GridElement.RowHeight = 60;

        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            Sysaza.Client.WinApp.Movement.FormMovementDetail frmMovementDetail = new Sysaza.Client.WinApp.Movement.FormMovementDetail();
            frmMovementDetail.ShowDialog();
            GetMoveInList();
        }

        private void FormMovementListMoveIn_Load(object sender, EventArgs e)
        {

        }
    }
}
