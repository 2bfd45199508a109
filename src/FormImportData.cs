/*
 * Imports one or more XML export files into the local database through a single MyConnection. For
 * each chosen file the click handler deserializes a clsDataAllXml and narrows its registrations to
 * the user's district or province according to Common.Profiles.TypeUnit. It then keeps only the
 * child rows whose key matches a remaining registration's IDENTIFICATIONNUMBER. Registrations,
 * SD1, exceptional, mark and before-registration rows are inserted or updated in that order, with
 * SaveChanges after each row. A waiting bar docked over the whole form is shown while this runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using System.IO;
using Telerik.WinControls.UI;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp
{
    public partial class FormImportData : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// One connection serves the form's whole lifetime, across every file and every click, so
        /// rows it loads or adds are shared by all the loops below; nothing reaches the database
        /// until its SaveChanges is called.
        /// </summary>
        MyConnection connection = new MyConnection();
        public FormImportData()
        {
            InitializeComponent();
            // The designer docks the waiting bar to fill the entire client area at the form's full
            // size, so it stays hidden until an import starts and does not cover the button and
            // label.
            radWaitingBar1.Hide();
        }

        /// <summary>
        /// Imports each chosen file in turn: read, filter to the user's area, then add or update
        /// registrations, SD1, exceptional, mark and before-registration rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog opens in the user's Documents folder on every click; the designer sets no
            // filter, so any file can be picked and must still deserialize as clsDataAllXml below.
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Cancelling the dialog skips the whole import and leaves the bar hidden.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                radWaitingBar1.Show();
                // All of the import below runs synchronously inside this click handler, on the
                // same thread that owns the form and its waiting bar.
                radWaitingBar1.StartWaiting();
                foreach (var path in ofd.FileNames)
                {
                    
                    // A new serializer is built for each file; it maps the XML root onto
                    // clsDataAllXml and its child lists.
                    XmlSerializer SerializerObj = new XmlSerializer(typeof(clsDataAllXml));

                    //Create Reader
                    FileStream ReadFileStream = new FileStream(path, FileMode.Open);
                    // The whole file is read into memory at once; each list on loData is then
                    // replaced by a filtered copy before anything is written, so only filtered
                    // rows reach the database.
                    clsDataAllXml loData = (clsDataAllXml)SerializerObj.Deserialize(ReadFileStream);
                    // Only TypeUnit "68" narrows by district. The match is an exact string
                    // comparison of CENSUSDISTRICT against DistrictId converted to text, so a
                    // DistrictId of 1001 keeps "1001" but drops "01001".
                    switch (Common.Profiles.TypeUnit)
                    {
                        case "68":
                            loData.registrations = loData.registrations.Where(reg => reg.CENSUSDISTRICT == Convert.ToString(Common.Profiles.DistrictId)).ToList();
                            break;
                    }
                    // TypeUnit "67", "69" and "70" narrow by CENSUSCITY against ProvinceId in the
                    // same exact-text way. Any other TypeUnit value passes through both switches
                    // and keeps every registration in the file.
                    switch (Common.Profiles.TypeUnit)
                    {
                        case "67":
                        case "69":
                        case "70":
                            loData.registrations = loData.registrations.Where(reg => reg.CENSUSCITY == Convert.ToString(Common.Profiles.ProvinceId)).ToList();
                            break;
                    }
                    // Each Join works as a filter: a child row survives only if its key equals
                    // some remaining registration's IDENTIFICATIONNUMBER, and the result selector
                    // returns the child unchanged. A child is emitted once per matching
                    // registration, so two registrations with the same number would duplicate it.
                    // SD1 rows are matched by REGISTRATIONID.
                    loData.sd1s = loData.sd1s.Join(loData.registrations,
                                                sd => sd.REGISTRATIONID,
                                                r => r.IDENTIFICATIONNUMBER,
                                                (sd, r) => sd).ToList();
                    // Exceptional rows are kept when their IDENTIFICATIONNUMBER matches a
                    // remaining registration.
                    loData.exceptionals = loData.exceptionals.Join(loData.registrations,
                                                exc => exc.IDENTIFICATIONNUMBER,
                                                r => r.IDENTIFICATIONNUMBER,
                                                (exc, r) => exc).ToList();
                    // Marks use their IDENTIFICATION field as the key against the registration
                    // number.
                    loData.marks = loData.marks.Join(loData.registrations,
                                                m => m.IDENTIFICATION,
                                                r => r.IDENTIFICATIONNUMBER,
                                                (m, r) => m).ToList();
                    // Before-registration rows are kept by their IDENTIFICATIONNUMBER, and this
                    // filtered list feeds the last loop below.
                    loData.beforeRegistGongs = loData.beforeRegistGongs.Join(loData.registrations,
                                                bf => bf.IDENTIFICATIONNUMBER,
                                                r => r.IDENTIFICATIONNUMBER,
                                                (bf, r) => bf).ToList();
                    // Here the key is the row's ID turned into text with ToString, which must
                    // equal the registration number character for character; a number stored with
                    // leading zeros cannot match.
                    loData.exceptional142s = loData.exceptional142s.Join(loData.registrations,
                                                exc142 => exc142.ID.ToString(),
                                                r => r.IDENTIFICATIONNUMBER,
                                                (exc142, r) => exc142).ToList();
                    // Same ID-as-text match as above, applied to the exceptional145s list.
                    loData.exceptional145s = loData.exceptional145s.Join(loData.registrations,
                                                exc145 => exc145.ID.ToString(),
                                                r => r.IDENTIFICATIONNUMBER,
                                                (exc145, r) => exc145).ToList();
                    // Same ID-as-text match, applied to the exceptional272s list.
                    loData.exceptional272s = loData.exceptional272s.Join(loData.registrations,
                                                exc272 => exc272.ID.ToString(),
                                                r => r.IDENTIFICATIONNUMBER,
                                                (exc272, r) => exc272).ToList();
                    // Same ID-as-text match, applied to the exceptionalDeads list.
                    loData.exceptionalDeads = loData.exceptionalDeads.Join(loData.registrations,
                                                excDead => excDead.ID.ToString(),
                                                r => r.IDENTIFICATIONNUMBER,
                                                (excDead, r) => excDead).ToList();
                    // Registrations are inserted or updated one at a time, looked up by
                    // IDENTIFICATIONNUMBER. When none exists the deserialized object itself is
                    // added; otherwise its values are copied onto the stored row.
                    foreach (var reg in loData.registrations)
                    {
                        // FirstOrDefault returns null when no stored registration has this number,
                        // which selects the insert branch.
                        var rowdata = connection.REGISTRATIONs.Where(xdata => xdata.IDENTIFICATIONNUMBER == reg.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (rowdata == null)
                        {
                            connection.Add(reg);
                        }
                        else
                        {
                            // Every column except IDENTIFICATIONNUMBER is overwritten, including
                            // CREATEDATE and ISACTIVE, so the file's values fully replace the
                            // stored ones; the key needs no copy because it matched.
                            rowdata.BIRTHCERTDATETIME = reg.BIRTHCERTDATETIME;
                            rowdata.BIRTHCERTLOCATION = reg.BIRTHCERTLOCATION;
                            rowdata.BIRTHCERTNO = reg.BIRTHCERTNO;
                            rowdata.BIRTHDATE = reg.BIRTHDATE;
                            rowdata.CASENO = reg.CASENO;
                            rowdata.CENSUSCITY = reg.CENSUSCITY;
                            rowdata.CENSUSDISTRICT = reg.CENSUSDISTRICT;
                            rowdata.CENSUSHOMENO = reg.CENSUSHOMENO;
                            rowdata.CENSUSMOO = reg.CENSUSMOO;
                            rowdata.CENSUSPOSTALCODE = reg.CENSUSPOSTALCODE;
                            rowdata.CENSUSROAD = reg.CENSUSROAD;
                            rowdata.CENSUSSOI = reg.CENSUSSOI;
                            rowdata.CENSUSSUBDISTRICT = reg.CENSUSSUBDISTRICT;
                            rowdata.CENSUSTROK = reg.CENSUSTROK;
                            rowdata.CITY = reg.CITY;
                            rowdata.CREATEDATE = reg.CREATEDATE;
                            rowdata.DISTRICT = reg.DISTRICT;
                            rowdata.FATHERCITY = reg.FATHERCITY;
                            rowdata.FATHERDISTRICT = reg.FATHERDISTRICT;
                            rowdata.FATHERFIRSTNAME = reg.FATHERFIRSTNAME;
                            rowdata.FATHERHOMENO = reg.FATHERHOMENO;
                            rowdata.FATHERLASTNAME = reg.FATHERLASTNAME;
                            rowdata.FATHERMOO = reg.FATHERMOO;
                            rowdata.FATHERNAME = reg.FATHERNAME;
                            rowdata.FATHERNATIONALITY = reg.FATHERNATIONALITY;
                            rowdata.FATHERPOSTALCODE = reg.FATHERPOSTALCODE;
                            rowdata.FATHERROAD = reg.FATHERROAD;
                            rowdata.FATHERSALUTE = reg.FATHERSALUTE;
                            rowdata.FATHERSOI = reg.FATHERSOI;
                            rowdata.FATHERSUBDISTRICT = reg.FATHERSUBDISTRICT;
                            rowdata.FATHERTROK = reg.FATHERTROK;
                            rowdata.FIRSTNAME = reg.FIRSTNAME;
                            rowdata.HOMENO = reg.HOMENO;
                            rowdata.IDCARDISSUEBY = reg.IDCARDISSUEBY;
                            rowdata.IDCARDISSUEDATE = reg.IDCARDISSUEDATE;
                            rowdata.IDCARDNO = reg.IDCARDNO;
                            rowdata.INPUTBY = reg.INPUTBY;
                            rowdata.INPUTEND = reg.INPUTEND;
                            rowdata.INPUTSTART = reg.INPUTSTART;
                            rowdata.ISACTIVE = reg.ISACTIVE;
                            rowdata.ISSECTION13_3 = reg.ISSECTION13_3;
                            rowdata.LASTNAME = reg.LASTNAME;
                            rowdata.MOO = reg.MOO;
                            rowdata.MOTHERCITY = reg.MOTHERCITY;
                            rowdata.MOTHERDISTRICT = reg.MOTHERDISTRICT;
                            rowdata.MOTHERFIRSTNAME = reg.MOTHERFIRSTNAME;
                            rowdata.MOTHERHOMENO = reg.MOTHERHOMENO;
                            rowdata.MOTHERLASTNAME = reg.MOTHERLASTNAME;
                            rowdata.MOTHERMOO = reg.MOTHERMOO;
                            rowdata.MOTHERNAME = reg.MOTHERNAME;
                            rowdata.MOTHERNATIONALITY = reg.MOTHERNATIONALITY;
                            rowdata.MOTHERPOSTALCODE = reg.MOTHERPOSTALCODE;
                            rowdata.MOTHERROAD = reg.MOTHERROAD;
                            rowdata.MOTHERSALUTE = reg.MOTHERSALUTE;
                            rowdata.MOTHERSOI = reg.MOTHERSOI;
                            rowdata.MOTHERSUBDISTRICT = reg.MOTHERSUBDISTRICT;
                            rowdata.MOTHERTROK = reg.MOTHERTROK;
                            rowdata.PK14 = reg.PK14;
                            rowdata.POSTALCODE = reg.POSTALCODE;
                            rowdata.RELIGIOUS = reg.RELIGIOUS;
                            rowdata.REPBIRTHDATE = reg.REPBIRTHDATE;
                            rowdata.REPCENCUSBIRTHCERTNO = reg.REPCENCUSBIRTHCERTNO;
                            rowdata.REPCENCUSIDCARDNO = reg.REPCENCUSIDCARDNO;
                            rowdata.REPCENSUSBIRTHCERTDATETIME = reg.REPCENSUSBIRTHCERTDATETIME;
                            rowdata.REPCENSUSBIRTHCERTLOCATION = reg.REPCENSUSBIRTHCERTLOCATION;
                            rowdata.REPCENSUSCITY = reg.REPCENSUSCITY;
                            rowdata.REPCENSUSDISTRICT = reg.REPCENSUSDISTRICT;
                            rowdata.REPCENSUSHOMENO = reg.REPCENSUSHOMENO;
                            rowdata.REPCENSUSIDCARDISSUEBY = reg.REPCENSUSIDCARDISSUEBY;
                            rowdata.REPCENSUSIDCARDISSUEDATE = reg.REPCENSUSIDCARDISSUEDATE;
                            rowdata.REPCENSUSMOO = reg.REPCENSUSMOO;
                            rowdata.REPCENSUSPOSTALCODE = reg.REPCENSUSPOSTALCODE;
                            rowdata.REPCENSUSROAD = reg.REPCENSUSROAD;
                            rowdata.REPCENSUSSOI = reg.REPCENSUSSOI;
                            rowdata.REPCENSUSSUBDISTRICT = reg.REPCENSUSSUBDISTRICT;
                            rowdata.REPCENSUSTROK = reg.REPCENSUSTROK;
                            rowdata.REPCITY = reg.REPCITY;
                            rowdata.REPDISTRICT = reg.REPDISTRICT;
                            rowdata.REPFATHERLASTNAME = reg.REPFATHERLASTNAME;
                            rowdata.REPFATHERNAME = reg.REPFATHERNAME;
                            rowdata.REPFATHERSALUTE = reg.REPFATHERSALUTE;
                            rowdata.REPFIRSTNAME = reg.REPFIRSTNAME;
                            rowdata.REPHOMENO = reg.REPHOMENO;
                            rowdata.REPIDCARDISSUEBY = reg.REPIDCARDISSUEBY;
                            rowdata.REPIDCARDISSUEDATE = reg.REPIDCARDISSUEDATE;
                            rowdata.REPIDCARDNO = reg.REPIDCARDNO;
                            rowdata.REPLASTNAME = reg.REPLASTNAME;
                            rowdata.REPMOO = reg.REPMOO;
                            rowdata.REPMOTHERLASTNAME = reg.REPMOTHERLASTNAME;
                            rowdata.REPMOTHERNAME = reg.REPMOTHERNAME;
                            rowdata.REPMOTHERSALUTE = reg.REPMOTHERSALUTE;
                            rowdata.REPNATIONALITY = reg.REPNATIONALITY;
                            rowdata.REPORTTODATETIME = reg.REPORTTODATETIME;
                            rowdata.REPPAKKHAM = reg.REPPAKKHAM;
                            rowdata.REPPOSTALCODE = reg.REPPOSTALCODE;
                            rowdata.REPPRENAME = reg.REPPRENAME;
                            rowdata.REPRELATION = reg.REPRELATION;
                            rowdata.REPROAD = reg.REPROAD;
                            rowdata.REPSALUTE = reg.REPSALUTE;
                            rowdata.REPSOI = reg.REPSOI;
                            rowdata.REPSUBDISTRICT = reg.REPSUBDISTRICT;
                            rowdata.REPTROK = reg.REPTROK;
                            rowdata.ROAD = reg.ROAD;
                            rowdata.SALUTATION = reg.SALUTATION;
                            rowdata.SECTION = reg.SECTION;
                            rowdata.SELFNATIONALITY = reg.SELFNATIONALITY;
                            rowdata.SHERIFFDISTRICT = reg.SHERIFFDISTRICT;
                            rowdata.SOI = reg.SOI;
                            rowdata.STATUS = reg.STATUS;
                            rowdata.SUBDISTRICT = reg.SUBDISTRICT;
                            rowdata.TROK = reg.TROK;
                            rowdata.USEDCENSUS = reg.USEDCENSUS;
                            rowdata.WRITTENDATE = reg.WRITTENDATE;
                            rowdata.WRITTENLOCATION = reg.WRITTENLOCATION;
                            rowdata.ZODIAC = reg.ZODIAC;
                            // The row passed back to Add here is the one fetched from the
                            // connection above; the following SaveChanges commits it.
                            connection.Add(rowdata);
                        }
                        // Saving once per registration means an exception partway through leaves
                        // the earlier rows of this file already committed.
                        connection.SaveChanges();
                    }
                    // SD1 rows are matched to stored rows by REGISTRATIONID instead of by their
                    // own ID.
                    foreach (var sd1 in loData.sd1s)
                    {
                        // If several stored SD1 rows share a REGISTRATIONID, only the first
                        // returned is updated.
                        var rowsd1 = connection.SD1.Where(xdata => xdata.REGISTRATIONID == sd1.REGISTRATIONID).FirstOrDefault();
                        if (rowsd1 == null)
                        {
                            connection.Add(sd1);
                        }
                        else
                        {
                            rowsd1.BOOKSD9 = sd1.BOOKSD9;
                            rowsd1.CREATEDATE = sd1.CREATEDATE;
                            rowsd1.EDUCATION = sd1.EDUCATION;
                            rowsd1.FATHERNATIONALITY = sd1.FATHERNATIONALITY;
                            rowsd1.FLAW = sd1.FLAW;
                            // The stored row's ID and REGISTRATIONID are both taken from the file,
                            // so an existing SD1 ends up with the incoming ID.
                            rowsd1.ID = sd1.ID;
                            rowsd1.MATHERNATIONALTITY = sd1.MATHERNATIONALTITY;
                            rowsd1.NOSD9 = sd1.NOSD9;
                            rowsd1.OCCUPATION = sd1.OCCUPATION;
                            rowsd1.PHONEMOBILE = sd1.PHONEMOBILE;
                            rowsd1.PHONENUMBER = sd1.PHONENUMBER;
                            rowsd1.REGISTRATIONID = sd1.REGISTRATIONID;
                            rowsd1.RELIGIOUS = sd1.RELIGIOUS;
                            rowsd1.SD27 = sd1.SD27;
                            rowsd1.SD35 = sd1.SD35;
                            rowsd1.SKILL = sd1.SKILL;
                            rowsd1.RUNNINGNO = sd1.RUNNINGNO;
                            connection.Add(rowsd1);
                        }
                        connection.SaveChanges();
                    }
                    // Exceptional rows are matched by IDENTIFICATIONNUMBER; only new ones get an
                    // IDX assigned here.
                    foreach (var exc in loData.exceptionals)
                    {
                        var rowExc = connection.EXCEPTIONALs.Where(xdata => xdata.IDENTIFICATIONNUMBER == exc.IDENTIFICATIONNUMBER).FirstOrDefault();
                        if (rowExc == null)
                        {
                            // The new IDX is the largest stored IDX plus one. On an empty table
                            // FirstOrDefault yields 0, which fails the check and leaves 1. For
                            // example, a maximum of 57 gives 58, and because each row is saved
                            // before the next lookup, the next new row gets 59.
                            var maxIDX = connection.EXCEPTIONALs.OrderByDescending(xdata => xdata.IDX).Select(xdata => xdata.IDX).FirstOrDefault();
                            long newIDX = 1;
                            if (maxIDX > 0)
                            {
                                newIDX = (maxIDX + 1);
                            }
                            exc.IDX = newIDX;
                            connection.Add(exc);
                        }
                        else
                        {
                            // An existing row keeps its own IDX; only the descriptive fields are
                            // refreshed from the file.
                            rowExc.BOOKDATE = exc.BOOKDATE;
                            rowExc.BOOKNUMBER = exc.BOOKNUMBER;
                            rowExc.BOOKTITLE = exc.BOOKTITLE;
                            rowExc.CREATEDATE = exc.CREATEDATE;
                            rowExc.ENDBOOKDATE = exc.ENDBOOKDATE;
                            rowExc.ENDBOOKNUMBER = exc.ENDBOOKNUMBER;
                            rowExc.ENDBOOKTITLE = exc.ENDBOOKTITLE;
                            rowExc.ENDDATE = exc.ENDDATE;
                            rowExc.IDENTIFICATIONNUMBER = exc.IDENTIFICATIONNUMBER;
                            rowExc.PK14 = exc.PK14;
                            rowExc.TYPE = exc.TYPE;
                            connection.Add(rowExc);
                        }
                        connection.SaveChanges();
                    }
                    // Marks are matched by IDENTIFICATION, and new ones receive an ID by the same
                    // largest-plus-one rule used for exceptionals.
                    foreach (var mark in loData.marks)
                    {
                        var rowMark = connection.MARKs.Where(xdata => xdata.IDENTIFICATION == mark.IDENTIFICATION).FirstOrDefault();
                        if (rowMark == null)
                        {
                            // With no marks stored this yields 0, so the first mark gets ID 1; a
                            // stored maximum of 9 gives 10.
                            var maxId = connection.MARKs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault();
                            long newId = 1;
                            if (maxId > 0)
                            {
                                newId = (maxId + 1);
                            }
                            mark.ID = newId;
                            connection.Add(mark);
                        }
                        else
                        {
                            // An existing mark is refreshed only when its stored DATEMARK is set.
                            // When it is null the incoming mark is discarded, and the SaveChanges
                            // below commits nothing for it.
                            if (rowMark.DATEMARK != null)
                            {
                                rowMark.BIRTHYEAR = mark.BIRTHYEAR;
                                rowMark.CREATEDATE = mark.CREATEDATE;
                                rowMark.DATEMARK = mark.DATEMARK;
                                rowMark.DISTRICT = mark.DISTRICT;
                                rowMark.NOSD35 = mark.NOSD35;
                                rowMark.SELECTIONYEAR = mark.SELECTIONYEAR;
                                rowMark.STATUSPRINT = mark.STATUSPRINT;
                                rowMark.TIMEEND = mark.TIMEEND;
                                rowMark.TIMESTART = mark.TIMESTART;
                                connection.Add(rowMark);
                                
                            }
                        }
                        connection.SaveChanges();
                    }
                    foreach (var bf in loData.beforeRegistGongs)
                    {
                        // An existing row for the person is replaced under its ID; a new one gets
                        // the highest ID plus one.
                        var rowBf = connection.BEFORE_REGISTGONGs.Where(xdata => xdata.IDENTIFICATIONNUMBER == bf.IDENTIFICATIONNUMBER).FirstOrDefault();
                        // The old row's ID is carried over, and the delete is committed on its own
                        // before the replacement is added, so the add does not join a pending
                        // delete under the same ID.
                        if (rowBf != null)
                        {
                            bf.ID = rowBf.ID;
                            connection.Delete(rowBf);
                            connection.SaveChanges();
                        }
                        else
                        {
                            // There is no positive-maximum check here. An empty table gives 0 + 1
                            // = 1, and a stored maximum of 12 gives 13.
                            bf.ID = connection.BEFORE_REGISTGONGs.OrderByDescending(xdata => xdata.ID).Select(xdata => xdata.ID).FirstOrDefault() + 1;
                        }
                        // Both branches end by adding the incoming object, so after this save
                        // exactly this row stands for the person, whether it replaced an old one
                        // or not.
                        connection.Add(bf);
                        connection.SaveChanges();
                    }
                    //Close Filestream  
                    ReadFileStream.Close();
                    // The bar is stopped and a message shown once per file, inside the file loop,
                    // so several selected files each produce their own message.
                    radWaitingBar1.EndWaiting();
                    // Both branches hide the bar, so the dialog's result does not change what
                    // happens next.
                    if (MessageBox.Show("นำเข้าข้อมูลเรียบร้อย") == DialogResult.OK)
                    {
                        radWaitingBar1.Hide();
                    }
                    else {
                        radWaitingBar1.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// The designer subscribes this empty handler to Load, so removing it also means removing
        /// that subscription from InitializeComponent.
        /// </summary>
        private void FormImportData_Load(object sender, EventArgs e)
        {

        }
    }
}
