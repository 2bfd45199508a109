/*
 * Restores the database from an XML backup file. When the form loads it asks for a file, and a
 * background worker then replaces the rows of every listed table with the rows read from that
 * file. Load shows the open dialog and either starts the worker with the chosen path or disposes
 * the form. DoWork deserializes the file into one clsDataAllXml and calls clearData to delete the
 * existing rows table by table. It then adds the backup's rows table by table, calling SaveChanges
 * after each table. RunWorkerCompleted stops the waiting bar, reports any error and disposes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Sysaza.Client.WinApp
{
    public partial class WaitRestoreForm : RadForm
    {
        /// <summary>
        /// One connection per form, created with the form. It is shared by clearData and the DoWork
        /// handler, and both use it only on the worker thread.
        /// </summary>
        private MyConnection connection = new MyConnection();
        public WaitRestoreForm()
        {
            // Creates the controls, the open-file dialog and the background worker. It also wires
            // Load, DoWork, RunWorkerCompleted and WaitingStarted to the handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// Starts the whole restore, so no work happens until the form is loaded. Every path out of
        /// this method either hands the chosen file to the worker or disposes the form.
        /// </summary>
        private void WaitRestoreForm_Load(object sender, EventArgs e)
        {
            // Opens the dialog in the user's Personal (documents) folder. The designer sets
            // RestoreDirectory, so browsing elsewhere does not change the process's current
            // directory.
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Only an OK result starts the restore. Cancel or closing the dialog leaves the
            // database untouched.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The bar animates while the worker runs and is stopped in RunWorkerCompleted. It
                // is started here on the UI thread because the worker thread must not touch
                // controls.
                radWaitingBar2.StartWaiting();
                // Passes the selected path as the worker argument, which DoWork reads from
                // e.Argument. The dialog is not touched from the worker thread.
                backgroundWorker1.RunWorkerAsync(ofd.FileName);
            }
            else
            {
                // With no file chosen there is nothing to restore, so the form is disposed before
                // it is ever shown.
                this.Dispose();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Any exception thrown here is captured by BackgroundWorker
        /// and delivered as e.Error to RunWorkerCompleted, which shows the error message. Order
        /// matters: the file is fully deserialized before anything is deleted, so an unreadable or
        /// malformed file throws before clearData runs.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the path passed by RunWorkerAsync. If it is null, the FileStream
            // constructor throws and the restore ends through e.Error.
            String fname = e.Argument as String;
            XmlSerializer formatterSerialize = new XmlSerializer(typeof(clsDataAllXml));
            // FileMode.Open requires an existing file and throws FileNotFoundException otherwise.
            FileStream readerSerialize = new FileStream(fname, FileMode.Open);

            // The reader settings below control how the backup XML is parsed before XmlSerializer
            // sees it.
            XmlTextReader xmlReader = new XmlTextReader(readerSerialize);
            // A document containing a DOCTYPE declaration makes the reader throw an XmlException
            // instead of processing it.
            xmlReader.DtdProcessing = DtdProcessing.Prohibit;
            // With no resolver, external entities and other references in the file are not
            // fetched.
            xmlReader.XmlResolver = null;
            // Insignificant whitespace between elements is dropped. Whitespace inside mixed
            // content is still reported.
            xmlReader.WhitespaceHandling = WhitespaceHandling.Significant;
            // Turns on attribute-value normalization and character-range checking, so invalid XML
            // characters raise an exception.
            xmlReader.Normalization = true;
            // Reads the whole backup into memory as one object, with one list per table. The cast
            // cannot fail for a successful Deserialize, because the serializer was built for
            // clsDataAllXml.
            clsDataAllXml dataBase = (clsDataAllXml)formatterSerialize.Deserialize(xmlReader);

            // Existing rows are deleted before any backup rows are added, so the restore replaces
            // the tables rather than merging into them. This step must stay after Deserialize so
            // that a bad file leaves current data in place.
            clearData();

            // Every table below follows the same pattern: queue each deserialized row with Add,
            // then call SaveChanges before moving to the next table. The tables are written in
            // this fixed order.
            foreach (BASICDATum t in dataBase.basicDatas)
            {
                connection.Add(t);
            }
            // Calling SaveChanges per table means that if a later table throws, the SaveChanges
            // calls for the earlier tables have already been made. With 40 rows in BASICDATum and
            // a failure at BEFORE_DEMAND, for example, the 40 BASICDATum rows went through their
            // SaveChanges while BEFORE_DEMAND and later tables did not.
            connection.SaveChanges();

            foreach (BEFORE_DEMAND t in dataBase.beforeDemands)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (BEFORE_EXSD43 t in dataBase.beforeExSd43s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (BEFORE_KADEE t in dataBase.beforeKadees)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (BEFORE_REGISTGONG t in dataBase.beforeRegistGongs)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (EXCEPTIONAL t in dataBase.exceptionals)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (EXCEPTIONAL142 t in dataBase.exceptional142s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (EXCEPTIONAL145 t in dataBase.exceptional145s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (EXCEPTIONAL272 t in dataBase.exceptional272s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (EXCEPTIONALDEAD t in dataBase.exceptionalDeads)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (EXCEPTIONSD9 t in dataBase.exceptionSd9s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (GRADUATE t in dataBase.graduates)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (LOG t in dataBase.logs)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (MARK t in dataBase.marks)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (MOVEIN t in dataBase.moveIns)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (MOVEOUT t in dataBase.moveOuts)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (MS_EXCEPTIONAREA t in dataBase.msExceptionAreas)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            // MIA_DATA0 sits between MS_EXCEPTIONAREA and MS_USER in this sequence, but earlier,
            // before MOVEIN, in clearData. Keep that in mind if the relative order of tables
            // matters.
            foreach (MIA_DATA0 t in dataBase.miaData0s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (MS_USER t in dataBase.msUsers)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (PERSONAL t in dataBase.personals)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (PERSONALSELECTION t in dataBase.personalSelections)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (PICTURE t in dataBase.pictures)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (REGISTRATION t in dataBase.registrations)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SCAR t in dataBase.scars)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SD1 t in dataBase.sd1s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SD40DATum t in dataBase.sd40Datas)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION t in dataBase.selections)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_AGREEIN t in dataBase.selectionAgreeIns)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_BLACKLABEL t in dataBase.selectionBlackLabels)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_BOOK43 t in dataBase.selectionBook43s)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_NODISTRICT t in dataBase.selectionNoDistricts)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_REDLABEL t in dataBase.selectionRedLabels)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_RESULT t in dataBase.selectionResults)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_TEAM t in dataBase.selectionTeams)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTION_TIME t in dataBase.selectionTimes)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SELECTIONDATum t in dataBase.selectionDatas)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SKILL t in dataBase.skills)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (TBL_SALARY t in dataBase.tblSalarys)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            // The two user tables are restored last, after every other table has been saved.
            // Adding a new table means adding a block here and a matching delete block in
            // clearData.
            foreach (SELECTION_USER t in dataBase.selectionUsers)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            foreach (SUB_USERPERMISSION t in dataBase.subUserPermission)
            {
                connection.Add(t);
            }
            connection.SaveChanges();

            // The backup file stays open for the whole restore and is closed only once every table
            // has been saved.
            readerSerialize.Close();

            // Reached only when every table above was saved without an exception.
            Console.WriteLine("end");
        }

        /// <summary>
        /// Raised on the thread that called RunWorkerAsync, which is the UI thread here, so
        /// touching controls is allowed. It runs after DoWork finishes, whether DoWork succeeded or
        /// threw.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stops the animation started in Load before any message box appears.
            radWaitingBar2.EndWaiting();
            // A non-null Error means DoWork threw at some point: while opening or parsing the
            // file, while deleting, or while adding and saving. The single generic message does
            // not say which stage failed.
            if (e.Error != null)
            {
                MessageBox.Show("เกิดข้อผิดพลาดในการเรียกคืนข้อมูล");
            }
            // The form is disposed whether the restore succeeded or failed, so it is used once per
            // restore.
            this.Dispose();
        }

        /// <summary>
        /// Deletes every row of each restored table, one table at a time, calling SaveChanges after
        /// each. It runs on the worker thread because DoWork calls it.
        /// </summary>
        private void clearData()
        {
            // This instance only holds the lists of rows to delete. It is not written anywhere.
            clsDataAllXml dataBase = new clsDataAllXml();
            // ToList loads the whole table before deleting, so Delete is called on an in-memory
            // list instead of while the query is still being read. An empty table gives an empty
            // list, and the loop and SaveChanges then have nothing to delete.
            dataBase.basicDatas = (from data in connection.BASICDATa select data).ToList();
            foreach (BASICDATum t in dataBase.basicDatas)
            {
                connection.Delete(t);
            }
            // As in the restore, saving per table means a failure partway through leaves the
            // earlier tables' deletes already submitted while later tables still hold their old
            // rows.
            connection.SaveChanges();
            dataBase.beforeDemands = (from data in connection.BEFORE_DEMANDs select data).ToList();
            foreach (BEFORE_DEMAND t in dataBase.beforeDemands)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.beforeExSd43s = (from data in connection.BEFORE_EXSD43 select data).ToList();
            foreach (BEFORE_EXSD43 t in dataBase.beforeExSd43s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.beforeKadees = (from data in connection.BEFORE_KADEEs select data).ToList();
            foreach (BEFORE_KADEE t in dataBase.beforeKadees)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.beforeRegistGongs = (from data in connection.BEFORE_REGISTGONGs select data).ToList();
            foreach (BEFORE_REGISTGONG t in dataBase.beforeRegistGongs)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.exceptionals = (from data in connection.EXCEPTIONALs select data).ToList();
            foreach (EXCEPTIONAL t in dataBase.exceptionals)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.exceptional142s = (from data in connection.EXCEPTIONAL142 select data).ToList();
            foreach (EXCEPTIONAL142 t in dataBase.exceptional142s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.exceptional145s = (from data in connection.EXCEPTIONAL145 select data).ToList();
            foreach (EXCEPTIONAL145 t in dataBase.exceptional145s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.exceptional272s = (from data in connection.EXCEPTIONAL272 select data).ToList();
            foreach (EXCEPTIONAL272 t in dataBase.exceptional272s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.exceptionalDeads = (from data in connection.EXCEPTIONALDEADs select data).ToList();
            foreach (EXCEPTIONALDEAD t in dataBase.exceptionalDeads)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.exceptionSd9s = (from data in connection.EXCEPTIONSD9 select data).ToList();
            foreach (EXCEPTIONSD9 t in dataBase.exceptionSd9s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.graduates = (from data in connection.GRADUATEs select data).ToList();
            foreach (GRADUATE t in dataBase.graduates)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.logs = (from data in connection.LOGs select data).ToList();
            foreach (LOG t in dataBase.logs)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.marks = (from data in connection.MARKs select data).ToList();
            foreach (MARK t in dataBase.marks)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.miaData0s = (from data in connection.MIA_DATA0 select data).ToList();
            foreach (MIA_DATA0 t in dataBase.miaData0s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.moveIns = (from data in connection.MOVEINs select data).ToList();
            foreach (MOVEIN t in dataBase.moveIns)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.moveOuts = (from data in connection.MOVEOUTs select data).ToList();
            foreach (MOVEOUT t in dataBase.moveOuts)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.msExceptionAreas = (from data in connection.MS_EXCEPTIONAREAs select data).ToList();
            foreach (MS_EXCEPTIONAREA t in dataBase.msExceptionAreas)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            // This block repeats the query and delete for EXCEPTIONAL142 at this point in the
            // sequence.
            dataBase.exceptional142s = (from data in connection.EXCEPTIONAL142 select data).ToList();
            foreach (EXCEPTIONAL142 t in dataBase.exceptional142s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.msUsers = (from data in connection.MS_USERs select data).ToList();
            foreach (MS_USER t in dataBase.msUsers)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.personals = (from data in connection.PERSONALs select data).ToList();
            foreach (PERSONAL t in dataBase.personals)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.personalSelections = (from data in connection.PERSONALSELECTIONs select data).ToList();
            foreach (PERSONALSELECTION t in dataBase.personalSelections)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.pictures = (from data in connection.PICTUREs select data).ToList();
            foreach (PICTURE t in dataBase.pictures)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.registrations = (from data in connection.REGISTRATIONs select data).ToList();
            foreach (REGISTRATION t in dataBase.registrations)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.scars = (from data in connection.SCARs select data).ToList();
            foreach (SCAR t in dataBase.scars)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.sd1s = (from data in connection.SD1 select data).ToList();
            foreach (SD1 t in dataBase.sd1s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.sd40Datas = (from data in connection.SD40DATa select data).ToList();
            foreach (SD40DATum t in dataBase.sd40Datas)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selections = (from data in connection.SELECTIONs select data).ToList();
            foreach (SELECTION t in dataBase.selections)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionAgreeIns = (from data in connection.SELECTION_AGREEINs select data).ToList();
            foreach (SELECTION_AGREEIN t in dataBase.selectionAgreeIns)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionBlackLabels = (from data in connection.SELECTION_BLACKLABELs select data).ToList();
            foreach (SELECTION_BLACKLABEL t in dataBase.selectionBlackLabels)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionBook43s = (from data in connection.SELECTION_BOOK43 select data).ToList();
            foreach (SELECTION_BOOK43 t in dataBase.selectionBook43s)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionNoDistricts = (from data in connection.SELECTION_NODISTRICTs select data).ToList();
            foreach (SELECTION_NODISTRICT t in dataBase.selectionNoDistricts)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionRedLabels = (from data in connection.SELECTION_REDLABELs select data).ToList();
            foreach (SELECTION_REDLABEL t in dataBase.selectionRedLabels)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionResults = (from data in connection.SELECTION_RESULTs select data).ToList();
            foreach (SELECTION_RESULT t in dataBase.selectionResults)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionTeams = (from data in connection.SELECTION_TEAMs select data).ToList();
            foreach (SELECTION_TEAM t in dataBase.selectionTeams)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionTimes = (from data in connection.SELECTION_TIMEs select data).ToList();
            foreach (SELECTION_TIME t in dataBase.selectionTimes)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionDatas = (from data in connection.SELECTIONDATa select data).ToList();
            foreach (SELECTIONDATum t in dataBase.selectionDatas)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.skills = (from data in connection.SKILLs select data).ToList();
            foreach (SKILL t in dataBase.skills)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.tblSalarys = (from data in connection.TBL_SALARies select data).ToList();
            foreach (TBL_SALARY t in dataBase.tblSalarys)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            dataBase.selectionUsers = (from data in connection.SELECTION_USERs select data).ToList();
            foreach (SELECTION_USER t in dataBase.selectionUsers)
            {
                connection.Delete(t);
            }
            connection.SaveChanges();

            // User permissions are cleared last, matching their place at the end of the restore
            // sequence in DoWork.
            dataBase.subUserPermission = (from data in connection.SUB_USERPERMISSIONs select data).ToList();
            foreach (SUB_USERPERMISSION t in dataBase.subUserPermission)
            {
                connection.Delete(t);
            }
            // After this final save, DoWork starts adding the backup rows using the same
            // connection.
            connection.SaveChanges();
        }

        /// <summary>
        /// Subscribed to the bar's WaitingStarted event in InitializeComponent. Removing this
        /// method also requires removing that subscription.
        /// </summary>
        private void radWaitingBar2_WaitingStarted(object sender, EventArgs e)
        {

        }


    }
}
