/*
 * Exports registration-related records for a picked date range into one XML file. button1_Click
 * checks SD1 numbering for unit code "68", asks for a path through sfd1 and starts bwExp with that
 * path. bwExp_DoWork narrows REGISTRATIONs by the profile's unit and date, joins SD1,
 * EXCEPTIONALs, MARKs and BEFORE_REGISTGONGs to that set, and serializes a clsDataAllXml as UTF-8.
 * The progress and completion handlers report to the status strip. exportD does a similar export
 * on the calling thread, with CREATEDATE bounds and no progress reporting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sysaza.Client.WinApp.Movement.Report;
using Sysaza.Client.WinApp.General;
using System.Xml.Serialization;
using System.IO;

namespace Sysaza.Client.WinApp
{
    public partial class FormExportData : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The button handler, exportD and the background worker all query through this one
        /// connection object.
        /// </summary>
        MyConnection connection = new MyConnection();
        int value1;
        int value2;

        /// <summary>
        /// These date parts are refreshed from the pickers in the constructor, in Load and in
        /// exportD, and only exportD's queries read them; bwExp_DoWork takes its own copies.
        /// </summary>
        int sDay;
        int sMonth;
        int syear;

        int eDay;
        int eMonth;
        int eYear;
        int bYear;

        public FormExportData()
        {
            // The pickers are created in InitializeComponent, so it must run before their values
            // are read.
            InitializeComponent();
            sDay = dateTimePicker1.Value.Day;
            sMonth = dateTimePicker1.Value.Month;
            syear = dateTimePicker1.Value.Year;

            eDay = dateTimePicker2.Value.Day;
            eMonth = dateTimePicker2.Value.Month;
            eYear = dateTimePicker2.Value.Year;
        }
        /// <summary>
        /// Unlike bwExp_DoWork, this filters every table on its own CREATEDATE, keeps SD1 rows
        /// whatever their RUNNINGNO, leaves beforeRegistGongs unset and puts no unit id in the file
        /// name.
        /// </summary>
        private void exportD()
        {
            sDay = dateTimePicker1.Value.Day;
            sMonth = dateTimePicker1.Value.Month;
            syear = dateTimePicker1.Value.Year;

            eDay = dateTimePicker2.Value.Day;
            eMonth = dateTimePicker2.Value.Month;
            eYear = dateTimePicker2.Value.Year;
            sfd1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The ddMMyyyy format pads day and month to two digits, so day 5 of month 3 gives 0503
            // followed by the four-digit year.
            sfd1.FileName = "ExpData_" + DateTime.Now.ToString("ddMMyyyy") + ".xml";
            if (sfd1.ShowDialog() == DialogResult.OK)
            {
                var registration = connection.REGISTRATIONs;

                // Unit code 68 narrows by district; 69 and 70 both narrow by province through
                // CENSUSCITY. Any other code leaves every registration in the query.
                switch (Common.Profiles.TypeUnit)
                {
                    case "68":

                        // The id is turned into a string once, outside the lambda, because the
                        // CENSUS columns are compared as strings.
                        string districtId = Convert.ToString(Common.Profiles.DistrictId);
                        registration = registration.Where(r => r.CENSUSDISTRICT == districtId);

                        break;

                    case "69":

                        string cityId = Convert.ToString(Common.Profiles.ProvinceId);
                        registration = registration.Where(r => r.CENSUSCITY == cityId);

                        break;

                    case "70":

                        string cityId2 = Convert.ToString(Common.Profiles.ProvinceId);
                        registration = registration.Where(r => r.CENSUSCITY == cityId2);

                        break;



                }

                // Passing false as the append flag overwrites any existing file at the chosen
                // path.
                TextWriter writer = new StreamWriter(sfd1.FileName, false, Encoding.UTF8);
                XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
                clsDataAllXml dataAll = new clsDataAllXml();

                // Both bounds are midnight of the picked day. SD1 and registration CREATEDATE
                // hold the date only, so the end day is kept whole; exceptions and marks hold the
                // time too, so they are kept up to midnight after the end day.
                dataAll.sd1s = connection.SD1.Join(registration, data => data.REGISTRATIONID, r => r.IDENTIFICATIONNUMBER, (data, r) => new { data, r }).Where(data => data.data.CREATEDATE >= new DateTime(syear, sMonth, sDay) && data.data.CREATEDATE <= new DateTime(eYear, eMonth, eDay)).Select(h => h.data).ToList();


                dataAll.exceptionals = connection.EXCEPTIONALs.Join(registration, data => data.IDENTIFICATIONNUMBER, r => r.IDENTIFICATIONNUMBER, (data, r) => new { data, r }).Where(data => data.data.CREATEDATE >= new DateTime(syear, sMonth, sDay) && data.data.CREATEDATE < new DateTime(eYear, eMonth, eDay).AddDays(1)).Select(h => h.data).ToList();
                dataAll.marks = connection.MARKs.Join(registration, data => data.IDENTIFICATION, r => r.IDENTIFICATIONNUMBER, (data, r) => new { data, r }).Where(data => data.data.CREATEDATE >= new DateTime(syear, sMonth, sDay) && data.data.CREATEDATE < new DateTime(eYear, eMonth, eDay).AddDays(1)).Select(h => h.data).ToList();
                dataAll.registrations = registration.Where(data => data.CREATEDATE >= new DateTime(syear, sMonth, sDay) && data.CREATEDATE <= new DateTime(eYear, eMonth, eDay)).ToList();
                serializer.Serialize(writer, dataAll);
                writer.Close();
                MessageBox.Show("บันทึกข้อมูลสำเร็จ");


            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Calling RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException,
            // so clicks made during an export are ignored.
            if (bwExp.IsBusy)
            {
                return;
            }
            // For unit 68 the export is blocked while any SD1 row in the district lacks a running
            // number, because bwExp_DoWork drops such rows and they would otherwise vanish from
            // the file without notice.
            if (Common.Profiles.TypeUnit == "68")
            {
                var registration = connection.REGISTRATIONs;
                var sd1Table = connection.SD1;

                // Counts SD1 rows in the user's district whose RUNNINGNO is 0 or null.
                var unnumberedSd1 = registration.Join(sd1Table, rg =>
                     rg.IDENTIFICATIONNUMBER, sd1 =>
                    sd1.REGISTRATIONID, (rg, sd1) => new { rg, sd1 }).Where(h => h.rg.CENSUSDISTRICT == Common.Profiles.DistrictId.ToString() && (h.sd1.RUNNINGNO == 0 || h.sd1.RUNNINGNO == null)).Select(h => h.sd1).Count();

                if (unnumberedSd1 == 0)
                {
                    // The district id is placed before the date, so district 12 gives ExpData_12
                    // followed by the ddMMyyyy date and .xml.
                    sfd1.FileName = "ExpData_" + Common.Profiles.DistrictId + DateTime.Now.ToString("ddMMyyyy") + ".xml";
                    sfd1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (sfd1.ShowDialog() == DialogResult.OK)
                    {
                        label3.Text = sfd1.FileName;
                        radLabelElement1.Text = "กำลังโหลดข้อมูล.......";
                        // The path goes to the worker as its argument, so bwExp_DoWork reads it
                        // from e.Argument and not from the dialog.
                        bwExp.RunWorkerAsync(sfd1.FileName);
                    }
                }
                else
                {
                    MessageBox.Show("กรุณาจัดเรียงเลขที่ สด.1 ก่อน");
                }

            }
            else
            {
                // Units without a known code get 0000 in place of an id in the file name.
                switch (Common.Profiles.TypeUnit)
                {
                    case "68":
                        this.sfd1.FileName = "ExpData_" + Common.Profiles.DistrictId + DateTime.Now.ToString("ddMMyyyy") + ".xml";
                        break;
                    case "69":
                        this.sfd1.FileName = "ExpData_" + Common.Profiles.ProvinceId + DateTime.Now.ToString("ddMMyyyy") + ".xml";
                        break;
                    case "70":
                        this.sfd1.FileName = "ExpData_" + Common.Profiles.ProvinceId + DateTime.Now.ToString("ddMMyyyy") + ".xml";
                        break;
                    default:
                        this.sfd1.FileName = "ExpData_0000" + DateTime.Now.ToString("ddMMyyyy") + ".xml";
                        break;
                }


                // SpecialFolder.Personal is the user's Documents folder.
                this.sfd1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (this.sfd1.ShowDialog() == DialogResult.OK)
                {
                    this.label3.Text = sfd1.FileName;
                    this.radLabelElement1.Text = "กำลังโหลดข้อมูล.......";
                    this.bwExp.RunWorkerAsync(sfd1.FileName);

                }
            }
        }

        /// <summary>
        /// This starts the same background export as the button, but its file name has no unit id
        /// and it does not check SD1 numbering first.
        /// </summary>
        private void exportF()
        {
            sfd1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd1.FileName = "ExpData_" + DateTime.Now.ToString("ddMMyyyy") + ".xml";
            if (sfd1.ShowDialog() == DialogResult.OK)
            {
                label3.Text = sfd1.FileName;
                radLabelElement1.Text = "กำลังโหลดข้อมูล.......";
                bwExp.RunWorkerAsync(sfd1.FileName);
            }
        }

        private void bwExp_DoWork(object sender, DoWorkEventArgs e)
        {
            var bw = sender as BackgroundWorker;

            // The range is read once here so that every query below uses the same bounds. It runs
            // from midnight of the first day to midnight after the last. For example, 5 Jan to
            // 10 Jan keeps REPORTTODATETIME from 5 Jan 00:00 up to, not including, 11 Jan 00:00.
            var av = new
            {
                sDay = dateTimePicker1.Value.Day,
                sMonth = dateTimePicker1.Value.Month,
                syear = dateTimePicker1.Value.Year,

                eDay = dateTimePicker2.Value.Day,
                eMonth = dateTimePicker2.Value.Month,
                eYear = dateTimePicker2.Value.Year,
            };

            // This query is lazy: each Join below runs the unit and date filter again instead of
            // reusing the registration list.
            var registration = connection.REGISTRATIONs;

            switch (Common.Profiles.TypeUnit)
            {

                case "68":

                    string districtId = Convert.ToString(Common.Profiles.DistrictId);
                    registration = registration.Where(r => r.CENSUSDISTRICT == districtId && r.REPORTTODATETIME >=
                        new DateTime(av.syear, av.sMonth, av.sDay) && r.REPORTTODATETIME < new DateTime(av.eYear, av.eMonth, av.eDay).AddDays(1));

                    break;

                case "69":

                    string cityId = Convert.ToString(Common.Profiles.ProvinceId);
                    registration = registration.Where(r => r.CENSUSCITY == cityId && r.REPORTTODATETIME >=
                        new DateTime(av.syear, av.sMonth, av.sDay) && r.REPORTTODATETIME < new DateTime(av.eYear, av.eMonth, av.eDay).AddDays(1));

                    break;

                case "70":

                    string cityId2 = Convert.ToString(Common.Profiles.ProvinceId);
                    registration = registration.Where(r => r.CENSUSCITY == cityId2 && r.REPORTTODATETIME >=
                        new DateTime(av.syear, av.sMonth, av.sDay) && r.REPORTTODATETIME < new DateTime(av.eYear, av.eMonth, av.eDay).AddDays(1));

                    break;

            }
            var dataAll = new clsDataAllXml
            {

                registrations = registration.Select(data => data).ToList()
            };

            // Progress steps rise from 30 to 99 as each table is loaded; the completion handler
            // sets the bar to 100.
            bw.ReportProgress(30, "โหลดข้อมูลลงทะเบียน");

            // Only SD1 rows with a running number that is neither null nor zero are kept. Join
            // gives one row per matching pair, so an SD1 row that matches two registrations is
            // written twice.
            dataAll.sd1s = connection.SD1.Join(registration, data => data.REGISTRATIONID, r => r.IDENTIFICATIONNUMBER, (data, r) => new { data, r })
                .Where(h => h.data.RUNNINGNO != null && h.data.RUNNINGNO != 0).Select(h => h.data).ToList();

            bw.ReportProgress(45, "โหลดข้อมูล สด.1");

            // Exceptions, marks and BEFORE_REGISTGONGs rows are not date-filtered themselves; they
            // are kept when their id matches a selected registration.
            dataAll.exceptionals = connection.EXCEPTIONALs.Join(registration, data => data.IDENTIFICATIONNUMBER, r => r.IDENTIFICATIONNUMBER, (data, r) => data).ToList();
            bw.ReportProgress(65, "โหลดข้อมูล คนยกเว้น");

            dataAll.marks = connection.MARKs.Join(registration, data => data.IDENTIFICATION,
                r => r.IDENTIFICATIONNUMBER, (data, r) => data).ToList();
            bw.ReportProgress(75, "โหลดข้อมูล สด.35");

            dataAll.beforeRegistGongs = connection.BEFORE_REGISTGONGs.Join(registration, data => data.IDENTIFICATIONNUMBER,
                r => r.IDENTIFICATIONNUMBER, (data, r) => data).ToList();
            bw.ReportProgress(90, "โหลดข้อมูล Exception");

            // The as cast yields null if the argument is not a string.
            string filePath = e.Argument as string;
            TextWriter writer = new StreamWriter(filePath, false, Encoding.UTF8);
            XmlSerializer serializer = new XmlSerializer(typeof(clsDataAllXml));
            serializer.Serialize(writer, dataAll);
            writer.Close();
            bw.ReportProgress(99, "นำข้อมูลออกเรียบร้อย");

        }

        private void bwExp_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the thread that started the worker, here the UI thread,
            // so the controls can be set directly. UserState is always one of the strings passed
            // to ReportProgress.
            this.radProgressBarElement4.Value1 = e.ProgressPercentage;
            this.radLabelElement1.Text = e.UserState.ToString();
        }

        private void bwExp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in bwExp_DoWork arrives here as e.Error. The bar then stays at
            // its last reported value and no success message is shown.
            if (e.Error != null)
            {
                this.radLabelElement1.Text = e.Error.Message;
                MessageBox.Show(e.Error.Message);
                return;
            }
            this.radProgressBarElement4.Value1 = 100;
            this.radLabelElement1.Text = "นำข้อมูลออกเรียบร้อย";
            MessageBox.Show("นำข้อมูลออกเรียบร้อย");
        }

        private void FormExportData_Load(object sender, EventArgs e)
        {
            // Load reads the pickers again, after the designer's initialization has finished, so
            // the fields match the values shown when the form opens.
            sDay = dateTimePicker1.Value.Day;
            sMonth = dateTimePicker1.Value.Month;
            syear = dateTimePicker1.Value.Year;

            eDay = dateTimePicker2.Value.Day;
            eMonth = dateTimePicker2.Value.Month;
            eYear = dateTimePicker2.Value.Year;
        }

    }
}
