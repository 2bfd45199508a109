/*
 * Empties a fixed list of database tables while a modal waiting bar spins, without blocking the UI
 * thread. Loading the form starts the waiting bar and the background worker; the worker runs
 * clearData on a pool thread through the shared connection field. When the worker finishes, the
 * completion handler stops the bar, reports any failure in a message box and disposes the form, so
 * each instance clears the data once and then closes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    public partial class WaitClearForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Only builds the designer controls; the connection field has already been created by its
        /// initializer before this body runs, and clearing starts in the Load handler rather than
        /// here.
        /// </summary>
        public WaitClearForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One connection per form instance, created on the UI thread but used only from the worker
        /// thread inside clearData; every table read, Delete and SaveChanges in this class goes
        /// through it.
        /// </summary>
        MyConnection connection = new MyConnection();

        /// <summary>
        /// Runs when the form is first shown, so the bar is already animating before the worker
        /// starts. RunWorkerAsync throws if the worker is still busy, which cannot happen here
        /// because Load fires once and the form is disposed when the work ends.
        /// </summary>
        private void WaitClearForm_Load(object sender, EventArgs e)
        {
            radWaitingBar1.StartWaiting();
            backgroundWorker1.RunWorkerAsync();
            
        }

        /// <summary>
        /// Runs on a thread-pool thread, so clearData must not touch any control. An exception
        /// thrown by clearData is caught by the BackgroundWorker and handed to the completion
        /// handler as e.Error instead of crashing the application.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            clearData();
        }

        /// <summary>
        /// Raised back on the UI thread because the worker was started from the Load handler, so
        /// the waiting bar and message box can be used directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            radWaitingBar1.EndWaiting();
            // e.Error is set only when clearData threw; the exception's own text is not shown.
            // Tables whose SaveChanges already ran before the failure stay cleared, and later
            // tables keep their rows.
            if (e.Error != null)
            {
                MessageBox.Show("เกิดข้อผิดพลาดในการล้างข้อมูล");
            }
            // Disposing the form closes it whether the clearing succeeded or failed, so the
            // caller's ShowDialog returns after the message box, if any, is dismissed.
            this.Dispose();
        }

        /// <summary>
        /// Clears each table in turn with the same three steps: read every row into a list, pass
        /// each row to connection.Delete, then call SaveChanges before moving on. Committing per
        /// table means a failure partway through leaves the earlier tables empty and the rest
        /// untouched, rather than undoing everything. An empty table gives an empty list, so its
        /// loop does nothing and SaveChanges has no deletions to send. The lists are stored on a
        /// local clsDataAllXml object that is discarded when the method returns.
        /// </summary>
        private void clearData()
        {
            clsDataAllXml allData = new clsDataAllXml();
            // ToList runs the query once and holds the rows in memory, so the loop below deletes
            // from a fixed list instead of enumerating a live query while its rows are being
            // removed.
            allData.beforeDemands = connection.BEFORE_DEMANDs.Select(data => data).ToList();

            foreach (var item in allData.beforeDemands)
            {
                connection.Delete(item);
            }

            // Commits this table's deletions before the next table is read; every later block
            // repeats this pattern, so each table is its own unit of work.
            connection.SaveChanges();

            allData.beforeExSd43s = connection.BEFORE_EXSD43.Select(data => data).ToList();

            foreach (var item in allData.beforeExSd43s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.beforeKadees = connection.BEFORE_KADEEs.Select(data => data).ToList();

            foreach (var item in allData.beforeKadees)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.beforeRegistGongs = connection.BEFORE_REGISTGONGs.Select(data => data).ToList();

            foreach (var item in allData.beforeRegistGongs)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.exceptionals = connection.EXCEPTIONALs.Select(data => data).ToList();

            foreach (var item in allData.exceptionals)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.exceptional142s = connection.EXCEPTIONAL142.Select(data => data).ToList();

            foreach (var item in allData.exceptional142s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.exceptional145s = connection.EXCEPTIONAL145.Select(data => data).ToList();

            foreach (var item in allData.exceptional145s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.exceptional272s = connection.EXCEPTIONAL272.Select(data => data).ToList();

            foreach (var item in allData.exceptional272s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.exceptionalDeads = connection.EXCEPTIONALDEADs.Select(data => data).ToList();

            foreach (var item in allData.exceptionalDeads)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.exceptionSd9s = connection.EXCEPTIONSD9.Select(data => data).ToList();

            foreach (var item in allData.exceptionSd9s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.logs = connection.LOGs.Select(data => data).ToList();

            foreach (var item in allData.logs)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.marks = connection.MARKs.Select(data => data).ToList();

            foreach (var item in allData.marks)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.miaData0s = connection.MIA_DATA0.Select(data => data).ToList();

            foreach (var item in allData.miaData0s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.moveIns = connection.MOVEINs.Select(data => data).ToList();

            foreach (var item in allData.moveIns)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.moveOuts = connection.MOVEOUTs.Select(data => data).ToList();

            foreach (var item in allData.moveOuts)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.msExceptionAreas = connection.MS_EXCEPTIONAREAs.Select(data => data).ToList();

            foreach (var item in allData.msExceptionAreas)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            // The same EXCEPTIONAL142 set is read and passed to Delete again at this point in the
            // order, after MS_EXCEPTIONAREAs.
            allData.exceptional142s = connection.EXCEPTIONAL142.Select(data => data).ToList();

            foreach (var item in allData.exceptional142s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.personalSelections = connection.PERSONALSELECTIONs.Select(data => data).ToList();

            foreach (var item in allData.personalSelections)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.pictures = connection.PICTUREs.Select(data => data).ToList();

            foreach (var item in allData.pictures)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.registrations = connection.REGISTRATIONs.Select(data => data).ToList();

            foreach (var item in allData.registrations)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.sd1s = connection.SD1.Select(data => data).ToList();

            foreach (var item in allData.sd1s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.sd40Datas = connection.SD40DATa.Select(data => data).ToList();

            foreach (var item in allData.sd40Datas)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selections = connection.SELECTIONs.Select(data => data).ToList();

            foreach (var item in allData.selections)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionAgreeIns = connection.SELECTION_AGREEINs.Select(data => data).ToList();

            foreach (var item in allData.selectionAgreeIns)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionBlackLabels = connection.SELECTION_BLACKLABELs.Select(data => data).ToList();

            foreach (var item in allData.selectionBlackLabels)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionBook43s = connection.SELECTION_BOOK43.Select(data => data).ToList();

            foreach (var item in allData.selectionBook43s)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionNoDistricts = connection.SELECTION_NODISTRICTs.Select(data => data).ToList();

            foreach (var item in allData.selectionNoDistricts)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionRedLabels = connection.SELECTION_REDLABELs.Select(data => data).ToList();

            foreach (var item in allData.selectionRedLabels)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionResults = connection.SELECTION_RESULTs.Select(data => data).ToList();

            foreach (var item in allData.selectionResults)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionTeams = connection.SELECTION_TEAMs.Select(data => data).ToList();

            foreach (var item in allData.selectionTeams)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionTimes = connection.SELECTION_TIMEs.Select(data => data).ToList();

            foreach (var item in allData.selectionTimes)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            allData.selectionDatas = connection.SELECTIONDATa.Select(data => data).ToList();

            foreach (var item in allData.selectionDatas)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

            // TBL_SALARies is the last table cleared; once its SaveChanges returns without an
            // exception, clearData ends and the completion handler sees no error.
            allData.tblSalarys = connection.TBL_SALARies.Select(data => data).ToList();

            foreach (var item in allData.tblSalarys)
            {
                connection.Delete(item);
            }

            connection.SaveChanges();

        }

    }
}
