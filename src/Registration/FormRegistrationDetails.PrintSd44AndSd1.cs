/*
 * Prints the SD44 report for the registration whose IDENTIFICATIONNUMBER equals id_CardNumber, and
 * opens the SD1 position dialog. The print handler reads the first matching row and picks a loader
 * from the two reporter name columns. Each loader queries every matching row again and maps each
 * row into an rptSD44Entity, mostly through Common.ArabicToThai, with "-" for missing parts. It
 * then binds the list to a new rptSD44 and shows it in a new frmReportViewer. The loaders differ
 * in which columns feed the prefixed and unprefixed report fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sysaza.Client.WinApp.General;

namespace Sysaza.Client.WinApp.Registration
{
    public partial class FormRegistrationDetails
    {
        private void btnPrintSD44_Click(object sender, EventArgs e)
        {
            REGISTRATION student;
                // FirstOrDefault gives null when no row has this number, and the handler then
                // returns without printing.
                student = connection.REGISTRATIONs.Where(sta => sta.IDENTIFICATIONNUMBER == id_CardNumber).FirstOrDefault();
                // This runs before the null check, so PageSD1 is enabled even when no registration
                // is found.
                PageSD1.Enabled = true;
                if (student == null) return;
                // The loader depends on REPFIRSTNAME and REPLASTNAME together. Both set selects
                // loadPrintSD44_2, and both null selects loadPrintSD44. If exactly one is set,
                // neither branch runs and no report opens.
                if (student.REPFIRSTNAME != null && student.REPLASTNAME != null) //ผู้แจ้ง /แม่ ไม่ใช่ บิดา
                {
                    loadPrintSD44_2();
                    
                }
                else if (student.REPFIRSTNAME == null && student.REPLASTNAME == null) //ผู้แจ้ง/แม/บิดา เป็นคนเดียวกัน
                {
                    loadPrintSD44();
                    
                }
        }
        private void loadPrintSD44_2()
        {
            // The loader queries again instead of using the row the handler read. Every row with
            // this number becomes one report record, so duplicates print as several records.
            List<REGISTRATION> _dataRegis = connection.REGISTRATIONs.Where(rpt => rpt.IDENTIFICATIONNUMBER == id_CardNumber).ToList();
            // With no rows there is nothing to print, and the method returns before building a
            // report.
            if (_dataRegis.Count == 0) return;
            List<ReportEntity.rptSD44Entity> _datarptLists = new List<ReportEntity.rptSD44Entity>();
            foreach (var _data in _dataRegis)
            {
                ReportEntity.rptSD44Entity _rptEntity = new ReportEntity.rptSD44Entity();
                // The district comes from the logged-in profile, not from the row, so every record
                // gets the same signature block.
                var _districtCode = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                string _districtName;
                string _userLocation;

                // The first three characters are compared with a fixed prefix, and that prefix
                // decides the signer title. A district name shorter than three characters makes
                // Substring throw ArgumentOutOfRangeException.
                if (_districtCode.Substring(0, 3) != "เขต")
                {
                    _districtName = "นายอำเภอ";
                    _districtCode = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                    _userLocation = _districtCode;
                }
                else
                {
                    _districtName = "ผู้อำนวยการเขต";
                    // Substring(3) drops the prefix, so a seven-character name with the prefix
                    // leaves its last four characters as the location.
                    _userLocation = _districtCode.Substring(3);
                }
                // In this loader userdistrict is the full district name, prefix included.
                // loadPrintSD44 reads it from BASICDATa instead.
                _rptEntity.userdistrict = _districtCode;
                _rptEntity.People = _districtName;
                _rptEntity.userLocation = _userLocation;
                // IDCARDISSUEDATE must have a value, because .Value on a null date throws
                // InvalidOperationException. The "MMMM" and "yyyy" parts follow the current
                // culture's month names and calendar.
                _rptEntity.isDay = Common.ArabicToThai(Common.checkDateday(_data.IDCARDISSUEDATE.Value.ToString("dd")));
                _rptEntity.isMonth = Common.ArabicToThai(_data.IDCARDISSUEDATE.Value.ToString("MMMM"));
                _rptEntity.isYear = Common.ArabicToThai(_data.IDCARDISSUEDATE.Value.ToString("yyyy"));
                _rptEntity.SubDistrict = Common.ArabicToThai(Common.Profiles.DistrictName);

                // WRITTENDATE must also be set. Day, month and year go to separate report fields.
                _rptEntity.wDay = Common.ArabicToThai(Common.checkDateday(_data.WRITTENDATE.Value.ToString("dd")));
                _rptEntity.wMontn = Common.ArabicToThai(_data.WRITTENDATE.Value.ToString("MMMM"));
                _rptEntity.wYear = Common.ArabicToThai(_data.WRITTENDATE.Value.ToString("yyyy"));

                // The report's BIRTHDATE gets the reporter's birth year, and REPBIRTHDATE below
                // gets the registrant's. REPBIRTHDATE must be non-null here.
                _rptEntity.BIRTHDATE = Common.ArabicToThai(_data.REPBIRTHDATE.Value.ToString("yyyy"));
                _rptEntity.CASENO = Common.ArabicToThai(_data.CASENO);
                // Without a certificate number, all five certificate fields print "-" and
                // BIRTHCERTDATETIME is never read, so it may be null. With a number, that date
                // must be set.
                if (_data.BIRTHCERTNO == null)
                {
                    _rptEntity.BIRTHCERTNO = "-";
                    _rptEntity.bCertDay = "-";
                    _rptEntity.bCertMonth = "-";
                    _rptEntity.bCertYear = "-";
                    _rptEntity.BIRTHCERTLOCATION = "-";
                }
                else
                {
                    _rptEntity.BIRTHCERTNO = Common.ArabicToThai(_data.BIRTHCERTNO);
                    _rptEntity.bCertDay = Common.ArabicToThai(Common.checkDateday(_data.BIRTHCERTDATETIME.Value.ToString("dd")));
                    _rptEntity.bCertMonth = Common.ArabicToThai(_data.BIRTHCERTDATETIME.Value.ToString("MMMM"));
                    _rptEntity.bCertYear = Common.ArabicToThai(_data.BIRTHCERTDATETIME.Value.ToString("yyyy"));
                    _rptEntity.BIRTHCERTLOCATION = Common.ArabicToThai(_data.BIRTHCERTLOCATION);
                }

                // In this loader the REP-prefixed address fields take the registrant's own address
                // columns. The unprefixed fields further down take the REP columns.
                _rptEntity.REPCITY = Common.ArabicToThai(Common.GetProvince(_data.CITY));
                _rptEntity.REPDISTRICT = Common.ArabicToThai(Common.f_noKat(Common.GetDistrict(_data.DISTRICT)));
                _rptEntity.REPHOMENO = Common.ArabicToThai(_data.HOMENO);
                _rptEntity.REPPOSTALCODE = Common.ArabicToThai(_data.POSTALCODE);
                _rptEntity.REPSUBDISTRICT = Common.f_noKat(Common.GetSubDistrict(_data.SUBDISTRICT));

                if (_data.MOO == null)
                {
                    _rptEntity.REPMOO = "-";
                }
                else
                {
                    _rptEntity.REPMOO = Common.ArabicToThai(_data.MOO);
                }

                // A ROAD of "0" is treated like null and prints "-". The census and reporter road
                // columns below only test for null.
                if (_data.ROAD == null || _data.ROAD == "0")
                {
                    _rptEntity.REPROAD = "-";
                }
                else
                {
                    _rptEntity.REPROAD = Common.ArabicToThai(Common.GetRoad(_data.ROAD));
                }

                if (_data.SOI == null)
                {
                    _rptEntity.REPSOI = "-";
                }
                else
                {
                    _rptEntity.REPSOI = Common.ArabicToThai(_data.SOI);
                }

                if (_data.TROK == null)
                {
                    _rptEntity.REPTROK = "-";
                }
                else
                {
                    _rptEntity.REPTROK = Common.ArabicToThai(_data.TROK);
                }

                // The census address is printed from the CENSUS columns, with the same "-" rule
                // for missing moo, road, soi and trok.
                _rptEntity.CENSUSCITY = Common.GetProvince(_data.CENSUSCITY);

                _rptEntity.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(_data.CENSUSDISTRICT));
                _rptEntity.CENSUSHOMENO = Common.ArabicToThai(_data.CENSUSHOMENO);
                _rptEntity.CENSUSPOSTALCODE = Common.ArabicToThai(_data.CENSUSPOSTALCODE);
                _rptEntity.CENSUSSUBDISTRICT = Common.f_noKat(Common.GetSubDistrict(_data.CENSUSSUBDISTRICT));

                if (_data.CENSUSMOO == null)
                {
                    _rptEntity.CENSUSMOO = "-";
                }
                else
                {
                    _rptEntity.CENSUSMOO = Common.ArabicToThai(_data.CENSUSMOO);
                }

                if (_data.CENSUSROAD == null)
                {
                    _rptEntity.CENSUSROAD = "-";
                }
                else
                {
                    _rptEntity.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(_data.CENSUSROAD));
                }

                if (_data.CENSUSSOI == null)
                {
                    _rptEntity.CENSUSSOI = "-";
                }
                else
                {
                    _rptEntity.CENSUSSOI = Common.ArabicToThai(_data.CENSUSSOI);
                }
                if (_data.CENSUSTROK == null)
                {
                    _rptEntity.CENSUSTROK = "-";
                }
                else
                {
                    _rptEntity.CENSUSTROK = Common.ArabicToThai(_data.CENSUSTROK);
                }



                // MOO, ROAD, SOI and TROK here come from the reporter's REP columns, which
                // completes the swap of address sources in this loader.
                if (_data.REPMOO == null)
                {
                    _rptEntity.MOO = "-";
                }
                else
                {
                    _rptEntity.MOO = Common.ArabicToThai(_data.REPMOO);
                }

                if (_data.REPROAD == null)
                {
                    _rptEntity.ROAD = "-";
                }
                else
                {
                    _rptEntity.ROAD = Common.ArabicToThai(Common.GetRoad(_data.REPROAD));
                }

                if (_data.REPSOI == null)
                {
                    _rptEntity.SOI = "-";
                }
                else
                {
                    _rptEntity.SOI = Common.ArabicToThai(_data.REPSOI);
                }

                if (_data.REPTROK == null)
                {
                    _rptEntity.TROK = "-";
                }
                else
                {
                    _rptEntity.TROK = Common.ArabicToThai(_data.REPTROK);
                }


                _rptEntity.HOMENO = Common.ArabicToThai(_data.REPHOMENO);
                _rptEntity.SUBDISTRICT = Common.ArabicToThai(Common.f_noKat(Common.GetSubDistrict(_data.REPSUBDISTRICT)));
                _rptEntity.CITY = Common.ArabicToThai(Common.GetProvince(_data.REPCITY));
                _rptEntity.DISTRICT = Common.ArabicToThai(Common.f_noKat(Common.GetDistrict(_data.REPDISTRICT)));
                _rptEntity.POSTALCODE = Common.ArabicToThai(_data.REPPOSTALCODE);




                _rptEntity.CREATEDATE = _data.CREATEDATE;
                // Names are built as salutation plus first name, a space and last name. A null
                // part concatenates as an empty string instead of throwing.
                _rptEntity.FATHERNAME = Common.ArabicToThai(Common.GETSALUTE(_data.REPFATHERSALUTE) + _data.REPFATHERNAME + " " + _data.REPFATHERLASTNAME);
                // FIRSTNAME and LASTNAME carry the reporter, with the salutation from GETSALUTE.
                _rptEntity.FIRSTNAME = Common.ArabicToThai(Common.GETSALUTE(_data.REPSALUTE) + _data.REPFIRSTNAME);
                _rptEntity.ID = Common.ArabicToThai(_data.ID);
                _rptEntity.IDCARDISSUEBY = Common.ArabicToThai(_data.IDCARDISSUEBY);
                _rptEntity.IDCARDNO = Common.ArabicToThai(_data.IDCARDNO);
                _rptEntity.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(_data.IDENTIFICATIONNUMBER));
                _rptEntity.INPUTBY = Common.ArabicToThai(_data.INPUTBY);
                _rptEntity.ISACTIVE = _data.ISACTIVE;
                _rptEntity.LASTNAME = Common.ArabicToThai(_data.REPLASTNAME);
                _rptEntity.MOTHERNAME = Common.ArabicToThai(Common.GETSALUTE(_data.REPMOTHERSALUTE) + _data.REPMOTHERNAME + " " + _data.REPMOTHERLASTNAME);
                _rptEntity.PK14 = Common.ArabicToThai(_data.PK14);

                // RELIGIOUS takes the nationality named by REPNATIONALITY, and REPNATION takes
                // SELFNATIONALITY. Neither value passes through ArabicToThai.
                _rptEntity.RELIGIOUS = Common.GetNation(_data.REPNATIONALITY);
                _rptEntity.REPNATION = Common.GetNation(_data.SELFNATIONALITY);


                // STATUS is the raw REPRELATION value, not converted.
                _rptEntity.STATUS = _data.REPRELATION;

                // The registrant fills the REP fields. The first name is prefixed through
                // GETRANK_2 rather than GETSALUTE.
                _rptEntity.REPBIRTHDATE = Common.ArabicToThai(_data.BIRTHDATE.Value.ToString("yyyy"));
                _rptEntity.REPFIRSTNAME = Common.ArabicToThai(Common.GETRANK_2(_data.SALUTATION) + _data.FIRSTNAME);
                _rptEntity.REPLASTNAME = Common.ArabicToThai(_data.LASTNAME);
                _rptEntity.REPMOTHERNAME = Common.ArabicToThai(Common.GETSALUTE(_data.MOTHERSALUTE) + _data.MOTHERFIRSTNAME + " " + _data.MOTHERLASTNAME);
                _rptEntity.REPFATHERNAME = Common.ArabicToThai(Common.GETSALUTE(_data.FATHERSALUTE) + _data.FATHERFIRSTNAME + " " + _data.FATHERLASTNAME);

                _rptEntity.SALUTATION = Common.ArabicToThai(_data.SALUTATION);
                _rptEntity.SECTION = Common.ArabicToThai(_data.SECTION);
                _rptEntity.SHERIFFDISTRICT = Common.ArabicToThai(_data.SHERIFFDISTRICT);
                _rptEntity.WRITTENLOCATION = Common.ArabicToThai(_data.WRITTENLOCATION);
                _rptEntity.ZODIAC = Common.ArabicToThai(_data.ZODIAC);


                _datarptLists.Add(_rptEntity);

            }
            if (_dataRegis != null)
            {
                var rpt = new Report.rptSD44();
                // The whole list is bound at once, so the report shows one record per matching
                // registration row.
                rpt.SetDataSource(_datarptLists);
                var f = new frmReportViewer();
                f.cryReportViewer.ReportSource = rpt;
                // Show is non-modal, so the handler returns at once and each click opens another
                // viewer.
                f.Show();
            }
        }

        /// <summary>
        /// This loader is used when the registrant reported in person. Unprefixed fields carry the
        /// registrant, and every REP field prints "-".
        /// </summary>
        private void loadPrintSD44()
        {
            List<REGISTRATION> _dataRegis = connection.REGISTRATIONs.Where(rpt => rpt.IDENTIFICATIONNUMBER == id_CardNumber).ToList();
            // As in the other loader, no matching rows means no report.
            if (_dataRegis.Count == 0) return;
            List<ReportEntity.rptSD44Entity> _datarptLists = new List<ReportEntity.rptSD44Entity>();
            foreach (var _data in _dataRegis)
            {
                ReportEntity.rptSD44Entity _rptEntity = new ReportEntity.rptSD44Entity();

                var _districtCode = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                string _districtName;
                string _userLocation;

                if (_districtCode.Substring(0, 3) != "เขต")
                {
                    _districtName = "นายอำเภอ";
                    _districtCode = Common.GetDistrict(Common.Profiles.DistrictId.ToString());
                    _userLocation = _districtCode;
                }
                else
                {
                    _districtName = "ผู้อำนวยการเขต";
                    _userLocation = _districtCode.Substring(3);
                }
                // userdistrict comes from the first BASICDATa row's NAME_GOV_MOI, and it is null
                // when that table has no rows.
                _rptEntity.userdistrict = connection.BASICDATa.Select(rpt => rpt.NAME_GOV_MOI).FirstOrDefault();
                _rptEntity.People = _districtName;
                _rptEntity.userLocation = _userLocation;
                _rptEntity.isDay = Common.ArabicToThai(Common.checkDateday(_data.IDCARDISSUEDATE.Value.ToString("dd")));
                _rptEntity.isMonth = Common.ArabicToThai(_data.IDCARDISSUEDATE.Value.ToString("MMMM"));
                _rptEntity.isYear = Common.ArabicToThai(_data.IDCARDISSUEDATE.Value.ToString("yyyy"));
                _rptEntity.SubDistrict = Common.ArabicToThai(Common.Profiles.DistrictName);

                _rptEntity.wDay = Common.ArabicToThai(Common.checkDateday(_data.WRITTENDATE.Value.ToString("dd")));
                _rptEntity.wMontn = Common.ArabicToThai(_data.WRITTENDATE.Value.ToString("MMMM"));
                _rptEntity.wYear = Common.ArabicToThai(_data.WRITTENDATE.Value.ToString("yyyy"));

                // Here BIRTHDATE is the registrant's own birth year, and BIRTHDATE must be set.
                _rptEntity.BIRTHDATE = Common.ArabicToThai(_data.BIRTHDATE.Value.ToString("yyyy"));
                _rptEntity.CASENO = Common.ArabicToThai(_data.CASENO);

                if (_data.BIRTHCERTNO == null)
                {
                    _rptEntity.BIRTHCERTNO = "-";
                    _rptEntity.bCertDay = "-";
                    _rptEntity.bCertMonth = "-";
                    _rptEntity.bCertYear = "-";
                    _rptEntity.BIRTHCERTLOCATION = "-";
                }
                else
                {
                    _rptEntity.BIRTHCERTNO = Common.ArabicToThai(_data.BIRTHCERTNO);

                    _rptEntity.bCertDay = Common.ArabicToThai(Common.checkDateday(_data.BIRTHCERTDATETIME.Value.ToString("dd")));
                    _rptEntity.bCertMonth = Common.ArabicToThai(_data.BIRTHCERTDATETIME.Value.ToString("MMMM"));
                    _rptEntity.bCertYear = Common.ArabicToThai(_data.BIRTHCERTDATETIME.Value.ToString("yyyy"));
                    _rptEntity.BIRTHCERTLOCATION = Common.ArabicToThai(_data.BIRTHCERTLOCATION);
                }


                _rptEntity.CENSUSHOMENO = Common.ArabicToThai(_data.CENSUSHOMENO);

                _rptEntity.CENSUSCITY = Common.GetProvince(_data.CENSUSCITY);

                _rptEntity.CENSUSDISTRICT = Common.f_noKat(Common.GetDistrict(_data.CENSUSDISTRICT));
                _rptEntity.CENSUSPOSTALCODE = Common.ArabicToThai(_data.CENSUSPOSTALCODE);
                _rptEntity.CENSUSSUBDISTRICT = Common.f_noKat(Common.GetSubDistrict(_data.CENSUSSUBDISTRICT));

                if (_data.CENSUSMOO == null)
                {
                    _rptEntity.CENSUSMOO = "-";
                }
                else
                {
                    _rptEntity.CENSUSMOO = Common.ArabicToThai(_data.CENSUSMOO);
                }

                if (_data.CENSUSROAD == null)
                {
                    _rptEntity.CENSUSROAD = "-";
                }
                else
                {
                    _rptEntity.CENSUSROAD = Common.ArabicToThai(Common.GetRoad(_data.CENSUSROAD));
                }

                if (_data.CENSUSSOI == null)
                {
                    _rptEntity.CENSUSSOI = "-";
                }
                else
                {
                    _rptEntity.CENSUSSOI = Common.ArabicToThai(_data.CENSUSSOI);
                }
                if (_data.CENSUSTROK == null)
                {
                    _rptEntity.CENSUSTROK = "-";
                }
                else
                {
                    _rptEntity.CENSUSTROK = Common.ArabicToThai(_data.CENSUSTROK);
                }

                // The unprefixed address comes from the registrant's own columns.
                _rptEntity.HOMENO = Common.ArabicToThai(_data.HOMENO);
                _rptEntity.CITY = Common.ArabicToThai(Common.GetProvince(_data.CITY));
                _rptEntity.DISTRICT = Common.ArabicToThai(Common.f_noKat(Common.GetDistrict(_data.DISTRICT)));
                _rptEntity.SUBDISTRICT = Common.ArabicToThai(Common.f_noKat(Common.GetSubDistrict(_data.SUBDISTRICT)));
                if (_data.MOO == null)
                {
                    _rptEntity.MOO = "-";
                }
                else
                {
                    _rptEntity.MOO = Common.ArabicToThai(_data.MOO);
                }

                // As with the reporter address in the other loader, a ROAD of "0" prints "-".
                if (_data.ROAD == null || _data.ROAD == "0")
                {
                    _rptEntity.ROAD = "-";
                }
                else
                {
                    _rptEntity.ROAD = Common.ArabicToThai(Common.GetRoad(_data.ROAD));
                }

                if (_data.SOI == null)
                {
                    _rptEntity.SOI = "-";
                }
                else
                {
                    _rptEntity.SOI = Common.ArabicToThai(_data.SOI);
                }

                if (_data.TROK == null)
                {
                    _rptEntity.TROK = "-";
                }
                else
                {
                    _rptEntity.TROK = Common.ArabicToThai(_data.TROK);
                }


                _rptEntity.CREATEDATE = _data.CREATEDATE;
                // Father and mother come from the registrant's own parent columns, not the REP
                // parent columns.
                _rptEntity.FATHERNAME = Common.ArabicToThai(Common.GETSALUTE(_data.FATHERSALUTE) + _data.FATHERFIRSTNAME + " " + _data.FATHERLASTNAME);
                // The first name uses GETRANK_2 on SALUTATION, as REPFIRSTNAME does in the other
                // loader.
                _rptEntity.FIRSTNAME = Common.ArabicToThai(Common.GETRANK_2(_data.SALUTATION) + _data.FIRSTNAME);
                _rptEntity.ID = Common.ArabicToThai(_data.ID);
                _rptEntity.IDCARDISSUEBY = Common.ArabicToThai(_data.IDCARDISSUEBY);
                _rptEntity.IDCARDNO = Common.ArabicToThai(_data.IDCARDNO);
                _rptEntity.IDENTIFICATIONNUMBER = Common.ArabicToThai(Common.format_id(_data.IDENTIFICATIONNUMBER));
                _rptEntity.INPUTBY = Common.ArabicToThai(_data.INPUTBY);
                _rptEntity.ISACTIVE = _data.ISACTIVE;
                _rptEntity.LASTNAME = Common.ArabicToThai(_data.LASTNAME);
                _rptEntity.MOTHERNAME = Common.ArabicToThai(Common.GETSALUTE(_data.MOTHERSALUTE) + _data.MOTHERFIRSTNAME + " " + _data.MOTHERLASTNAME);
                _rptEntity.PK14 = Common.ArabicToThai(_data.PK14);
                _rptEntity.POSTALCODE = Common.ArabicToThai(_data.POSTALCODE);
                // RELIGIOUS takes the registrant's own nationality, and here it passes through
                // ArabicToThai.
                _rptEntity.RELIGIOUS = Common.ArabicToThai(Common.GetNation(_data.SELFNATIONALITY));


                // There is no separate reporter, so the whole reporter block prints "-". Leaving
                // any of these unset would send null to the report instead.
                _rptEntity.STATUS = "-";
                _rptEntity.REPBIRTHDATE = "-";
                _rptEntity.REPFIRSTNAME = "-";
                _rptEntity.REPLASTNAME = "-";
                _rptEntity.REPMOTHERNAME = "-";
                _rptEntity.REPFATHERNAME = "-";
                _rptEntity.REPCITY = "-";
                _rptEntity.REPDISTRICT = "-";
                _rptEntity.REPHOMENO = "-";
                _rptEntity.REPMOO = "-";
                _rptEntity.REPPOSTALCODE = "-";
                _rptEntity.REPROAD = "-";
                _rptEntity.REPSOI = "-";
                _rptEntity.REPSUBDISTRICT = "-";
                _rptEntity.REPTROK = "-";
                _rptEntity.REPNATION = "-";




                _rptEntity.SALUTATION = Common.ArabicToThai(_data.SALUTATION);
                _rptEntity.SECTION = Common.ArabicToThai(_data.SECTION);
                _rptEntity.SHERIFFDISTRICT = Common.ArabicToThai(_data.SHERIFFDISTRICT);
                _rptEntity.WRITTENLOCATION = Common.ArabicToThai(_data.WRITTENLOCATION);
                _rptEntity.ZODIAC = Common.ArabicToThai(_data.ZODIAC);


                _datarptLists.Add(_rptEntity);

            }
            if (_dataRegis != null)
            {
                var rpt = new Report.rptSD44();
                rpt.SetDataSource(_datarptLists);
                var f = new frmReportViewer();
                f.cryReportViewer.ReportSource = rpt;
                f.Show();
            }
        }

        /// <summary>
        /// This passes the current card number and an empty second argument. ShowDialog blocks this
        /// form until the dialog closes.
        /// </summary>
        private void btnPrintSD1_Click(object sender, EventArgs e)
        {
            var frm = new FrmSelectPositionSD1(this.id_CardNumber,"");
            frm.ShowDialog();
        }
    }
}
