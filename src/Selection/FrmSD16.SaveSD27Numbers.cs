/*
 * Builds report rows for every registration in the signed-in user's province and stamps each
 * person's running number into the SD27 field of their SD1 record. MenuSD27 joins REGISTRATIONs to
 * SD1 by ID and turns each pair into an rptSD2Entity, with Thai-digit text for age, dates, house
 * number and address. The rows are grouped by district name and copied twice into fresh entities.
 * In the second pass each row's running number is written back to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Registration.ReportEntity;
using CrystalDecisions.Shared;


namespace Sysaza.Client.WinApp.Selection
{
    public partial class FrmSD16 : RadForm
    {

        private void MenuSD27()
        {
            // Without a province in the profile the method does nothing: no rows are built and
            // nothing is saved.
            if (Common.Profiles.ProvinceId == null)
                return;
            string pProvince = Common.Profiles.ProvinceId.ToString();
            // Rows are filtered on CENSUSCITY as text against the profile's province id, and
            // ordered by city, then district code. That order decides the order of the district
            // groups built later.
            var datasSD27 =
            (from sd44 in clientApp.REGISTRATIONs
             join sd1 in clientApp.SD1
                 on sd44.ID equals sd1.ID
             where sd44.CENSUSCITY == pProvince
             orderby sd44.CENSUSCITY, sd44.CENSUSDISTRICT select new { sd44, sd1 }).ToList();

            // An empty result ends the method before any save.
            if (datasSD27.Count == 0)
                return;

            // These working variables are shared across loop iterations, so each branch below must
            // assign them before reading them.
            List<rptSD2Entity> LstPerName = new List<rptSD2Entity>();
            var i = 1;
            string strYea = "";
            int YeaB=0;
            int x = 0;
            string strNum = "";
            int y= 0;
            string strNum2 = "";
            foreach (var PerN in datasSD27)
            {
                var PersonNa = new rptSD2Entity();

                // Years are read through ToString("yyyy"), so they follow the current culture's
                // calendar. YeaB is the report year minus 17: with report year Y, a person born in
                // year Y−17 takes the first branch.
                YeaB = Convert.ToInt32(PerN.sd44.REPORTTODATETIME.Value.ToString("yyyy"))-17;
                if (Convert.ToInt32(PerN.sd44.BIRTHDATE.Value.ToString("yyyy"))== YeaB)
                {
                    // For that birth cohort, Age is fixed at 18. The remark is 1 January of birth
                    // year plus 18, shown by its last two digits, which is the report year Y plus
                    // one.
                    strYea = "18";
                    PersonNa.Remark = Common.ArabicToThai("๑  ม.ค.\n" + (Convert.ToInt32(PerN.sd44.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString().Substring(2));
                    PersonNa.Age = Common.ArabicToThai(strYea);
                }
                else
                {
                    // Everyone else gets the report date as the remark. Their age is the current
                    // clock year minus the birth year, so the month and day of birth are ignored.
                    PersonNa.Remark = Common.ArabicToThai(PerN.sd44.REPORTTODATETIME.Value.ToString("d MMM\nyy"));
                    int yearNow = Convert.ToInt32(DateTime.Now.ToString("yyyy"));
                    int yearBirth = Convert.ToInt32(PerN.sd44.BIRTHDATE.Value.ToString("yyyy"));
                    strYea = (yearNow - yearBirth).ToString();
                    PersonNa.Age = Common.ArabicToThai(strYea);
                }
                
                // Moo holds a prefixed Thai-digit moo, or an empty string. It is appended after
                // each road, trok and soi part further down.
                if (PerN.sd44.CENSUSMOO == null)
                {
                    PersonNa.Moo = "";
                }
                else
                {
                    PersonNa.Moo = " ม."+Common.ArabicToThai(PerN.sd44.CENSUSMOO);
                }
                
              
                x = 0;
                // The house number splits at its last slash. "12/3" gives homeNo_first 12, a
                // display string of " ๑๒/๓" plus a newline, and homeNo_second 3. "12/" gives
                // homeNo_second 0. A value with no slash must be all digits, because
                // Convert.ToInt32 parses it whole.
                x = PerN.sd44.CENSUSHOMENO.IndexOf("/");
                if (x == -1)
                {
                    PersonNa.homeNo_first = Convert.ToInt32(PerN.sd44.CENSUSHOMENO);
                    PersonNa.homeNo_first_str = " " + Common.ArabicToThai(PerN.sd44.CENSUSHOMENO) + "\n";
                }
                else {
                    x = PerN.sd44.CENSUSHOMENO.LastIndexOf("/");
                    strNum = PerN.sd44.CENSUSHOMENO.Substring(0, x);
                    PersonNa.homeNo_first = Convert.ToInt32(strNum);
                    PersonNa.homeNo_first_str = " " + Common.ArabicToThai(strNum.ToString()) + Common.ArabicToThai(PerN.sd44.CENSUSHOMENO.Substring(x)) + "\n";
                    strNum = PerN.sd44.CENSUSHOMENO.Substring(x + 1);
                    // The dash test looks at the whole house number, but the cut below works on
                    // the text after the slash.
                    if (PerN.sd44.CENSUSHOMENO.IndexOf("-").ToString() == "-1")
                    {
                        if (strNum == "")
                        {
                            PersonNa.homeNo_second = 0;
                        }
                        else {
                            PersonNa.homeNo_second = Convert.ToInt32(strNum);

                        }
                    }
                    else
                    {
                        // strNum2 keeps only the text before the first dash, so "12/3-5" gives
                        // homeNo_second 3.
                        strNum2 = strNum.Substring(0, strNum.IndexOf("-"));
                        y = strNum2.IndexOf("-");
                        if (y == -1)
                        {
                            PersonNa.homeNo_second = Convert.ToInt32(strNum2);
                        }
                        else
                        {
                            PersonNa.homeNo_second = Convert.ToInt32(strNum2);
                        }
                    }
                }
               

                // District and CurrentDistrict come from the same code, as do Subdistrict and
                // CurrentSubdistrict. HomeNo is filled from BIRTHCERTLOCATION rather than the
                // census house number.
                PersonNa.District = Common.GetDistrict(PerN.sd44.CENSUSDISTRICT);
                PersonNa.Subdistrict = Common.GetSubDistrict(PerN.sd44.CENSUSSUBDISTRICT);
                PersonNa.Occupation = Common.GETOccupation(PerN.sd1.OCCUPATION);
                PersonNa.TROK = PerN.sd44.CENSUSTROK;
                PersonNa.SOI = PerN.sd44.SOI;
                PersonNa.Flaw = Common.GetScar2(PerN.sd1.FLAW);
                PersonNa.FatherName = PerN.sd44.FATHERFIRSTNAME + "\n" + PerN.sd44.FATHERLASTNAME;
                PersonNa.MotherName = PerN.sd44.MOTHERFIRSTNAME + "\n" + PerN.sd44.MOTHERLASTNAME;
                PersonNa.No = Common.ArabicToThai(i.ToString());
                PersonNa.CurrentDistrict = Common.GetDistrict(PerN.sd44.CENSUSDISTRICT);
                PersonNa.IdNo = PerN.sd44.IDENTIFICATIONNUMBER;
                PersonNa.CurrentHomeNo = PerN.sd44.CENSUSHOMENO;
                PersonNa.CurrentMoo = PerN.sd44.CENSUSMOO;
                PersonNa.CurrentProvince = Common.GetProvince(PerN.sd44.CENSUSCITY);
                PersonNa.CurrentSubdistrict = Common.GetSubDistrict(PerN.sd44.CENSUSSUBDISTRICT);
                PersonNa.HomeNo = Common.ArabicToThai(PerN.sd44.BIRTHCERTLOCATION);
                PersonNa.HomeNoNow = Common.ArabicToThai(PerN.sd44.CENSUSHOMENO);

                // Road, trok and soi are each appended to the display string when present. Each
                // one is followed by the moo text, so a record with all three repeats the moo
                // three times.
                if (!string.IsNullOrEmpty(PerN.sd44.CENSUSROAD))
                {
                    PersonNa.homeNo_first_str = PersonNa.homeNo_first_str + " ถนน" + Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(PerN.sd44.CENSUSROAD)) + PersonNa.Moo;
                }
                if (!string.IsNullOrEmpty(PerN.sd44.CENSUSTROK))
                {
                    PersonNa.homeNo_first_str = PersonNa.homeNo_first_str + " ตรอก" + Common.ArabicToThai(PerN.sd44.CENSUSTROK) + PersonNa.Moo;
                }
                if (!string.IsNullOrEmpty(PerN.sd44.CENSUSSOI))
                {
                    PersonNa.homeNo_first_str = PersonNa.homeNo_first_str + " ซอย" + Common.ArabicToThai(PerN.sd44.CENSUSSOI) + PersonNa.Moo;
                }

                PersonNa.Road = Common.ArabicToThai(Sysaza.Client.WinApp.General.Common.GetRoad(PerN.sd44.CENSUSROAD));
                // Convert.ToInt32 turns a null CENSUSMOO into 0 and throws on non-numeric text.
                // A dash is taken as 0.
                PersonNa.MooNow = PerN.sd44.CENSUSMOO == "-" ? 0 : Convert.ToInt32(PerN.sd44.CENSUSMOO);
                PersonNa.mooNum = PerN.sd44.CENSUSMOO == "-" ? 0 : Convert.ToInt32(PerN.sd44.CENSUSMOO);
                // A moo of "-" or "0" gives MooNow 65530 but leaves mooNum at 0. Sorting or
                // grouping on MooNow therefore differs from mooNum for these rows.
                if (PersonNa.MooNow == 0)
                {
                    PersonNa.MooNow = 65530;
                }
                else if (PerN.sd44.CENSUSMOO == "-")
                {
                    PersonNa.mooNum = Convert.ToInt32("0");
                }
                PersonNa.SubdistrictNow = Sysaza.Client.WinApp.General.Common.GetSubDistrict(PerN.sd44.CENSUSSUBDISTRICT);
                // FirstName holds the first and last name on two lines. LastName also carries the
                // last name alone.
                PersonNa.FirstName = PerN.sd44.FIRSTNAME  + "\n" +PerN.sd44.LASTNAME;
                PersonNa.LastName = PerN.sd44.LASTNAME;
                if (PerN.sd44.BIRTHDATE != null)
                {
                    PersonNa.YearOfBirth = Common.ArabicToThai(PerN.sd44.BIRTHDATE.Value.ToString("d MMM\nyy "));
                }
                // The written district and province come from the user's profile, not from the
                // person, so every row gets the same values.
                PersonNa.WrittenDistrict = Common.f_Kat(Common.GetDistrict(Common.Profiles.DistrictId.ToString()));
                PersonNa.WrittenProvince = Common.f_province(Sysaza.Client.WinApp.General.Common.Profiles.ProvinceName);
                if (PerN.sd44.WRITTENDATE != null)
                {
                    // WrittenDate is birth year plus 18 in Thai digits whenever a written date
                    // exists. The stored WRITTENDATE value itself is not used.
                    PersonNa.WrittenDate = Common.ArabicToThai((Convert.ToInt32(PerN.sd44.BIRTHDATE.Value.ToString("yyyy")) + 18).ToString());
                }
                // These three lookups depend only on the signed-in user. They run once per person
                // yet give the same rank, name and position on every row.
                PersonNa.positionUser = Common.GETRANK(clientApp.PERSONALs.Where(dataU => dataU.IDNUMBER == Common.Profiles.UserName).Select(dataU => dataU.RANK_ID).FirstOrDefault().ToString());
                PersonNa.WritterName = clientApp.PERSONALs.Where(dataU => dataU.IDNUMBER == Common.Profiles.UserName).Select(dataU => dataU.NAME + "  " + dataU.LASTNAME).FirstOrDefault();
                PersonNa.PositionFullName = clientApp.PERSONALs.Join(clientApp.POSITIONs, dataU => dataU.POSITION_ID, ss1 => ss1.POSITION_ID, (dataU, ss1) => new { dataU, ss1 }).Where(dataU => dataU.dataU.IDNUMBER == Common.Profiles.UserName).Select(dataU =>  dataU.ss1.POSITION_NAME).FirstOrDefault() + Common.Profiles.DistrictName;
                // No is replaced by SD1's RUNNINGNO, so the Thai counter set earlier does not
                // reach the report. The counter i still advances.
                PersonNa.No = PerN.sd1.RUNNINGNO.ToString();
                i++;
                LstPerName.Add(PersonNa);
            }

            var DataCbAmph = new List<rptSD2Entity>();
            // GroupBy keeps groups in order of first appearance and rows in their original order
            // within each group. Grouping by the district name therefore follows the query's
            // ordering.
            var snAmph = LstPerName.GroupBy(f => new { f.District });
            foreach (var fGroup in snAmph)
            {
                foreach (var f in fGroup)
                {
                    // Every field is copied by hand. A property added to rptSD2Entity must be
                    // copied here and in the second loop, or it is lost. Province,
                    // ReportedDateTime and WifeName are never set above, so they carry their
                    // defaults.
                    var ss = new rptSD2Entity();
                    ss.Age = f.Age;
                    ss.CurrentDistrict = f.CurrentDistrict;
                    ss.CurrentHomeNo = f.CurrentHomeNo;
                    ss.CurrentMoo = f.CurrentMoo;
                    ss.CurrentProvince = f.CurrentProvince;
                    ss.CurrentSubdistrict = f.CurrentSubdistrict;
                    ss.District = f.District;
                    ss.FatherName = f.FatherName;
                    ss.FirstName = f.FirstName;
                    ss.Flaw = f.Flaw;
                    ss.HomeNo = f.HomeNo;
                    ss.HomeNoNow = f.HomeNoNow;
                    ss.IdNo = f.IdNo;
                    ss.LastName = f.LastName;
                    ss.Moo = f.Moo;
                    ss.MooNow = f.MooNow;
                    ss.MotherName = f.MotherName;
                    ss.No = f.No;
                    ss.Occupation = f.Occupation;
                    ss.Province = f.Province;
                    ss.Remark = f.Remark;
                    ss.ReportedDateTime = f.ReportedDateTime;
                    ss.Subdistrict = f.Subdistrict;
                    ss.SubdistrictNow = f.SubdistrictNow;
                    ss.WifeName = f.WifeName;
                    ss.WrittenDate = f.WrittenDate;
                    ss.WrittenDistrict = f.WrittenDistrict;
                    ss.WritterName = f.WritterName;
                    ss.YearOfBirth = f.YearOfBirth;
                    ss.WrittenProvince = f.WrittenProvince;
                    ss.homeNo_first = f.homeNo_first;
                    ss.homeNo_second = f.homeNo_second;
                    ss.homeNo_first_str = f.homeNo_first_str;
                    ss.mooNum = f.mooNum;
                    ss.Road = f.Road;
                    ss.positionUser = f.positionUser;
                    ss.TROK = f.TROK;
                    ss.SOI = f.SOI;
                    ss.PositionFullName = f.PositionFullName;
                    ss.No = f.No;
                    DataCbAmph.Add(ss);
                }
            }
           
            var DataCbSu = new List<rptSD2Entity>();
            var SUAmph = DataCbSu.GroupBy(f => new { f.Subdistrict, f.Age });
            // The second pass walks the same district grouping again. Because GroupBy is deferred,
            // it regroups LstPerName from scratch.
            foreach (var fGroup in snAmph)
            {
                foreach(var f in fGroup)
                {
                    var ss = new rptSD2Entity();
                    ss.Age = f.Age;
                    ss.CurrentDistrict = f.CurrentDistrict;
                    ss.CurrentHomeNo = f.CurrentHomeNo;
                    ss.CurrentMoo = f.CurrentMoo;
                    ss.CurrentProvince = f.CurrentProvince;
                    ss.CurrentSubdistrict = f.CurrentSubdistrict;
                    ss.District = f.District;
                    ss.FatherName = f.FatherName;
                    ss.FirstName = f.FirstName;
                    ss.Flaw = f.Flaw;
                    ss.HomeNo = f.HomeNo;
                    ss.HomeNoNow = f.HomeNoNow;
                    ss.IdNo = f.IdNo;
                    ss.LastName = f.LastName;
                    ss.Moo = f.Moo;
                    ss.MooNow = f.MooNow;
                    ss.MotherName = f.MotherName;
                    ss.No = f.No;
                    ss.Occupation = f.Occupation;
                    ss.Province = f.Province;
                    ss.Remark = f.Remark;
                    ss.ReportedDateTime = f.ReportedDateTime;
                    ss.Subdistrict = f.Subdistrict;
                    ss.SubdistrictNow = f.SubdistrictNow;
                    ss.WifeName = f.WifeName;
                    ss.WrittenDate = f.WrittenDate;
                    ss.WrittenDistrict = f.WrittenDistrict;
                    ss.WritterName = f.WritterName;
                    ss.YearOfBirth = f.YearOfBirth;
                    ss.WrittenProvince = f.WrittenProvince;
                    ss.homeNo_first = f.homeNo_first;
                    ss.homeNo_second = f.homeNo_second;
                    ss.homeNo_first_str = f.homeNo_first_str;
                    ss.mooNum = f.mooNum;
                    ss.Road = f.Road;
                    ss.positionUser = f.positionUser;
                    ss.TROK = f.TROK;
                    ss.SOI = f.SOI;
                    ss.PositionFullName = f.PositionFullName;
                    ss.No = f.No;

                    
                    // The person's ID number is matched against SD1.REGISTRATIONID, and only the
                    // first match is updated. A person with no matching record is still added to
                    // DataCbSu.
                    string IDcard = ss.IdNo;
                    var dbTable = clientApp.SD1.Where(sta => sta.REGISTRATIONID == IDcard).FirstOrDefault();
                    if (dbTable!=null)
                    {
                        // int.Parse needs No to be plain digits, so RUNNINGNO text with anything
                        // else throws here. The exception stops the loop.
                        dbTable.SD27 = int.Parse(ss.No);
                        // Each person is saved with its own SaveChanges call. If a later save
                        // fails, the SD27 values already stored for earlier people stay in place.
                        clientApp.Add(dbTable);
                        clientApp.SaveChanges();
                    }
                  
                    DataCbSu.Add(ss);
                }
            }
            
        }
    }
}
