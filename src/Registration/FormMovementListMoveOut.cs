/*
 * Shows every move-out request in a grid, newest request first, as soon as the form is built.
 * GetMoveOutList turns each MOVEOUT row into a display row with a formatted ID, full name,
 * one-line destination address and a status name looked up in the MS_MOVEIN table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Constant;

namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// The list of move-out requests (MOVEOUT), beside FormMovementListMoveIn: who, where to and
    /// the status. Move-out codes differ from move-in ones only for deny ("0" here, "2" there),
    /// so the name is read from MS_MOVEIN after that code is turned over.
    /// </summary>
    public partial class FormMovementListMoveOut : Telerik.WinControls.UI.RadForm
    {
        MyConnection clientApp = new MyConnection();

        public FormMovementListMoveOut()
        {
            InitializeComponent();
            GetMoveOutList();
        }

        private void GetMoveOutList()
        {
            var obj = clientApp.MOVEOUTs.OrderByDescending(moveOut => moveOut.REQUESTDATE).ToList();
            // The status table is read into memory once, so each row's lookup below runs in memory
            // rather than as a query.
            var status = clientApp.MS_MOVEINs.ToList();
            List<MovementListOutClassEntity> objList = new List<MovementListOutClassEntity>();
            foreach (MOVEOUT item in obj)
            {
                // Only the deny code is swapped; every other status code is looked up as stored.
                string code = item.STATUS == Constants.MOVEOUT_DENY ? Constants.MOVEIN_DENY : item.STATUS;
                MovementListOutClassEntity entity = new MovementListOutClassEntity();
                entity.IDNO = Common.format_id(item.INDENTIFICATIONNUMBER);
                entity.NAME = item.NAME + " " + item.LASTNAME;
                // Moo, soi and road parts are added only when non-empty, each with a leading
                // space; an empty NEWMOO drops " หมู่" entirely.
                entity.MOVETO = "เลขที่" + item.NEWHOMENO + (string.IsNullOrEmpty(item.NEWMOO) ? "" : " หมู่" + item.NEWMOO)
                    + (string.IsNullOrEmpty(item.NEWSOI) ? "" : " ซอย" + item.NEWSOI) + (string.IsNullOrEmpty(item.NEWROAD) ? "" : " ถนน" + Common.GetRoad(item.NEWROAD))
                    + " " + Common.GetSubDistrict(item.NEWSUBDISTRICT) + " " + Common.GetDistrict(item.NEWDISTRICT) + " " + Common.GetProvince(item.NEWCITY) + " " + item.NEWPOSTALCODE;
                // If no status row matches, FirstOrDefault leaves STATUS null.
                entity.STATUS = status.Where(s => s.ID == code).Select(s => s.DESCRIPTION).FirstOrDefault();
                objList.Add(entity);
            }
            grdListMoveOut.DataSource = objList;
            grdListMoveOut.GridElement.RowHeight = 60;
        }
    }
}
