/*
 * Writes a backup of the database tables to a single XML file that the user picks. On load, a save
 * dialog opens at the user's Personal folder with a date-stamped file name, and cancelling it
 * disposes the form straight away. On OK, the waiting bar starts and the chosen path goes to the
 * BackgroundWorker. Its DoWork handler loads each listed table through the shared connection into
 * one clsDataAllXml object and serializes that object as UTF-8 XML. RunWorkerCompleted shows a
 * message if DoWork threw, then disposes the form in either case, so each form instance runs one
 * backup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace Sysaza.Client.WinApp
{
    public partial class WaitFormBackup : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The one data context DoWork reads from; it is created together with the form.
        /// </summary>
        private MyConnection connection = new MyConnection();
        /// <summary>
        /// Set only inside DoWork, where it is opened and closed around serialization.
        /// </summary>
        private TextWriter writer;
        public WaitFormBackup()
        {
            InitializeComponent();
        }

        private void WaitFormBackup_Load(object sender, EventArgs e)
        {
            // Personal resolves to the user's Documents folder.
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The ddMMyyyy format gives day, month and four-digit year with no separators, so
            // backups on different days get different default names.
            sfd.FileName = "BackupSYSAZA_" + DateTime.Now.ToString("ddMMyyyy")+".aidata";
            // The dialog is modal and blocks inside Load, before the form is painted.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    radWaitingBar1.StartWaiting();
                    Console.WriteLine(sfd.FileName);
                    // RunWorkerAsync throws InvalidOperationException, a SystemException, if the
                    // worker is already busy, and the catch below handles that case.
                    bw.RunWorkerAsync(sfd.FileName);
                }
                catch (SystemException)
                {
                    MessageBox.Show("เกิดข้อผิดพลาดในการสำรองข้อมูล");
                }
            }
            else
            {
                // Cancelling writes nothing and closes the form.
                this.Dispose();
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // as string yields null when the argument is not a string.
            string filePath = e.Argument as string;
                // Passing false overwrites an existing file instead of appending to it.
                writer = new StreamWriter(filePath, false, Encoding.UTF8);

                XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                // Each ToList runs its query and pulls the whole table into memory, so all rows
                // are loaded before any XML is written; Select(data => data) is an identity
                // projection and leaves rows unchanged.
                clsDataAllXml allData = new clsDataAllXml
                {
                    basicDatas = connection.BASICDATa.Select<BASICDATum, BASICDATum>(data => data).ToList(),
                    beforeDemands = connection.BEFORE_DEMANDs.Select(data => data).ToList(),
                    beforeExSd43s = connection.BEFORE_EXSD43.Select(data => data).ToList(),
                    beforeKadees = connection.BEFORE_KADEEs.Select(data => data).ToList(),
                    beforeRegistGongs = connection.BEFORE_REGISTGONGs.Select(data => data).ToList(),
                    exceptionals = connection.EXCEPTIONALs.Select(data => data).ToList(),
                    exceptional142s = connection.EXCEPTIONAL142.Select(data => data).ToList(),
                    exceptional145s = connection.EXCEPTIONAL145.Select(data => data).ToList(),
                    exceptional272s = connection.EXCEPTIONAL272.Select(data => data).ToList(),
                    exceptionalDeads = connection.EXCEPTIONALDEADs.Select(data => data).ToList(),
                    exceptionSd9s = connection.EXCEPTIONSD9.Select(data => data).ToList(),
                    graduates = connection.GRADUATEs.Select(data => data).ToList(),
                    logs = connection.LOGs.Select(data => data).ToList(),
                    marks = connection.MARKs.Select(data => data).ToList(),
                    miaData0s = connection.MIA_DATA0.Select(data => data).ToList(),
                    moveIns = connection.MOVEINs.Select(data => data).ToList(),
                    moveOuts = connection.MOVEOUTs.Select(data => data).ToList(),
                    msExceptionAreas = connection.MS_EXCEPTIONAREAs.Select(data => data).ToList(),
                    msUsers = connection.MS_USERs.Select(data => data).ToList(),
                    personals = connection.PERSONALs.Select(data => data).ToList(),
                    personalSelections = connection.PERSONALSELECTIONs.Select(data => data).ToList(),
                    pictures = connection.PICTUREs.Select(data => data).ToList(),
                    registrations = connection.REGISTRATIONs.Select(data => data).ToList(),
                    scars = connection.SCARs.Select(data => data).ToList(),
                    sd1s = connection.SD1.Select(data => data).ToList(),
                    sd40Datas = connection.SD40DATa.Select(data => data).ToList(),
                    selections = connection.SELECTIONs.Select(data => data).ToList(),
                    selectionAgreeIns = connection.SELECTION_AGREEINs.Select(data => data).ToList(),
                    selectionBlackLabels = connection.SELECTION_BLACKLABELs.Select(data => data).ToList(),
                    selectionBook43s = connection.SELECTION_BOOK43.Select(data => data).ToList(),
                    selectionNoDistricts = connection.SELECTION_NODISTRICTs.Select(data => data).ToList(),
                    selectionRedLabels = connection.SELECTION_REDLABELs.Select(data => data).ToList(),
                    selectionResults = connection.SELECTION_RESULTs.Select(data => data).ToList(),
                    selectionTeams = connection.SELECTION_TEAMs.Select(data => data).ToList(),
                    selectionTimes = connection.SELECTION_TIMEs.Select(data => data).ToList(),
                    selectionDatas = connection.SELECTIONDATa.Select(data => data).ToList(),
                    skills = connection.SKILLs.Select(data => data).ToList(),
                    tblSalarys = connection.TBL_SALARies.Select(data => data).ToList(),
                    selectionUsers = connection.SELECTION_USERs.Select(data => data).ToList(),
                    subUserPermission = connection.SUB_USERPERMISSIONs.Select(data => data).ToList()

                };

                // The whole aggregate is written as one XML document with clsDataAllXml as the
                // root.
                serializer.Serialize(writer, allData);
                // Close flushes the writer's buffer; without it the end of the file may never
                // reach disk.
                writer.Close();
                Console.WriteLine("end");
            radWaitingBar1.EndWaiting();
        }

        /// <summary>
        /// This runs after DoWork returns or throws; an exception from DoWork arrives here in
        /// e.Error and does not propagate.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("เกิดข้อผิดพลาดในการสำรองข้อมูล");
            }
            // Disposal happens on both success and failure, so a successful backup closes the form
            // without any confirmation.
            this.Dispose();
        }

        private void radLabel1_Click(object sender, EventArgs e)
        {

        }
    }

}
