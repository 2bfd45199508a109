/*
 * Shared static helpers for a Thai-language WinForms client built on Telerik controls and a
 * MyConnection data context. They fill combo boxes from lookup tables, turn stored ids back into
 * display names, and build or reverse fixed-layout ID, phone and card number text. They also write
 * audit log rows, clear form controls and set static IP settings on network adapters. The
 * single-value lookups open their own MyConnection on each call, while the combo binders use the
 * caller's connection and mostly put a blank placeholder with id 0 or an empty key first. Static
 * fields hold shared state: Profiles, the signed-in user read by KEEPLOG, f_AmphorKat and one
 * GetAmpho overload, plus bindCombobox, dtRoad and user. Year lists turn Gregorian years into
 * Buddhist Era years by adding 543.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Net;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;
using Telerik.WinControls;
using System.Linq;
using System.Drawing;
using Telerik.OpenAccess;
using System.Net.NetworkInformation;
using System.Web.Security;
using Sysaza;
using System.Management;
using Sysaza.Client.WinApp.Constant;

namespace Sysaza.Client.WinApp.General
{
    /// <summary>
    /// จัดเก็บพวกFunc ใช้ร่วม
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Shared by every caller: f_noKat writes its result here and returns it, so a null
        /// argument to f_noKat returns whatever an earlier call left behind.
        /// </summary>
        public static string user;
        /// <summary>
        /// Holds the signed-in user's name, province and district. KEEPLOG, f_AmphorKat and the
        /// district-filtered GetAmpho overload read it, so it must be filled before they run.
        /// Nothing in this class writes it.
        /// </summary>
        public static UserProfiles Profiles = new UserProfiles();

        public static smartcard smartcard = new smartcard();
        /// <summary>
        /// These instances are created once, when the class is first used, and all callers share
        /// them. GetPosition_ reads bindCombobox.Start_Province, and the road binders read dtRoad's
        /// data.
        /// </summary>
        public static BindCombobox bindCombobox = new BindCombobox();
        public static ServiceRoad dtRoad = new ServiceRoad();
        /// <summary>
        /// Matches on the text form of MENUID, so id must be written the way that column prints:
        /// "7" finds menu 7 but "07" does not. Returns null when no menu matches.
        /// </summary>
        public static string GetMENUCODE(string id)
        {
            MyConnection connection = new MyConnection();
            return (from data in connection.USERPERMISSION_MENUs
                    where data.MENUID.ToString() == id
                    select data.MENUCODE).FirstOrDefault();
        }
        #region bindcombo
        #region position
        /// <summary>
        /// Pattern shared by the combo binders below. Load the rows, put a placeholder with id 0
        /// and empty text at index 0 so the box can show no choice, then bind by member names. With
        /// no rows the combo is left as it was, keeping any earlier DataSource. The caller's
        /// connection is used and is not disposed here.
        /// </summary>
        public static void GetPosition_main(MyConnection connection, RadComboBox comboBox)
        {
            List<LIG_POSITION> grades = (from grade in connection.LIG_POSITIONs
                                         select grade).ToList<LIG_POSITION>();

            if (grades.Count > 0)
            {
                // The placeholder goes only into this in-memory list; it is never passed to
                // connection.Add.
                grades.Insert(0, new LIG_POSITION { POSITION_ID = 0, POSITION_DESC = "" });
                comboBox.DataSource = grades;
                comboBox.DisplayMember = "POSITION_DESC";
                comboBox.ValueMember = "POSITION_ID";
            }

        }

        /// <summary>
        /// Looks up an account type name by the text of ACCTYPE_ID and returns null when nothing
        /// matches. Like the other single-value lookups in this class, each call opens its own
        /// MyConnection.
        /// </summary>
        public static string GetAccTypes(string acc)
        {
            MyConnection connection = new MyConnection();
            return (from m16_1 in connection.SELECTION_ACCTYPEs where m16_1.ACCTYPE_ID.ToString() == acc select m16_1.ACCTYPE_NAME).FirstOrDefault();
        }

        /// <summary>
        /// Reverse of the list bound by GetPosition_main: the selected POSITION_ID, given as text,
        /// comes back as its POSITION_DESC, or null when no row has that id.
        /// </summary>
        public static string GetNamePosition_main(string txx)
        {
            string category;

            MyConnection connection = new MyConnection();
            category = (from grade in connection.LIG_POSITIONs where grade.POSITION_ID.ToString() == txx select grade.POSITION_DESC).FirstOrDefault();
            return category;
        }

        /// <summary>
        /// Pairs with GetPosition_Team: turns a POSITIONTEAM_ID, given as text, into the short name
        /// that binder displays; null when absent.
        /// </summary>
        public static string GetNamePosition_Team(string txx)
        {
            string category;

            MyConnection connection = new MyConnection();
            category = (from grade in connection.POSITIONTEAMSELECTIONs where grade.POSITIONTEAM_ID.ToString() == txx select grade.POSITIONTEAM_SHORT_NAME).FirstOrDefault();
            return category;
        }

        /// <summary>
        /// Same placeholder-then-bind pattern as GetPosition_main, over the team positions and
        /// showing their short names. No ordering is applied, so rows come in the order the query
        /// returns them.
        /// </summary>
        public static void GetPosition_Team(MyConnection connection, RadComboBox comboBox)
        {
            List<POSITIONTEAMSELECTION> grades = (from grade in connection.POSITIONTEAMSELECTIONs
                                                  select grade).ToList<POSITIONTEAMSELECTION>();

            if (grades.Count > 0)
            {
                grades.Insert(0, new POSITIONTEAMSELECTION { POSITIONTEAM_ID = 0, POSITIONTEAM_SHORT_NAME = "" });
                comboBox.DataSource = grades;
                comboBox.DisplayMember = "POSITIONTEAM_SHORT_NAME";
                comboBox.ValueMember = "POSITIONTEAM_ID";
            }

        }
        #endregion
        #region unit
        /// <summary>
        /// Returns UNITNAME for a UNIT_ID given as text, or null; GETSHORTNAMEUNIT reads the second
        /// name column of the same row.
        /// </summary>
        public static string GetNameUnit(string id)
        {
            string category;
            MyConnection connection = new MyConnection();
            category = (from ins in connection.UNITs where ins.UNIT_ID.ToString() == id select ins.UNITNAME).FirstOrDefault();
            return category;
        }
        
        #endregion
        #region insignia
        /// <summary>
        /// Pairs with GetInsignia: an insignia ID as text gives INSIGNIA_NAME, or null when absent.
        /// </summary>
        public static string GetNameInsignia(string insign)
        {
            string category;
            MyConnection connection = new MyConnection();
            category = (from ins in connection.TBL_INSIGNIa where ins.ID.ToString() == insign select ins.INSIGNIA_NAME).FirstOrDefault();
            return category;
        }
        public static void GetInsignia(MyConnection connection, RadComboBox comboBox)
        {
            List<TBL_INSIGNIum> insignia = (from insignia_ in connection.TBL_INSIGNIa
                                            select insignia_).ToList<TBL_INSIGNIum>();

            if (insignia.Count > 0)
            {
                insignia.Insert(0, new TBL_INSIGNIum { ID = 0, INSIGNIA_NAME = "" });
                comboBox.DataSource = insignia;
                comboBox.DisplayMember = "INSIGNIA_NAME";
                comboBox.ValueMember = "ID";
                // Selecting index 0 explicitly shows the blank placeholder instead of whichever
                // row the control would land on after binding.
                comboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Builds a level list 1..N after an empty key, where N is the chosen insignia's
        /// INSIGNIA_LEVEL text parsed as an int: for N = 3 the keys are "", "1", "2", "3". An
        /// unknown insignia id leaves the combo untouched, and a non-numeric level makes int.Parse
        /// throw.
        /// </summary>
        public static void GetInsigniaLevel(MyConnection connection, RadComboBox comboBox, long insign)
        {
            TBL_INSIGNIum modInsign = connection.TBL_INSIGNIa.Where(insignia => insignia.ID == insign).FirstOrDefault();
            if (modInsign != null)
            {
                
                Dictionary<string, string> myDicLevel = new Dictionary<string, string>();
                myDicLevel[""] = "";
                DataTable numLevel = dtRoad.dtRoad;
                // A level of 0 or below skips the loop, so only the empty entry is offered.
                for (int i = 1; i <= int.Parse(modInsign.INSIGNIA_LEVEL); i++)
                {
                    myDicLevel[i.ToString()] = i.ToString();
                }
        
                // Wrapping the dictionary in a BindingSource lets the combo bind to its
                // KeyValuePair entries; "Key" and "Value" are those entries' property names.
                comboBox.DataSource = new BindingSource(myDicLevel, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
            }
        }
        #endregion
        #region salary
        /// <summary>
        /// Both the level and the class text must match exactly. The SALARY column comes back as
        /// stored text, or null when the pair is absent.
        /// </summary>
        public static string GetSalaryValue(string level, string cls)
        {
            string SalaryValues;
            MyConnection connection = new MyConnection();
            SalaryValues = (from ins in connection.DB_SALARies where ins.SALARYLEVEL == level && ins.SALARYCLASS == cls select ins.SALARY).FirstOrDefault();
            return SalaryValues;
        }
        /// <summary>
        /// Lists each SALARYLEVEL once, after an empty entry, reading rows by ID order. Repeated
        /// levels collapse because assigning to a key already in the dictionary overwrites it
        /// instead of adding a second item: levels A, A, B give the keys "", "A", "B".
        /// </summary>
        public static void GetSalaryLevel(MyConnection connection, RadComboBox comboBox)
        {
            List<string> SalaryValue = (from Salary in connection.DB_SALARies
                                             .OrderBy(Salary => Salary.ID)
                                         select Salary.SALARYLEVEL).ToList<string>();

            Dictionary<string, string> myDicLevel = new Dictionary<string, string>();
            myDicLevel[""] = "";
            if (SalaryValue != null)
            {
                foreach (string index_value in SalaryValue)
                {
                    if (myDicLevel.Count == 0)
                    {
                        myDicLevel[index_value.ToString()] = index_value.ToString();
                    }
                    else if (myDicLevel.Count > 0)
                    {
                        for (int i = 1; i <= myDicLevel.Count; i++)
                        {
                            if (index_value.ToString() != myDicLevel.Keys.ToString())
                            {
                                myDicLevel[index_value.ToString()] = index_value.ToString();
                            }
                        }
                    }
                }
                comboBox.DataSource = new BindingSource(myDicLevel, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
            }
        }
        /// <summary>
        /// Lists the SALARYCLASS values for one salary level, folding repeats the same way as
        /// GetSalaryLevel but with no empty entry in front. An unknown level binds an empty list.
        /// </summary>
        public static void GetSalaryClass(MyConnection connection, RadComboBox comboBox, string salaryLevel)
        {
            List<string> SalaryValue = (from Salary in connection.DB_SALARies
                                             .Where(Salary => Salary.SALARYLEVEL == salaryLevel)
                                             .OrderBy(Salary => Salary.ID)
                                         select Salary.SALARYCLASS).ToList<string>();

            Dictionary<string, string> myDicLevel = new Dictionary<string, string>();
            if (SalaryValue != null)
            {
                foreach (string index_value in SalaryValue)
                {
                    if (myDicLevel.Count == 0)
                    {
                        myDicLevel[index_value.ToString()] = index_value.ToString();
                    }
                    else if (myDicLevel.Count > 0)
                    {
                        for (int i = 1; i <= myDicLevel.Count; i++)
                        {
                            if (index_value.ToString() != myDicLevel.Keys.ToString())
                            {
                                myDicLevel[index_value.ToString()] = index_value.ToString();
                            }
                        }
                    }
                }
                comboBox.DataSource = new BindingSource(myDicLevel, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
            }
        }
        #endregion
        #region conscription district
        /// <summary>
        /// Orders by descending ID, so the highest ID comes first, right after the placeholder.
        /// </summary>
        public static void GetTOEMain(MyConnection connection, RadComboBox comboBox)
        {
            List<MIG_TOE_MAIN> grades = (from grade in connection.MIG_TOE_MAINs.OrderByDescending(grade => grade.ID)
                                         select grade).ToList<MIG_TOE_MAIN>();


            if (grades.Count > 0)
            {
                grades.Insert(0, new MIG_TOE_MAIN { ID = 0, NAME_TOE = "" });
                comboBox.DataSource = grades;
                comboBox.DisplayMember = "NAME_TOE";
                comboBox.ValueMember = "ID";
            }

        }
        /// <summary>
        /// Child list for GetTOEMain: army units whose MAIN_TOE_ID equals the id chosen there. When
        /// no unit matches, the combo keeps whatever list it had before.
        /// </summary>
        public static void GetTOEPosition(MyConnection connection, RadComboBox comboBox, long? toemain)
        {
            List<MIG_UNIT_ARMY> grades = (from grade in connection.MIG_UNIT_ARMies.Where(grade => grade.MAIN_TOE_ID == toemain)
                                          select grade).ToList<MIG_UNIT_ARMY>();

            if (grades.Count > 0)
            {
                grades.Insert(0, new MIG_UNIT_ARMY { ARMY_UNIT_ID = 0, ARMY_UNIT_NAME = "" });
                comboBox.DataSource = grades;
                comboBox.DisplayMember = "ARMY_UNIT_NAME";
                comboBox.ValueMember = "ARMY_UNIT_ID";
            }

        }
        #endregion
        #region conscription Road
        /// <summary>
        /// Uses column 0 of each row in dtRoad.dtRoad as the key and column 1 as the shown text,
        /// after an empty entry. Rows sharing a key keep the last row's text, and a table with
        /// fewer than two columns makes row[1] throw.
        /// </summary>
        public static void BindCboRoad(RadComboBox cbo)
        {
            Dictionary<string, string> myDic = new Dictionary<string, string>();
            myDic[""] = "";
            DataTable dtTrok = dtRoad.dtRoad;
            foreach (DataRow row in dtTrok.Rows)
            {
                foreach (DataColumn col in dtTrok.Columns)
                {
                    myDic[row[0].ToString()] = row[1].ToString();
                }
            }
            cbo.DataSource = new BindingSource(myDic, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }
        /// <summary>
        /// Binds dtRoad.receiveData2 as it is, so its items must expose Key and Value properties,
        /// as a dictionary's entries do, for these member names to resolve.
        /// </summary>
        public static void BindCboRoad_(RadComboBox cbo)
        {

            cbo.DataSource = new BindingSource(dtRoad.receiveData2, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }
        #endregion
        #endregion
        #region excl
        /// <summary>
        /// Turns a code such as "EX-22-1" into its Thai wording: the two-letter prefix chooses the
        /// word, characters 3-4 give the section number and character 6 the sub-item. The fixed
        /// Substring positions assume exactly that layout, so any value other than "DEATH" over
        /// two characters and shorter than 7 throws.
        /// </summary>
        public static string checkEXCL(string EXCL)
        {
            string mySub;
            string mySubex;
            string result;
            // Two-letter codes and DEATH skip the split, so they carry no section or sub-item. A
            // bare "EX" therefore becomes the EX word followed by the section word and an empty
            // "()".
            if (EXCL.Length == 2 || EXCL == "DEATH")
            {
                mySub = EXCL;
                mySubex = "";
                result = "";
            }
            else
            {
                mySub = EXCL.Substring(0, 2);// คำหน้าchar
                mySubex = EXCL.Substring(3, 2);//  22
                result = EXCL.Substring(6, 1);//(1)
            }
            // Trace for "EX-22-1": prefix "EX" picks the first Thai word, section "22" and
            // sub-item "1" give "ยกเว้นตามมาตรา 22(1)". "STATIONED" has nine characters, so it
            // goes through the split with prefix "ST" and is then caught by its full-text test
            // below.
            if (mySub == "EX")
            {
                mySub = "ยกเว้น";
            }
            else if (mySub == "CL")
            {
                mySub = "ผ่อนผัน";
            }
            else if (EXCL == "DEATH")
            {
                mySub = "ตาย";
            }
            else if (EXCL == "DE")
            {
                mySub = "ตาย";
            }
            else if (EXCL == "STATIONED")
            {
                mySub = "เข้ากองประจำการ";
            }
            else if (EXCL == "ST")
            {
                mySub = "เข้ากองประจำการ";
            }
            string stringEXCL;
            // Death and stationed values take the wording alone; every other value gets the
            // section suffix appended.
            if (mySub == "ตาย" || mySub == "เข้ากองประจำการ")
            {
                stringEXCL = mySub;
            }
            else
            {
                stringEXCL = mySub + "ตามมาตรา " + mySubex + "(" + result + ")";
            }
            return stringEXCL;
        }
        #endregion
        #region log
        /// <summary>
        /// Appends one audit row. It reads the highest IDX and adds one, so an empty log table
        /// starts at 1. It then stores the function and action text with the user name, province
        /// and district taken from Profiles. The read and the insert are separate steps on one
        /// connection.
        /// </summary>
        public static void KEEPLOG(string FUNCTION, string ACTION)
        {
            MyConnection connection = new MyConnection();
            long LOGIDX = (from logData in connection.LOGs.OrderByDescending(logData => logData.IDX)
                           select logData.IDX).FirstOrDefault();
            // LOGIDX goes through int.Parse, so once the highest IDX exceeds int.MaxValue this
            // line throws OverflowException.
            LOGIDX = int.Parse(LOGIDX.ToString()) + 1;

            // LOGDATE keeps only the date, at midnight. LOGTIME is today's date with the time cut
            // to the current culture's short time pattern, usually hours and minutes, so both
            // values follow the machine's culture settings.
            LOG logNew = new LOG() { IDX = LOGIDX, LOGUSERNAME = Profiles.UserName.ToString(), LOGUSERPROVINCE = Profiles.ProvinceId.ToString(), LOGUSERDISTRICT = Profiles.DistrictId.ToString(), LOGFUNCTION = FUNCTION, LOGACTION = ACTION, LOGDATE = DateTime.Parse(DateTime.Now.ToShortDateString()), LOGTIME = DateTime.Parse(DateTime.Now.ToShortTimeString()) };
            connection.Add(logNew);
            connection.SaveChanges();
        }
        #endregion
        #region command
        /// <summary>
        /// Same lookup as GetNameUnit, but returns UNITNAME2 instead of UNITNAME.
        /// </summary>
        public static string GETSHORTNAMEUNIT(string name)
        {
            string shortName;
            MyConnection connection = new MyConnection();
            shortName = (from sname in connection.UNITs where sname.UNIT_ID.ToString() == name select sname.UNITNAME2).FirstOrDefault();
            return shortName;
        }
        /// <summary>
        /// Returns the full RANK_NAME; getUser and getUser2 put it in front of a person's name.
        /// </summary>
        public static string GETNAMERank(string name)
        {
            string rankName;
            MyConnection connection = new MyConnection();
            rankName = (from sname in connection.RANKs where sname.RANK_ID.ToString() == name select sname.RANK_NAME).FirstOrDefault();
            return rankName;
        }
        #endregion

        #region number
        /// <summary>
        /// Inverse of IdPadding. It picks the 13 digits out of a 17-character ID by fixed positions
        /// and ignores whatever separator sits at indexes 1, 6, 12 and 15. So "1 2345 67890 12 3"
        /// and format_id's "1-2345-67890-12-3" both give "1234567890123". Input shorter than 17
        /// characters throws ArgumentOutOfRangeException.
        /// </summary>
        public static string backIdPadding(string idNo)
        {
            string myid1 = string.Empty;
            string myid2 = string.Empty;
            string myid3 = string.Empty;
            string mynew_id = string.Empty;

            string X = idNo.Substring(0, 1);
            myid1 = idNo.Substring(2, 4);   //5678
            myid2 = idNo.Substring(7, 5);   //90123
            myid3 = idNo.Substring(13, 2);  //45

            mynew_id = X + myid1 + myid2 + myid3 + mynew_id + idNo.Substring(16, 1);

            return mynew_id;

        }
        /// <summary>
        /// Drops one leading zero from a day string: "05" becomes "5", while "15" and "5" come back
        /// unchanged, and "00" gives "0". An empty string throws in Substring.
        /// </summary>
        public static string checkDateday(string DateDay)
        {
            if (DateDay.Substring(0, 1) == "0")
            {
                DateDay = DateDay.Substring(1);            //หากเป็น 0 แสดงว่าวันที่<10 ตัดออก1 หลักหน้า
            }
            else
            {
                return DateDay;                                //หากมากกว่า10 return ค่า
            }
            return DateDay;
        }
        #endregion
        #region combobox
        #region combobox Salutation
        //========================== Slutation  ==========================
        public static string GETSALUTE(string SALUTEtype)
        {
            string salute;
            MyConnection connection = new MyConnection();
            salute = (from m16_1 in connection.SALUTATIONs where m16_1.SALUTATION_ID.ToString() == SALUTEtype select m16_1.SALUTATION_NAME).FirstOrDefault();
            return salute;
        }
        /// <summary>
        /// Matches RANK_ID as text and returns the short rank name, so "07" does not find rank 7
        /// here.
        /// </summary>
        public static string GETRANK(string SALUTEtype)
        {
            string salute;
            MyConnection connection = new MyConnection();
            salute = (from m16_1 in connection.RANKs where m16_1.RANK_ID.ToString() == SALUTEtype select m16_1.RANK_SHORTNAME).FirstOrDefault();
            return salute;
        }
        /// <summary>
        /// Parses the id to a long before matching, so "07" finds rank 7, unlike GETRANK.
        /// Non-numeric text throws FormatException.
        /// </summary>
        public static string GETRANK_2(string rank_id)
        {
            long getrank = long.Parse(rank_id);
            string rankshortname = (from m16_1 in new MyConnection().RANKs where m16_1.RANK_ID == getrank select m16_1.RANK_SHORTNAME).FirstOrDefault();
            return rankshortname;
        }
       
        #endregion
        #region combobox skill
        //=========================== skill ===========================
        public static string GETSKILL(string skill)
        {
            return skill;
        }
        #endregion
        #region combobox Occupation
        //=========================== Occupation ===========================
        public static string GETOccupation(string Occ)
        {
            return Occ;
        }
        #endregion
        #region id_format
        /// <summary>
        /// formattextbox Idcard x(x)
        /// </summary>
        /// <param name="idNo"></param>
        /// <returns></returns>
        public static string IdPadding(string idNo)
        {
            // Puts a 13-digit ID into the 1-4-5-2-1 grouping with spaces. Each Insert index counts
            // the spaces already added, so "1234567890123" becomes "1 2345 67890 12 3". Input
            // under 12 characters throws once an index passes the end of the string.
            string newId = string.Empty;
            newId = idNo.Insert(1, " ");
            newId = newId.Insert(6, " ");
            newId = newId.Insert(12, " ");
            newId = newId.Insert(15, " ");
            return newId;
        }
        #endregion
        #region  ======= format PhoneNumber ======
        /// <summary>
        /// x-xxxx-xxxx
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static string phoneHome(string phone)
        {
            // The second index counts the first dash: "021234567" becomes "0-21234567", then
            // "0-2123-4567". Input under 5 characters throws.
            string newphone = string.Empty;
            newphone = phone.Insert(1, "-");

            newphone = newphone.Insert(6, "-");

            return newphone;
        }
        /// <summary>
        /// xx-xxxx-xxxx
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static string phoneMobile(string phone)
        {
            // "0812345678" becomes "08-12345678", then "08-1234-5678"; input under 6 characters
            // throws.
            string newphone = string.Empty;
            newphone = phone.Insert(2, "-");

            newphone = newphone.Insert(7, "-");

            return newphone;
        }
        #endregion
        #region cardno
        public static string cardno(string cardno)
        {
            string newCardno = string.Empty;
            // The second dash lands at index 7 of the already-dashed text: "12345678" becomes
            // "1234-5678", then "1234-56-78". Input under 6 characters throws.
            newCardno = cardno.Insert(4, "-");
            newCardno = newCardno.Insert(7, "-");
            return newCardno;
        }
        #endregion

        #endregion
        //=========================== findByValueString ===========================
        public static string FindByValueString(RadComboBox radComboBox,object value)
        {
            // The first test compares values by their own Equals. The second compares the item
            // value's text with value, and succeeds only when value is a string. A stored 5L
            // therefore matches 5L in the first test and "5" in the second. Returns the first
            // match's text, or null; an item whose Value is null throws.
            foreach (RadComboBoxItem item in radComboBox.Items)
            {
                if (item.Value.Equals(value))
                {
                    return item.Text;
                }
                else if (item.Value.ToString().Equals(value))
                {
                    return item.Text;
                }
            }
            return null;
        }
        //=========================== findByValue ===========================
        public static RadComboBoxItem FindByValue(RadComboBox radComboBox, object value)
        {
            // Same two-step match as FindByValueString, but returns the item itself so the caller
            // can select it; null when nothing matches.
            foreach (RadComboBoxItem item in radComboBox.Items)
            {
                if (item.Value.Equals(value))
                {
                    return item;
                }
                else if (item.Value.ToString().Equals(value))
                {
                    return item;
                }
            }
            return null;
        }
        //============================== แปลงค่า เลขไทย ==============================
        public static string ArabicToThai(string text)
        {
            // Maps each ASCII digit to the matching Thai digit and copies every other character,
            // so "No. 12/3" becomes "No. ๑๒/๓". Null gives an empty string rather than an
            // exception.
            if (text == null) return string.Empty;

            string returnValue = string.Empty;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '1') returnValue += "๑";
                else if (text[i] == '2') returnValue += "๒";
                else if (text[i] == '3') returnValue += "๓";
                else if (text[i] == '4') returnValue += "๔";
                else if (text[i] == '5') returnValue += "๕";
                else if (text[i] == '6') returnValue += "๖";
                else if (text[i] == '7') returnValue += "๗";
                else if (text[i] == '8') returnValue += "๘";
                else if (text[i] == '9') returnValue += "๙";
                else if (text[i] == '0') returnValue += "๐";
                else returnValue += text[i];
            }
            return returnValue;
        }

        #region Bind data
        //============================== ดึงข้อมูล ตามหา ชื่อ (ถ.,ซ.) ==============================
        public static string GetTrok(string troks)
        {
            string trok;
            MyConnection connection = new MyConnection();
            // TROK_ID is compared as text and the name comes back, or null when absent.
            trok = (from road in connection.LIA_TROKs where road.TROK_ID.ToString() == troks select road.TROK_NAME).FirstOrDefault();
            return trok;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อ ซอย  ==============================
        public static string GetSoi(string sois)
        {
            string soi;
            MyConnection connection = new MyConnection();

            // Same text-id lookup over LIA_SOIs, returning SOI_NAME.
            soi = (from road in connection.LIA_SOIs where road.SOI_ID.ToString() == sois select road.SOI_NAME).FirstOrDefault();
            return soi;
        }
        //============================== ดึงข้อมูล ตามหา Id m16 ==============================
        public static Nullable<Int64> GetM16(long? province, long? district)
        {
            // With a district, reads the MAXCAPACITY row for that district in that province.
            // Without one, it reads the province-wide row whose AMPHURCD is null. No matching row
            // returns 0, not null, because FirstOrDefault works on the non-nullable Int64 column.
            if (district.HasValue)
            {
                Int64 capacity = (from m16 in new MyConnection().PROVINCECAPACITies where m16.AMPHURCD == district && m16.PROVINCECD == province select m16.MAXCAPACITY).FirstOrDefault();
                return capacity;
            }else
            {
                Int64 capacity = (from m16 in new MyConnection().PROVINCECAPACITies where m16.PROVINCECD == province && m16.AMPHURCD ==null select m16.MAXCAPACITY).FirstOrDefault();
                return capacity;
            }
            
        }
        //============================== ดึงข้อมูล ตามหา ชื่อตำบล ==============================
        public static string GetSubDistrict(string subDistrict)
        {
            string SUBDISTRICT;
            MyConnection connection = new MyConnection();
            // DISTRICTs is the level below AMPHURs here, since GetTambon joins it by AMPHUR_ID, so
            // this returns a sub-district name for a DISTRIC_ID given as text.
            SUBDISTRICT = (from subdistrict in connection.DISTRICTs where subdistrict.DISTRIC_ID.ToString() == subDistrict select subdistrict.DISTRIC_NAME).FirstOrDefault();
            return SUBDISTRICT;
        }
        //============================== ดึงข้อมูล ตามหา ชื่ออำเภอ ==============================
        public static string GetDistrict(string District)
        {
            string DISTRICT;
            MyConnection connection = new MyConnection();
            // Reads AMPHURs by AMPHUR_ID text; f_AmphorKat passes Profiles.DistrictId here.
            DISTRICT = (from district in connection.AMPHURs where district.AMPHUR_ID.ToString() == District select district.AMPHUR_NAME).FirstOrDefault();
            return DISTRICT;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อจังหวัด ==============================
        public static string GetProvince(string provinces)
        {
            string PROVINCE;
            MyConnection connection = new MyConnection();
            // Matches PROVINCE_CID as text and returns PROVINCE_NAME, or null.
            PROVINCE = (from province in connection.PROVINCEs where province.PROVINCE_CID.ToString() == provinces select province.PROVINCE_NAME).FirstOrDefault();
            return PROVINCE;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อถนน ==============================
        public static string GetRoad(string roads)
        {
            string ROAD;
            MyConnection connection = new MyConnection();
            // Matches ROAD_ID as text; GetValueByNameRoad goes the other way, from name to id.
            ROAD = (from road in connection.ROADs where road.ROAD_ID.ToString() == roads select road.ROAD_NAME).FirstOrDefault();
            return ROAD;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อ MIG_UNIT_ARMY ==============================
        public static string GetNamePosition3(string positionID)
        {
            string positionname;
            MyConnection connection = new MyConnection();
            // Returns ARMY_UNIT_NAME for an ARMY_UNIT_ID given as text, the same query
            // GetNamePosition runs.
            positionname = (from pos in connection.MIG_UNIT_ARMies where pos.ARMY_UNIT_ID.ToString() == positionID select pos.ARMY_UNIT_NAME).FirstOrDefault();
            return positionname;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อ POSITION ==============================
        public static string GetNamePosition(string positionID)
        {
            string positionname;
            MyConnection connection = new MyConnection();
            positionname = (from pos in connection.MIG_UNIT_ARMies where pos.ARMY_UNIT_ID.ToString() == positionID select pos.ARMY_UNIT_NAME).FirstOrDefault();
            return positionname;
        }
        public static string GetNamePosition2(string positionID)
        {
            string positionname;
            MyConnection connection = new MyConnection();
            // Reads POSITON_NAME2 from POSITIONs, unlike GetNamePosition, which reads
            // MIG_UNIT_ARMies.
            positionname = (from pos in connection.POSITIONs where pos.POSITION_ID.ToString() == positionID select pos.POSITON_NAME2).FirstOrDefault();
            return positionname;
        }
        public static string GetJTB(string id)
        {
            string positionname;
            MyConnection connection = new MyConnection();
            Nullable<long> getP;
            // Two-step lookup: first the province's JTB_ID, then that JTB's JTB_LOCATION, with
            // both ids compared as text.
            getP = (from pos in connection.PROVINCEs where pos.PROVINCE_CID.ToString() == id select pos.JTB_ID).FirstOrDefault();
            positionname = (from pos in connection.JTBs where pos.JTB_ID.ToString() == getP.Value.ToString() select pos.JTB_LOCATION).FirstOrDefault();
            return positionname;
        }
        //============================== ดึงข้อมูล ตามหา วัน/เดือน/ปี(พศ) ==============================
        #region ads
        public static string GetThaiYear(int year, string date)
        {
            // Converts to the Buddhist Era year and indexes ThaiYears with a value in 0..11. For
            // 2020: (2020 + 543 - 1) % 12 = 2562 % 12 = 6, so entry 6 is returned.
            int index = Math.Abs((year + 543) - 1) % 12;
            Sysaza.Client.WinApp.Constant.Constants consts = new Sysaza.Client.WinApp.Constant.Constants();
            string yearHoro = consts.ThaiYears[index].ToString();

            return yearHoro;
        }
        public static string GetMonthName(int month)
        {
            Sysaza.Client.WinApp.Constant.Constants consts = new Sysaza.Client.WinApp.Constant.Constants();
            // month is 1-based: 1 reads entry 0 and 12 reads entry 11.
            string MonthTH = consts.ThaiMonthName[month - 1].ToString();
            return MonthTH;
        }
        public static string GetShortMonthName(int month)
        {
            Sysaza.Client.WinApp.Constant.Constants consts = new Sysaza.Client.WinApp.Constant.Constants();
            // Same 1-based indexing as GetMonthName, over the short names.
            string MonthTH = consts.ShortMonthName[month - 1].ToString();
            return MonthTH;
        }
        #endregion
        #region ads2

        //============================== ดึงข้อมูล ตาม idEx ของ MS_EXCEPTIONPARTIAL  ==============================
        public static string GetTypeExName(string idEX)
        {
            string getExcl;
            MyConnection connection = new MyConnection();
            // DEATH returns its Thai word without a query. Any other id is matched against
            // EXCEPTIONPARTIALID and gives its description, or null when absent.
            if (idEX == "DEATH")
            {
                return "ตาย";
            }
            else
            {
                getExcl = (from ex in connection.MS_EXCEPTIONPARTIALs where ex.EXCEPTIONPARTIALID.ToString() == idEX select ex.EXCEPTIONPARTIALDESCRIPTION).FirstOrDefault();
                return getExcl;
            }
        }

        #endregion
        #region combox bind
        public static void GetTypeAcc(MyConnection connection, RadComboBox comboBox)
        {
            // All account types after the placeholder; GetAccTypes turns the chosen id back into
            // its name.
            List<SELECTION_ACCTYPE> acc = (from excep in connection.SELECTION_ACCTYPEs
                                           select excep).ToList<SELECTION_ACCTYPE>();
            
            if (acc.Count > 0)
            {
                acc.Insert(0, new SELECTION_ACCTYPE { ACCTYPE_ID = 0, ACCTYPE_NAME = "" });
                comboBox.DataSource = acc;
                comboBox.DisplayMember = "ACCTYPE_NAME";
                comboBox.ValueMember = "ACCTYPE_ID";
            }
        }
        public static void GetTypeException(MyConnection connection, RadComboBox comboBox)
        {
            List<MS_EXCEPTIONPARTIAL> except = (from excep in connection.MS_EXCEPTIONPARTIALs
                                                select excep).ToList<MS_EXCEPTIONPARTIAL>();

            if (except.Count > 0)
            {
                // EXCEPTIONPARTIALID is text, so the placeholder's value is the empty string
                // rather than 0.
                except.Insert(0, new MS_EXCEPTIONPARTIAL { EXCEPTIONPARTIALID = "", EXCEPTIONPARTIALDESCRIPTION = "" });
                comboBox.DataSource = except;
                comboBox.DisplayMember = "EXCEPTIONPARTIALDESCRIPTION";
                comboBox.ValueMember = "EXCEPTIONPARTIALID";
            }

        }
        //comboBox ยกเว้น
        public static void GetTypeEX(MyConnection connection, RadComboBox comboBox)
        {
            // Keeps codes whose first two characters are "EX", the prefix checkEXCL also reads;
            // GetTypeCL does the same for "CL".
            List<MS_EXCEPTIONPARTIAL> exList = (from excep in connection.MS_EXCEPTIONPARTIALs.Where(excep => excep.EXCEPTIONPARTIALID.Substring(0, 2) == "EX" )
                                               select excep).ToList<MS_EXCEPTIONPARTIAL>();

            if (exList.Count > 0)
            {
                exList.Insert(0, new MS_EXCEPTIONPARTIAL { EXCEPTIONPARTIALID = "", EXCEPTIONPARTIALDESCRIPTION = "" });
                comboBox.DataSource = exList;
                comboBox.DisplayMember = "EXCEPTIONPARTIALDESCRIPTION";
                comboBox.ValueMember = "EXCEPTIONPARTIALID";
            }

        }
        //comboBox ผ่อนผัน
        public static void GetTypeCL(MyConnection connection, RadComboBox comboBox)
        {
            List<MS_EXCEPTIONPARTIAL> cl = (from excep in connection.MS_EXCEPTIONPARTIALs.Where(excep => excep.EXCEPTIONPARTIALID.Substring(0, 2) == "CL")
                                            select excep).ToList<MS_EXCEPTIONPARTIAL>();

            if (cl.Count > 0)
            {
                cl.Insert(0, new MS_EXCEPTIONPARTIAL { EXCEPTIONPARTIALID = "", EXCEPTIONPARTIALDESCRIPTION = "" });
                comboBox.DataSource = cl;
                comboBox.DisplayMember = "EXCEPTIONPARTIALDESCRIPTION";
                comboBox.ValueMember = "EXCEPTIONPARTIALID";
            }

        }
        public static void GetTypeCLM20(MyConnection connection, RadComboBox comboBox)
        {
            // Offers only the single code held in Constants.CL_29_3, after the placeholder.
            List<MS_EXCEPTIONPARTIAL> cl = (from excep in connection.MS_EXCEPTIONPARTIALs.Where(excep => excep.EXCEPTIONPARTIALID == Constants.CL_29_3)
                                            select excep).ToList<MS_EXCEPTIONPARTIAL>();

            if (cl.Count > 0)
            {
                cl.Insert(0, new MS_EXCEPTIONPARTIAL { EXCEPTIONPARTIALID = "", EXCEPTIONPARTIALDESCRIPTION = "" });
                comboBox.DataSource = cl;
                comboBox.DisplayMember = "EXCEPTIONPARTIALDESCRIPTION";
                comboBox.ValueMember = "EXCEPTIONPARTIALID";
            }

        }
        //comboBox จัหวัด
        public static void GetChangwat(MyConnection connection, RadComboBox comboBox)
        {
            // All provinces sorted by name; the overload below fills a plain WinForms ComboBox
            // with the same list.
            List<PROVINCE> province = ((from changwat in connection.PROVINCEs
                                        orderby changwat.PROVINCE_NAME
                                        select changwat).ToList<PROVINCE>());

            if (province.Count > 0)
            {
                province.Insert(0, new PROVINCE { PROVINCE_CID = 0, PROVINCE_NAME = "" });
                comboBox.DataSource = province;
                comboBox.DisplayMember = "PROVINCE_NAME";
                comboBox.ValueMember = "PROVINCE_CID";

            }

        }
        public static void GetChangwat(MyConnection connection, System.Windows.Forms.ComboBox comboBox)
        {
            List<PROVINCE> province = ((from changwat in connection.PROVINCEs
                                        orderby changwat.PROVINCE_NAME
                                        select changwat).ToList<PROVINCE>());

            if (province.Count > 0)
            {
                province.Insert(0, new PROVINCE { PROVINCE_CID = 0, PROVINCE_NAME = "" });
                comboBox.DataSource = province;
                comboBox.DisplayMember = "PROVINCE_NAME";
                comboBox.ValueMember = "PROVINCE_CID";

            }

        }
        //ยศ
        public static void getRank2(MyConnection connection, RadComboBox comboBox)
        {

            // All ranks, shown by short name and keyed by RANK_ID.
            List<RANK> ranks = (from rank in connection.RANKs
                               select rank).ToList<RANK>();

            if (ranks.Count > 0)
            {
                ranks.Insert(0, new RANK { RANK_ID = 0, RANK_SHORTNAME = "" });
                comboBox.DataSource = ranks;
                comboBox.DisplayMember = "RANK_SHORTNAME";
                comboBox.ValueMember = "RANK_ID";
            }
        }
        public static void getRank3(MyConnection connection, RadComboBox comboBox)
        {

            // Same pattern over RANK2, keyed by RANK2_ID.
            List<RANK2> ranks = (from rank in connection.RANK2
                                select rank).ToList<RANK2>();

            if (ranks.Count > 0)
            {
                ranks.Insert(0, new RANK2 { RANK2_ID = 0, RANK2_SHORTNAME = "" });
                comboBox.DataSource = ranks;
                comboBox.DisplayMember = "RANK2_SHORTNAME";
                comboBox.ValueMember = "RANK2_ID";
            }

        }
        //เพศ
        public static void bindSex(RadComboBox cbo)
        {
            // Fixed list: an empty entry, then the keys "M" and "F" with Thai text. SelectedValue
            // returns the key, not the shown text.
            Dictionary<string, string> mydic = new Dictionary<string, string>();
            mydic[""] = "";
            mydic["M"] = "ชาย";
            mydic["F"] = "หญิง";
           
            cbo.DataSource = new BindingSource(mydic, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }
        public static void g_JTB(MyConnection connection, RadComboBox comboBox)
        {
            // All JTB rows shown by JTB_NAME; GetJTB reads their locations.
            List<JTB> jtbList = (from jtb_ in connection.JTBs
                              select jtb_).ToList<JTB>();

            if (jtbList.Count > 0)
            {
                jtbList.Insert(0, new JTB { JTB_ID = 0, JTB_NAME = "" });
                comboBox.DataSource = jtbList;
                comboBox.DisplayMember = "JTB_NAME";
                comboBox.ValueMember = "JTB_ID";
            }

        }
        public static void g_MILITALY(MyConnection connection, RadComboBox comboBox)
        {

            // All MILITARY rows shown by name and keyed by MILITARY_ID.
            List<MILITARY> militaryList = (from mili_ in connection.MILITARies
                                    select mili_).ToList<MILITARY>();

            if (militaryList.Count > 0)
            {
                militaryList.Insert(0, new MILITARY { MILITARY_ID = 0, MILITARY_NAME = "" });
                comboBox.DataSource = militaryList;
                comboBox.DisplayMember = "MILITARY_NAME";
                comboBox.ValueMember = "MILITARY_ID";
            }

        }
        //select person
        public static string getUser2(string idno)
        {
            //เช็ค
            Dictionary<string, string> mydic = new Dictionary<string, string>();
            string username;
            MyConnection connection = new MyConnection();
            // Finds the person whose IDNUMBER also appears as a USERNAME in MS_USERs, both equal
            // to idno. The result is the rank name, first name and last name, with three spaces
            // between the names. With no such pair, personData is null and the next line throws
            // NullReferenceException.
            var personData = connection.PERSONALs.
                                                 Join(connection.MS_USERs,
                                                 sel => sel.IDNUMBER,
                                                 profile => profile.USERNAME,
                                                 (sel, profile) => new
                                                 {
                                                     sel,
                                                     profile
                                                 }).Where(a => a.sel.IDNUMBER == idno && a.profile.USERNAME == idno).Select(a => new
                                                 {
                                                     a.sel,
                                                     a.profile
                                                 }).FirstOrDefault();
            username = GETNAMERank(personData.sel.RANK_ID.ToString()) + " " + personData.sel.NAME + "   " + personData.sel.LASTNAME;
            return username;
        }
        //comboBox UserProfiles
        public static void getUser(MyConnection connection, RadComboBox comboBox)
        {
            Dictionary<string, string> myDicUser = 
                                        new Dictionary<string, string>();


            // Lists people whose CREATEUSER is "f", keyed by IDNUMBER and shown as rank plus name.
            // GETNAMERank opens a new connection and runs one query per person. With no such
            // people the combo is left untouched.
            List<PERSONAL> persons = (from sel in connection.PERSONALs.Where(sel => sel.CREATEUSER == "f")
                                  select sel).ToList<PERSONAL>();

            if (persons.Count != 0)
            {
                foreach (PERSONAL person in persons)
                {
                    myDicUser[person.IDNUMBER.ToString()] = GETNAMERank(person.RANK_ID.ToString()) + " " + person.NAME + "   " + person.LASTNAME;
                }
                comboBox.DataSource = new BindingSource(myDicUser, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";

                // After binding, an empty RadComboBoxItem goes in at index 0 and is selected. It
                // fills the role the id-0 placeholder plays in the other binders.
                RadComboBoxItem re = new RadComboBoxItem();
                comboBox.Items.Insert(0, re);
                comboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Writes to the database before reading. MARK rows with an empty or "0" SELECTIONYEAR get
        /// the current Gregorian year and are saved, so opening this list changes stored data. It
        /// then lists each distinct year plus 543, so 2000 becomes "2543". With no MARK rows, the
        /// current Buddhist Era year is the only entry.
        /// </summary>
        public static void getYearSELECT(MyConnection connection, RadComboBox comboBox)
        {
            //กำหนดปีให้มาจากปีปัจจุบัน
            List<MARK> markData = (from sel in connection.MARKs.Where(sel => sel.SELECTIONYEAR.ToString().Length == 0 || sel.SELECTIONYEAR.ToString() == "0")
                                   select sel).ToList();
            if (markData != null && markData.Count > 0)
            {
                string yearDATA = DateTime.Now.Year.ToString();

                foreach (MARK mark in markData)
                {
                    mark.SELECTIONYEAR = yearDATA;

                }
                connection.SaveChanges();
            }

            // SELECTIONYEAR is text, so the ordering is by string, which sorts four-digit years
            // correctly. A stored year that is not an integer makes int.Parse below throw.
            var selection = (from sel in connection.MARKs
                             group sel by sel.SELECTIONYEAR
                                    into g
                                    select new { SELECTIONYEAR = g.Key }
                                        ).OrderBy(f => f.SELECTIONYEAR).ToList();



            Dictionary<string, string> myDicUser = new Dictionary<string, string>();
            if (selection.Count() == 0)
            {
                string nowYear = (DateTime.Now.Year + 543).ToString();
                myDicUser[nowYear] = nowYear;
            }
            else
            {
                foreach (var i in selection)
                {
                    string year = (int.Parse(i.SELECTIONYEAR) + 543).ToString();
                    myDicUser[year] = year;
                }

            }
            comboBox.DataSource = new BindingSource(myDicUser, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";

            RadComboBoxItem re = new RadComboBoxItem();
            comboBox.Items.Insert(0, re);
            comboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs the same MARK backfill as getYearSELECT, then takes its years from SELECTION_TEAMs
        /// instead, grouping on the year part of each SELECTIONYEAR date.
        /// </summary>
        public static void getTeamYearSELECT(MyConnection connection, RadComboBox comboBox)
        {
            List<MARK> markData = (from sel in connection.MARKs.Where(sel => sel.SELECTIONYEAR.ToString().Length == 0 || sel.SELECTIONYEAR.ToString() == "0")
                                   select sel).ToList();
            if (markData != null && markData.Count > 0)
            {
                string yearDATA = DateTime.Now.Year.ToString();

                foreach (MARK mark in markData)
                {
                    mark.SELECTIONYEAR = yearDATA;

                }
                connection.SaveChanges();
            }

            var selection = (from sel in connection.SELECTION_TEAMs
                             group sel by sel.SELECTIONYEAR.Value.Year
                                    into g
                                    select new { SELECTIONYEAR = g.Key }
                                        ).OrderBy(f => f.SELECTIONYEAR).ToList();



            Dictionary<string, string> myDicUser = new Dictionary<string, string>();
            if (selection.Count() == 0)
            {
                string nowYear = (DateTime.Now.Year + 543).ToString();
                myDicUser[nowYear] = nowYear;
            }
            else
            {
                foreach (var i in selection)
                {
                    string year = (i.SELECTIONYEAR + 543).ToString();
                    myDicUser[year] = year;
                }

            }
            comboBox.DataSource = new BindingSource(myDicUser, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";

            RadComboBoxItem re = new RadComboBoxItem();
            comboBox.Items.Insert(0, re);
            comboBox.SelectedIndex = 0;
        }
        public static void getYearResult(MyConnection connection, RadComboBox comboBox)
        {
            //หาปี จากข้อมูล.. ตั้งแต่เก่าสุด จนไปถึง ใหม่สุด
            Dictionary<string, string> myDicUser = new Dictionary<string, string>();

            // Loads the birth year of every registration into memory and sorts it ascending; each
            // year is then shifted by 543.
            var selection = connection.REGISTRATIONs.Select(sel => sel.BIRTHDATE.Value.Year).ToList()
                                .OrderBy(f => f);

            if (selection != null)
            {
                foreach (int i in selection.ToList())
                {
                    // Both branches write the same key and value, so a repeated year only
                    // overwrites its own entry. Births in 1998, 1998 and 2000 therefore give the
                    // keys "2541" and "2543".
                    if (myDicUser.Count == 0)
                    {
                        myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                    }
                    else if (myDicUser.Count > 0)
                    {
                        for (int index = 1; index <= myDicUser.Count; index++)
                        {
                            if (i.ToString() != myDicUser.Keys.ToString())
                            {
                                myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                            }
                        }
                    }
                }
            }
            comboBox.DataSource = new BindingSource(myDicUser, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";

            RadComboBoxItem re = new RadComboBoxItem();
            comboBox.Items.Insert(0, re);
            comboBox.SelectedIndex = 0;
        }
        public static void getYearResultRegis(MyConnection connection, RadComboBox comboBox)
        {
            //หาปี จากข้อมูล.. ตั้งแต่เก่าสุด จนไปถึง ใหม่สุด
            Dictionary<string, string> myDicUser = new Dictionary<string, string>();

            // Same listing as getYearResult, but over the year of REPORTTODATETIME, leaving out
            // registrations without one.
            var selection = connection.REGISTRATIONs.Where(sel => sel.REPORTTODATETIME.Value != null).Select(sel => sel.REPORTTODATETIME.Value.Year).ToList()
                             .OrderBy(f => f);

            if (selection != null)
            {
                foreach (int i in selection.ToList())
                {
                    if (myDicUser.Count == 0)
                    {
                        myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                    }
                    else if (myDicUser.Count > 0)
                    {
                        for (int index = 1; index <= myDicUser.Count; index++)
                        {
                            if (i.ToString() != myDicUser.Keys.ToString())
                            {
                                myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                            }
                        }
                    }
                }
            }
            comboBox.DataSource = new BindingSource(myDicUser, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";

            RadComboBoxItem re = new RadComboBoxItem();
            comboBox.Items.Insert(0, re);
            comboBox.SelectedIndex = 0;
        }
        public static void getYearResultSD44SD1(MyConnection connection, RadComboBox comboBox)
        {
            //หาปี จากข้อมูล.. ตั้งแต่เก่าสุด จนไปถึง ใหม่สุด
            Dictionary<string, string> myDicUser = new Dictionary<string, string>();

            // Only registrations that have an SD1 row count, where REGISTRATIONID equals
            // IDENTIFICATIONNUMBER. A registration with several SD1 rows adds its birth year
            // several times, and the dictionary folds these into one entry.
            var selection = connection.REGISTRATIONs.Join(connection.SD1, sel => sel.IDENTIFICATIONNUMBER, sd1 => sd1.REGISTRATIONID, (sel, sd1) => sel.BIRTHDATE.Value.Year).ToList()
                             .OrderBy(f => f);
            if (selection.Count() == 0)
            {
                // With no rows the combo is unbound and gets no blank item.
                comboBox.DataSource = null;
            }
            else
            {
                if (selection != null)
                {
                    foreach (int i in selection.ToList())
                    {
                        if (myDicUser.Count == 0)
                        {
                            myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                        }
                        else if (myDicUser.Count > 0)
                        {
                            for (int index = 1; index <= myDicUser.Count; index++)
                            {
                                if (i.ToString() != myDicUser.Keys.ToString())
                                {
                                    myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                                }
                            }
                        }
                    }
                }
                comboBox.DataSource = new BindingSource(myDicUser, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";

                RadComboBoxItem re = new RadComboBoxItem();
                comboBox.Items.Insert(0, re);
                comboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Years come from the CREATEDATE of EXCEPTIONSD9 rows, shifted by 543 and folded to one
        /// entry each.
        /// </summary>
        public static void getYearSD9(MyConnection connection, RadComboBox comboBox)
        {
            //หาปี จากข้อมูล.. ตั้งแต่เก่าสุด จนไปถึง ใหม่สุด
            Dictionary<string, string> myDicUser = new Dictionary<string, string>();

            // Unlike the other year lists, no blank item is inserted here, so the oldest year
            // starts selected. With no rows the list stays unbound (an empty binding throws
            // under Mono).
            var selection = connection.EXCEPTIONSD9.Select(sel => sel.CREATEDATE.Value.Year).ToList()
                             .OrderBy(f => f);

            if (selection.Any())
            {
                foreach (int i in selection.ToList())
                {
                    if (myDicUser.Count == 0)
                    {
                        myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                    }
                    else if (myDicUser.Count > 0)
                    {
                        for (int index = 1; index <= myDicUser.Count; index++)
                        {
                            if (i.ToString() != myDicUser.Keys.ToString())
                            {
                                myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                            }
                        }
                    }
                }
                comboBox.DataSource = new BindingSource(myDicUser, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";

            }
        }
        public static void getYearSelectionPlace(MyConnection connection, RadComboBox comboBox)
        {
            //หาปี จากข้อมูล.. ตั้งแต่เก่าสุด จนไปถึง ใหม่สุด
            Dictionary<string, string> myDicUser = new Dictionary<string, string>();

            // Lists the years of SELECTIONDATa.DATETIME plus 543, with no blank item; an empty
            // table binds an empty list.
            var selection = connection.SELECTIONDATa.Select(sel => sel.DATETIME.Value.Year).ToList()
                             .OrderBy(f => f);

            if (selection != null)
            {
                foreach (int i in selection.ToList())
                {
                    if (myDicUser.Count == 0)
                    {
                        myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                    }
                    else if (myDicUser.Count > 0)
                    {
                        for (int index = 1; index <= myDicUser.Count; index++)
                        {
                            if (i.ToString() != myDicUser.Keys.ToString())
                            {
                                myDicUser[(int.Parse(i.ToString()) + 543).ToString()] = (int.Parse(i.ToString()) + 543).ToString();
                            }
                        }
                    }
                }
                comboBox.DataSource = new BindingSource(myDicUser, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";

            }
        }
        public static void GetUnit(MyConnection connection, RadComboBox comboBox)
        {
            // All units shown by UNITNAME, in query order.
            List<UNIT> units = (from unit in connection.UNITs
                                   select unit).ToList<UNIT>();

            if (units.Count > 0)
            {
                units.Insert(0, new UNIT { UNIT_ID = 0, UNITNAME = "" });
                comboBox.DataSource = units;
                comboBox.DisplayMember = "UNITNAME";
                comboBox.ValueMember = "UNIT_ID";
            }
        }
        //comboBox ตำแหน่ง
        public static void GetPosition_(MyConnection connection, RadComboBox comboBox)
        {
            List<POSITION> position;
            string ass = "0";
            // The position group follows the province stored in bindCombobox.Start_Province:
            // exactly 10 selects group "1", and any other value, or null, selects "0".
            Nullable<long> provinceId = bindCombobox.Start_Province;
            if (provinceId == 10 && provinceId != null)
            {
                ass = "1";
            }
            else
            {
                ass = "0";
            }
            position = (from pos in connection.POSITIONs.Where(pos => pos.POSITION_GROUP == ass)
                            select pos).ToList();
            if (position.Count > 0)
            {
                position.Insert(0, new POSITION { POSITION_ID = 0, POSITION_NAME = "" });
                comboBox.DataSource = position;
                comboBox.DisplayMember = "POSITION_NAME";
                comboBox.ValueMember = "POSITION_ID";
            }

        }
        public static void GetPosition_2(MyConnection connection, RadComboBox comboBox)
        {
            // All positions regardless of group, unlike GetPosition_.
            List<POSITION> positions = (from pos in connection.POSITIONs
                                  select pos).ToList<POSITION>();

            if (positions.Count > 0)
            {
                positions.Insert(0, new POSITION { POSITION_ID = 0, POSITION_NAME = "" });
                comboBox.DataSource = positions;
                comboBox.DisplayMember = "POSITION_NAME";
                comboBox.ValueMember = "POSITION_ID";
            }

        }
        public static void GetSalutationF_(MyConnection connection, RadComboBox comboBox)
        {
            // Offers the single rank row with RANK_ID 98 after the placeholder; GetSalutationM_
            // does the same for 96.
            List<RANK> salutations = (from Salutation in connection.RANKs.Where(Salutation => Salutation.RANK_ID == 98)
                                     select Salutation).ToList<RANK>();

            if (salutations.Count > 0)
            {
                salutations.Insert(0, new RANK { RANK_ID = 0, RANK_NAME = "" });
                comboBox.DataSource = salutations;
                comboBox.DisplayMember = "RANK_NAME";
                comboBox.ValueMember = "RANK_ID";
            }

        }
        public static void GetSalutationM_(MyConnection connection, RadComboBox comboBox)
        {
            List<RANK> salutations = (from Salutation in connection.RANKs.Where(Salutation => Salutation.RANK_ID == 96)
                                     select Salutation).ToList<RANK>();

            if (salutations.Count > 0)
            {
                salutations.Insert(0, new RANK { RANK_ID = 0, RANK_NAME = "" });
                comboBox.DataSource = salutations;
                comboBox.DisplayMember = "RANK_NAME";
                comboBox.ValueMember = "RANK_ID";
            }

        }
        public static void GetSalutationF(MyConnection connection, RadComboBox comboBox)
        {
            // Offers only SALUTATION_ID 1; GetSalutationM offers ids 2 and 3.
            List<SALUTATION> salutations = (from Salutation in connection.SALUTATIONs.Where(Salutation => Salutation.SALUTATION_ID == 1)
                                           select Salutation).ToList<SALUTATION>();

            if (salutations.Count > 0)
            {
                salutations.Insert(0, new SALUTATION { SALUTATION_ID = 0, SALUTATION_NAME = "" });
                comboBox.DataSource = salutations;
                comboBox.DisplayMember = "SALUTATION_NAME";
                comboBox.ValueMember = "SALUTATION_ID";
            }
        }
        public static void GetSalutationFM(MyConnection connection, RadComboBox comboBox)
        {

            // All ranks shown by full RANK_NAME, unlike getRank2, which shows short names.
            List<RANK> salutations = (from Salutation in connection.RANKs
                                     select Salutation).ToList<RANK>();

            if (salutations.Count > 0)
            {
                salutations.Insert(0, new RANK { RANK_ID = 0, RANK_NAME = "" });
                comboBox.DataSource = salutations;
                comboBox.DisplayMember = "RANK_NAME";
                comboBox.ValueMember = "RANK_ID";
            }

        }
        public static void GetSalutationM(MyConnection connection, RadComboBox comboBox)
        {
            List<SALUTATION> salutations = (from Salutation in connection.SALUTATIONs.Where(Salutation => Salutation.SALUTATION_ID == 2 || Salutation.SALUTATION_ID == 3)
                                           select Salutation).ToList<SALUTATION>();

            if (salutations.Count > 0)
            {
                salutations.Insert(0, new SALUTATION { SALUTATION_ID = 0, SALUTATION_NAME = "" });
                comboBox.DataSource = salutations;
                comboBox.DisplayMember = "SALUTATION_NAME";
                comboBox.ValueMember = "SALUTATION_ID";
            }
        }
        public static void GetSalutation(MyConnection connection, RadComboBox comboBox)
        {
            // All salutations, in query order, after the placeholder.
            List<SALUTATION> salutations = (from Salutation in connection.SALUTATIONs
                                           select Salutation).ToList<SALUTATION>();

            if (salutations.Count > 0)
            {
                salutations.Insert(0, new SALUTATION { SALUTATION_ID = 0, SALUTATION_NAME = "" });
                comboBox.DataSource = salutations;
                comboBox.DisplayMember = "SALUTATION_NAME";
                comboBox.ValueMember = "SALUTATION_ID";
            }

        }
        public static void GetReligion(MyConnection connection, RadComboBox comboBox)
        {
            List<RELIGION> Religion = (from religion in connection.RELIGIONs.OrderBy(religion => religion.RELIGIONNAME)
                                       select religion).ToList<RELIGION>();

            if (Religion.Count > 0)
            {
                Religion.Insert(0, new RELIGION { RELIGIONCD = 0, RELIGIONNAME = "" });
                comboBox.DataSource = Religion;
                comboBox.DisplayMember = "RELIGIONNAME";
                comboBox.ValueMember = "RELIGIONCD";

                // Index 1 preselects the first real religion in name order, skipping the blank
                // placeholder.
                comboBox.SelectedIndex = 1;
            }

        }
        public static string GetReligion2(string Religions)
        {
            string religionName;
            MyConnection connection = new MyConnection();
            // RELIGIONCD is compared as text; the name comes back, or null.
            religionName = (from Religion in connection.RELIGIONs where Religion.RELIGIONCD.ToString() == Religions select Religion.RELIGIONNAME).FirstOrDefault();
            return religionName;
        }
        public static string GetNation(string Religions)
        {
            string nationalityName;
            MyConnection connection = new MyConnection();
            // Matches NATIONALITIES by ID text and returns NATIONALITY_NAME.
            nationalityName = (from Religion in connection.NATIONALITies where Religion.ID.ToString() == Religions select Religion.NATIONALITY_NAME).FirstOrDefault();
            return nationalityName;
        }
        public static void GetGraduate(MyConnection connection, RadComboBox comboBox)
        {
            // Graduate levels sorted by name, keyed by GRADUATECD.
            List<GRADUATE> Grade = (from grade in connection.GRADUATEs.OrderBy(grade => grade.GRADUATENAME)
                                    select grade).ToList<GRADUATE>();

            if (Grade.Count > 0)
            {
                Grade.Insert(0, new GRADUATE { GRADUATECD = 0, GRADUATENAME = "" });
                comboBox.DataSource = Grade;
                comboBox.DisplayMember = "GRADUATENAME";
                comboBox.ValueMember = "GRADUATECD";
            }
        }
        public static string GetGraduate2(string Graduates)
        {
            return Graduates;
        }
        public static void GetSkill(MyConnection connection, RadComboBox comboBox)
        {
            // Skills sorted by name, keyed by ID.
            List<SKILL> Skill = (from skill in connection.SKILLs.OrderBy(skill => skill.SKILL_NAME)
                                 select skill).ToList<SKILL>();

            if (Skill.Count > 0)
            {
                Skill.Insert(0, new SKILL { ID = 0, SKILL_NAME = "" });
                comboBox.DataSource = Skill;
                comboBox.DisplayMember = "SKILL_NAME";
                comboBox.ValueMember = "ID";
            }
        }
        public static void GetNationality(MyConnection connection, RadComboBox comboBox)
        {
            List<NATIONALITY> Nationality = (from Nat in connection.NATIONALITies.OrderBy(Nat => Nat.NATIONALITY_NAME)
                                             select Nat).ToList<NATIONALITY>();

            if (Nationality.Count > 0)
            {
                Nationality.Insert(0, new NATIONALITY { ID = 0, NATIONALITY_NAME = "" });
                comboBox.DataSource = Nationality;
                comboBox.DisplayMember = "NATIONALITY_NAME";
                comboBox.ValueMember = "ID";

                // As in GetReligion, index 1 preselects the first real nationality by name instead
                // of the blank.
                comboBox.SelectedIndex = 1;
            }

        }
        public static void GetOccupation(MyConnection connection, RadComboBox comboBox)
        {
            // Occupations sorted by name, keyed by ID.
            List<OCCUPATION> Occupation = (from occu in connection.OCCUPATIONs.OrderBy(occu => occu.OCCUPATION_NAME)
                                           select occu).ToList<OCCUPATION>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new OCCUPATION { ID = 0, OCCUPATION_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "OCCUPATION_NAME";
                comboBox.ValueMember = "ID";
            }
        }
        public static void GetScar(MyConnection connection, RadComboBox comboBox)
        {
            // Scar types sorted by SCARNAME, keyed by SCARCD.
            List<SCAR> scars = (from scar in connection.SCARs.OrderBy(scar => scar.SCARNAME)
                               select scar).ToList<SCAR>();

            if (scars.Count > 0)
            {
                scars.Insert(0, new SCAR { SCARCD = 0, SCARNAME = "" });
                comboBox.DataSource = scars;
                comboBox.DisplayMember = "SCARNAME";
                comboBox.ValueMember = "SCARCD";
            }
        }
        public static string GetScar2(string Scars)
        {
            return Scars;
        }
        public static void G_Amphur(MyConnection connection, RadComboBox comboBox)
        {
            // Every amphur in every province, sorted by name; the GetAmpho overloads restrict the
            // list to one province.
            List<AMPHUR> Occupation = (from amphu in connection.AMPHURs.OrderBy(amphu => amphu.AMPHUR_NAME)
                                       select amphu).ToList<AMPHUR>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new AMPHUR { AMPHUR_ID = 0, AMPHUR_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "AMPHUR_NAME";
                comboBox.ValueMember = "AMPHUR_ID";
            }

        }
        //tambon
        public static void G_District(MyConnection connection, RadComboBox comboBox)
        {
            // Every sub-district nationwide, sorted by name; GetTambon restricts the list to one
            // amphur.
            List<DISTRICT> Occupation = (from G_District in connection.DISTRICTs.OrderBy(G_District => G_District.DISTRIC_NAME)
                                         select G_District).ToList<DISTRICT>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new DISTRICT { DISTRIC_ID = 0, DISTRIC_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "DISTRIC_NAME";
                comboBox.ValueMember = "DISTRIC_ID";
            }

        }
        public static void G_Road(MyConnection connection, RadComboBox comboBox)
        {
            // Every road sorted by name; G_Road2 keeps only rows with one exact name.
            List<ROAD> Occupation = (from G_Road in connection.ROADs.OrderBy(G_Road => G_Road.ROAD_NAME)
                                     select G_Road).ToList<ROAD>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new ROAD { ROAD_ID = 0, ROAD_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "ROAD_NAME";
                comboBox.ValueMember = "ROAD_ID";
            }
        }
        public static void GetM13(MyConnection connection, RadComboBox comboBox)
        {

        }
        #region G_LOV
        public static void G_Road2(MyConnection connection, RadComboBox comboBox, string road)
        {
            // Exact name match, so several roads sharing a name all appear, each with its own
            // ROAD_ID.
            List<ROAD> Occupation = (from G_Road in connection.ROADs.Where(G_Road => G_Road.ROAD_NAME == road).OrderBy(G_Road => G_Road.ROAD_NAME)
                                     select G_Road).ToList<ROAD>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new ROAD { ROAD_ID = 0, ROAD_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "ROAD_NAME";
                comboBox.ValueMember = "ROAD_ID";
            }

        }
        public static void GetAmpho(MyConnection connection, RadComboBox comboBox, string provinceName)
        {
            // Child list for a province chosen by name: joins AMPHURs to PROVINCEs on PROVINCE_CID
            // and keeps exact name matches, sorted by amphur name.
            List<AMPHUR> Occupation = (from ampho in connection.AMPHURs
                                       join changwat in connection.PROVINCEs on ampho.PROVINCE_CID equals changwat.PROVINCE_CID
                                       where changwat.PROVINCE_NAME == provinceName
                                       orderby ampho.AMPHUR_NAME
                                       select ampho).ToList<AMPHUR>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new AMPHUR { AMPHUR_ID = 0, AMPHUR_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "AMPHUR_NAME";
                comboBox.ValueMember = "AMPHUR_ID";
            }
        }
        public static void GetAmpho(MyConnection connection, RadComboBox comboBox, Nullable<long> provinceId)
        {
            // Same child list keyed by province id; the next overload fills a plain WinForms
            // ComboBox the same way.
            List<AMPHUR> Occupation = (from ampho in connection.AMPHURs
                                       join changwat in connection.PROVINCEs on ampho.PROVINCE_CID equals changwat.PROVINCE_CID
                                       where changwat.PROVINCE_CID == provinceId
                                       orderby ampho.AMPHUR_NAME
                                       select ampho).ToList<AMPHUR>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new AMPHUR { AMPHUR_ID = 0, AMPHUR_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "AMPHUR_NAME";
                comboBox.ValueMember = "AMPHUR_ID";
            }
        }
        public static void GetAmpho(MyConnection connection, System.Windows.Forms.ComboBox comboBox, Nullable<long> provinceId)
        {
            List<AMPHUR> Occupation = (from ampho in connection.AMPHURs
                                       join changwat in connection.PROVINCEs on ampho.PROVINCE_CID equals changwat.PROVINCE_CID
                                       where changwat.PROVINCE_CID == provinceId
                                       orderby ampho.AMPHUR_NAME
                                       select ampho).ToList<AMPHUR>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new AMPHUR { AMPHUR_ID = 0, AMPHUR_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "AMPHUR_NAME";
                comboBox.ValueMember = "AMPHUR_ID";
            }
        }
        public static void GetAmpho(MyConnection connection, RadComboBox comboBox, Nullable<long> provinceId, string flag)
        {
            // Loads the province's amphurs, keeps only the signed-in user's district
            // (Profiles.DistrictId), and left-joins UNITs on AMPHUR_ID. The amphur therefore
            // appears once per matching unit, or once when no unit matches.
            List<AMPHUR> Occupation = (from dist in (from ampho in connection.AMPHURs
                                                     join changwat in connection.PROVINCEs on ampho.PROVINCE_CID equals changwat.PROVINCE_CID
                                                     where changwat.PROVINCE_CID == provinceId
                                                     select ampho).ToList()
                                       join profile in connection.UNITs on dist.AMPHUR_ID equals profile.AMPHUR_ID into leftJoin
                                       where dist.AMPHUR_ID == Profiles.DistrictId
                                       from j in leftJoin.DefaultIfEmpty()
                                       orderby dist.AMPHUR_NAME
                                       select dist).ToList<AMPHUR>();
            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new AMPHUR { AMPHUR_ID = 0, AMPHUR_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "AMPHUR_NAME";
                comboBox.ValueMember = "AMPHUR_ID";
                // Index 1 preselects the user's own district.
                comboBox.SelectedIndex = 1;
            }
            else
            {
                // Fallback when the user's district is not in this province: the full province
                // list, bound without the SelectedIndex call.
                Occupation = (from ampho in connection.AMPHURs
                              join changwat in connection.PROVINCEs on ampho.PROVINCE_CID equals changwat.PROVINCE_CID
                              where changwat.PROVINCE_CID == provinceId
                              orderby ampho.AMPHUR_NAME
                              select ampho).ToList<AMPHUR>();
                if (Occupation.Count > 0)
                {
                    Occupation.Insert(0, new AMPHUR { AMPHUR_ID = 0, AMPHUR_NAME = "" });
                    comboBox.DataSource = Occupation;
                    comboBox.DisplayMember = "AMPHUR_NAME";
                    comboBox.ValueMember = "AMPHUR_ID";
                }
            }
        }
        //tambon
        public static void GetTambonList(MyConnection connection, System.Web.UI.WebControls.CheckBoxList comboBox, Nullable<long> AmphoId)
        {
        }

        public static void GetTambon(MyConnection connection, RadComboBox comboBox, Nullable<long> AmphoId)
        {
            // Sub-districts of one amphur, joined on AMPHUR_ID and sorted by name; the next
            // overload fills a WinForms ComboBox the same way.
            List<DISTRICT> Occupation = (from tambon in connection.DISTRICTs

                                         join ampho in connection.AMPHURs on tambon.AMPHUR_ID equals ampho.AMPHUR_ID
                                         where ampho.AMPHUR_ID == AmphoId
                                         orderby tambon.DISTRIC_NAME
                                         select tambon).ToList<DISTRICT>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new DISTRICT { DISTRIC_ID = 0, DISTRIC_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "DISTRIC_NAME";
                comboBox.ValueMember = "DISTRIC_ID";
            }
        }

        public static void GetTambon(MyConnection connection, System.Windows.Forms.ComboBox comboBox, Nullable<long> AmphoId)
        {
            List<DISTRICT> Occupation = (from tambon in connection.DISTRICTs

                                         join ampho in connection.AMPHURs on tambon.AMPHUR_ID equals ampho.AMPHUR_ID
                                         where ampho.AMPHUR_ID == AmphoId
                                         orderby tambon.DISTRIC_NAME
                                         select tambon).ToList<DISTRICT>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new DISTRICT { DISTRIC_ID = 0, DISTRIC_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "DISTRIC_NAME";
                comboBox.ValueMember = "DISTRIC_ID";
            }
        }
        public static void GetTambon(MyConnection connection, RadComboBox comboBox, string amphur)
        {
            // Matches the amphur by name, so amphurs that share a name in different provinces
            // contribute all their sub-districts to one list.
            List<DISTRICT> Occupation = (from tambon in connection.DISTRICTs
                                         join ampho in connection.AMPHURs on tambon.AMPHUR_ID equals ampho.AMPHUR_ID
                                         where ampho.AMPHUR_NAME == amphur
                                         orderby tambon.DISTRIC_NAME
                                         select tambon).ToList<DISTRICT>();

            if (Occupation.Count > 0)
            {
                Occupation.Insert(0, new DISTRICT { DISTRIC_ID = 0, DISTRIC_NAME = "" });
                comboBox.DataSource = Occupation;
                comboBox.DisplayMember = "DISTRIC_NAME";
                comboBox.ValueMember = "DISTRIC_ID";
            }
        }
        #endregion
        #region selectbox ให้เป็น id
        //============================== ดึงข้อมูล ตามหา ชื่ออำเภอ ==============================
        public static string GetValueByNameAmphur(string amphurs, int province)
        {
            // Turns an amphur name into its id text within one province. Contains lets a partial
            // name match, and when several rows match, whichever the query returns first wins. No
            // match gives the text of the id type's default. A null name throws at
            // amphurs.ToString().
            string amphurCode = (from amphur in new MyConnection().AMPHURs where amphur.AMPHUR_NAME.Contains(amphurs.ToString()) && amphur.PROVINCE_CID.ToString() == province.ToString() select amphur.AMPHUR_ID).FirstOrDefault().ToString();
            return amphurCode;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อตำบล ==============================
        public static string GetValueByNameDistrict(string districts, int amphur)
        {
            // Same partial-name search among the sub-districts of one amphur.
            string districtt = (from district in new MyConnection().DISTRICTs where district.DISTRIC_NAME.Contains(districts.ToString()) && district.AMPHUR_ID.ToString() == amphur.ToString() select district.DISTRIC_ID).FirstOrDefault().ToString();
            return districtt;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อจังหวัด ==============================
        public static string GetValueByNameProvince(string provinces)
        {
            // Partial-name search over provinces, with no narrowing, so a short fragment can match
            // more than one province.
            string prov = (from province in new MyConnection().PROVINCEs where province.PROVINCE_NAME.Contains(provinces.ToString()) select province.PROVINCE_CID).FirstOrDefault().ToString();
            return prov;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อถนน ==============================
        public static string GetValueByNameRoad(string roads)
        {
            string ROAD;
            // Partial-name search over roads, returning the first matching ROAD_ID as text.
            ROAD = (from road in new MyConnection().ROADs where road.ROAD_NAME.Contains(roads.ToString()) select road.ROAD_ID).FirstOrDefault().ToString();
            return ROAD;
        }
        //SD1
        public static string GetValueByNamePlace(string plc,string amphurs)
        {
            string plcData;
            // Partial-name sub-district search like GetValueByNameDistrict, but amphurs arrives as
            // text and long.Parse throws when it is not numeric.
            plcData = (from place in new MyConnection().DISTRICTs where place.DISTRIC_NAME.Contains(plc.ToString()) && place.AMPHUR_ID == long.Parse(amphurs) select place.DISTRIC_ID).FirstOrDefault().ToString();
            return plcData;
        }
        //============================== ดึงข้อมูล ตามหา ชื่อ เชื้อชาด ==============================
        public static string GetValueByNameNat(string nat)
        {
            string natId;
            // Partial-name search over nationalities, returning the first matching ID as text.
            natId = (from nat_ in new MyConnection().NATIONALITies where nat_.NATIONALITY_NAME.Contains(nat.ToString()) select nat_.ID).FirstOrDefault().ToString();
            return natId;
        }
        #endregion
        #endregion
        #endregion
        #region verify idname
        /// <summary>
        /// Checks the 13-digit ID checksum. The first 12 digits are weighted 13 down to 2 and
        /// summed; the check digit is 11 minus (sum mod 11), less 10 when above 9. Trace
        /// "1234567890121": sum 352, 352 % 11 = 0, 11 - 0 = 11, which becomes 1 and matches the
        /// last digit, so it is valid. A non-digit character makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public static bool IsValidIdCardNumber(string idCardNo)
        {
            if (idCardNo.Length != 13)
                return false;
            int sum = 0;
            for (int i = 0; i < idCardNo.Length - 1; i++)
            {
                int Wi = System.Convert.ToInt32(idCardNo.Substring(i, 1));
                int WEach = 13 - i;
                sum = sum + (Wi * WEach);
            }
            int module = (sum % 11);
            int RevertNo = 11 - module;
            if (RevertNo > 9)
                RevertNo = RevertNo - 10;
            // Substring(12) is the thirteenth character, the check digit.
            int Xn = System.Convert.ToInt32(idCardNo.Substring(12));
            if (RevertNo == Xn)
                return true;
            else
                return false;
        }
        #endregion
        #region Format ID
        /// <summary>
        /// Splits 13 digits into the 1-4-5-2-1 grouping with dashes: "1234567890123" becomes
        /// "1-2345-67890-12-3", which backIdPadding turns back. Input shorter than 13 characters
        /// throws.
        /// </summary>
        public static string format_id(string tx)
        {
            string id = string.Empty;
            string x = tx.Substring(0, 1);
            string ss = tx.Substring(1, 4);
            string ss2 = tx.Substring(5, 5);
            string ss3 = tx.Substring(10, 2);
            string ss4 = tx.Substring(12, 1);
            id = x + "-" + ss + "-" + ss2 + "-" + ss3 + "-" + ss4;
            return id;
        }
        #endregion
        #region  ท่าน/ผู้บังคับกอง + อำเภอ
        public static string f_AmphorKat(string txx)
        {
            // The heading comes from the signed-in user's district name via Profiles.DistrictId.
            // Names not starting with the three-character prefix "เขต" get the amphur word and a
            // space in front; others come back unchanged. A name under three characters throws in
            // Substring.
            string amphur = GetDistrict(Profiles.DistrictId.ToString());
            string msg;
            if (amphur.Substring(0, 3) != "เขต")
            {
                amphur = "อำเภอ " + amphur;
                msg = amphur;
            }
            else
            {
                msg = amphur;
            }
            return msg;
        }
        public static string f_province(string txx)
        {
            string province = txx;
            string msgP;
            // Every province name except "กรุงเทพมหานคร" gets the province word prefixed with no
            // space between them.
            if (txx != "กรุงเทพมหานคร")
            {
                msgP = "จังหวัด" + province;
            }
            else
            {
                msgP = province;
            }
            return msgP;
        }

        /// <summary>
        /// Strips the three-character "เขต" prefix when present and otherwise keeps the text as it
        /// is. The result is stored in the static user field, which is what the method returns.
        /// </summary>
        public static string f_noKat(string txx)
        {
            string msg = txx;
            if (txx != null)
            {
                if (msg.Substring(0, 3) != "เขต")
                {
                    user = msg;
                }
                else
                {
                    string announcer = msg.Substring(0, 3);
                    user = msg.Substring(announcer.Length);
                }
            }
            
            return user;
        }
        /// <summary>
        /// Same prefix test as f_AmphorKat but on the argument, with no space after the added word.
        /// Text under three characters throws.
        /// </summary>
        public static string f_Kat(string txx)
        {
            string kat = txx;
            string msg2;
            if (kat.Substring(0, 3) != "เขต")
            {
                msg2 = "อำเภอ" + kat;
            }
            else
            {
                msg2 = kat;
            }
            return msg2;
        }

        /// <summary>
        /// Prefix choice depends on the same three-character test: one office wording for amphur
        /// names and another, without a space, for names starting with "เขต".
        /// </summary>
        public static string f_location(string txx)
        {
            string lo = txx;
            string msg3;
            if (lo.Substring(0, 3) != "เขต")
            {
                lo = "ที่ว่าการอำเภอ " + lo;
                msg3 = lo;
            }
            else
            {
                msg3 = "สำนักงาน" + lo;
            }
            return msg3;
        }
        /// <summary>
        /// Same test as f_location, choosing between two official titles to put in front of the
        /// name.
        /// </summary>
        public static string f_people(string people)
        {
            string peo = people;
            string msgpeople;
            if (peo.Substring(0, 3) != "เขต")
            {
                msgpeople = "นายอำเภอ " + peo;
            }
            else
            {
                msgpeople = "ผู้อำนวยการ" + peo;
            }
            return msgpeople;
        }
        #endregion
        #region Obj2Ctl
        /// <summary>
        /// Matches exact runtime types only, so a subclass of these four controls, or any other
        /// type, leaves ctl unchanged.
        /// </summary>
        public static void Obj2Ctl(ref System.Windows.Forms.Control ctl, object obj)
        {
            if (obj.GetType() == typeof(System.Windows.Forms.TextBox))
                ctl = (System.Windows.Forms.TextBox)obj;
            else if (obj.GetType() == typeof(System.Windows.Forms.ComboBox))
                ctl = (System.Windows.Forms.ComboBox)obj;
            else if (obj.GetType() == typeof(RadComboBox))
                ctl = (RadComboBox)obj;
            else if (obj.GetType() == typeof(RadTextBox))
                ctl = (RadTextBox)obj;
        }
        #endregion
        #region SelectControl
        //ใช้สำหรับแสดงสถานะข้อความ
        public static void SetCtrlBgColor(object obj, Color clr)
        {
            // For any object Obj2Ctl does not recognise, ctl stays null and the next line throws
            // NullReferenceException.
            System.Windows.Forms.Control ctl = null;
            General.Common.Obj2Ctl(ref ctl, obj);
            ctl.BackColor = clr;
        }
        //ให้แสดงข้อมูลใน combobox
        public static void ShowDropdown(System.Windows.Forms.ComboBox cb)
        {
            // Focus first so the list opens on the active control.
            cb.Focus();
            cb.DroppedDown = true;
        }
        //ค้นหา control ระดับล่างทั้งหมด
        public static void GetAllControl(System.Windows.Forms.Control c, System.Collections.Generic.List<System.Windows.Forms.Control> list)
        {
            // Walks the tree depth-first, adding each control before its children. The list is
            // only appended to, so the caller passes it in empty.
            foreach (System.Windows.Forms.Control ctrl in c.Controls)
            {
                list.Add(ctrl);
                if (ctrl.Controls.Count > 0)
                    GetAllControl(ctrl, list);
            }
        }
        //ค้นหา text ระดับล่างลงท้งหมดและเคลียร์ค่า
        public static void ClearAllControlValue(System.Windows.Forms.Control c, System.Windows.Forms.Control ctrlException = null)
        {
            // Resets every control below c, recursing into containers. Text boxes are emptied,
            // combos go to index 0 (the blank placeholder the binders here put first), date
            // pickers go to the current time, and controls are re-enabled unless their Tag is
            // "OFF".
            foreach (System.Windows.Forms.Control ctrl in c.Controls)
            {
                // The recursion sits inside this test, so the excluded control and all of its
                // children are left as they are.
                if (ctrlException == null || (ctrlException != null && ctrl != ctrlException))
                {
                    if (ctrl.GetType() == typeof(System.Windows.Forms.TextBox))
                    {
                        System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)ctrl;
                        txt.Text = "";
                    }
                    else if (ctrl.GetType() == typeof(RadTextBox))
                    {
                        RadTextBox txt = (RadTextBox)ctrl;
                        txt.Text = "";
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.MaskedTextBox))
                    {
                        System.Windows.Forms.MaskedTextBox txt = (System.Windows.Forms.MaskedTextBox)ctrl;
                        txt.Text = "";
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.ComboBox))
                    {
                        System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)ctrl;
                        if (combo.Items.Count > 0)
                            combo.SelectedIndex = 0;
                        combo.Enabled = true;
                    }
                    else if (ctrl.GetType() == typeof(RadComboBox))
                    {
                        RadComboBox combo = (RadComboBox)ctrl;
                        // Clearing Text first also empties a RadComboBox that has no items.
                        combo.Text = null;
                        if (combo.Items.Count > 0)
                        {
                            combo.SelectedIndex = 0;
                        }
                        combo.Enabled = true;
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.DateTimePicker))
                    {
                        System.Windows.Forms.DateTimePicker combo = (System.Windows.Forms.DateTimePicker)ctrl;
                        // The date picker has no empty state, so it is reset to the current
                        // moment.
                        combo.Value = DateTime.Now;
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.Button))
                    {
                        if (ctrl.Tag == null || ctrl.Tag.ToString() != "OFF")
                            ctrl.Enabled = true;
                        
                    }
                    else if (ctrl.GetType() == typeof(RadButton))
                    {
                        if (ctrl.Tag == null || ctrl.Tag.ToString() != "OFF")
                            ctrl.Enabled = true;
                    }
                    // Tag "OFF" is the only way to keep a control disabled; it does not undo the
                    // Enabled = true already set above for combo boxes.
                    if (ctrl.Tag != null)
                    {
                        if (ctrl.Tag.ToString() != "OFF")
                        {
                            ctrl.Enabled = true;
                        }
                    }
                    else
                    {
                        ctrl.Enabled = true;
                    }

                    if (ctrl.Controls.Count > 0)
                        ClearAllControlValue(ctrl, ctrlException);
                }
            }
        }
        #endregion
        #region setIP
        /// <summary>
        /// Applies one static configuration to every IP-enabled adapter through the WMI class
        /// Win32_NetworkAdapterConfiguration. EnableStatic sets the given addresses and masks,
        /// which pair by position, and SetGateways sets the gateways at metric 1. Errors are caught
        /// per adapter, so the loop goes on, and each adapter shows its own message box.
        /// </summary>
        public static void setIP(string[] IPAddress, string[] SubnetMask, string[] Gateway)
        {
            // Set IP for localhost
            ManagementClass CurrentManagementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection ManagementObjectCollection = CurrentManagementClass.GetInstances();

            foreach (ManagementObject CurrentManagementObject in ManagementObjectCollection)
            {
                if ((bool)CurrentManagementObject["IPEnabled"])
                {
                    try
                    {
                        ManagementBaseObject NewManagementBaseObject = null;
                        ManagementBaseObject SetGateways = null;

                        // Get the new IP -> CurrentManagementObject
                        NewManagementBaseObject = CurrentManagementObject.GetMethodParameters("EnableStatic");
                        SetGateways = CurrentManagementObject.GetMethodParameters("SetGateways");

                        // Gateway -> GatewayCostMetric -> CurrentManagementObject
                        SetGateways["DefaultIPGateway"] = Gateway;
                        SetGateways["GatewayCostMetric"] = new int[] { 1 };

                        // GetValue -> IPAddress , SubnetMask
                        string[] IP = (string[])CurrentManagementObject["IPAddress"];
                        string[] SM = (string[])CurrentManagementObject["IPSubnet"];
                        // Reading IP[0] before the change needs the adapter to report an address
                        // already; a missing one throws inside the try and shows the failure
                        // message.
                        Console.WriteLine("[BF] IP:" + IP[0].ToString() + ", SM:" + SM[0].ToString().ToString());

                        //  IP, Mask -> CurrentManagementObject
                        NewManagementBaseObject["IPAddress"] = IPAddress;
                        NewManagementBaseObject["SubnetMask"] = SubnetMask;

                        // EnableStatic: IP, Mask
                        // SetGateways: Gateway , GatewayCostMetric
                        CurrentManagementObject.InvokeMethod("EnableStatic", NewManagementBaseObject, null);
                        CurrentManagementObject.InvokeMethod("SetGateways", SetGateways, null);


                        // Reads back the parameter object just passed in, so this prints the
                        // requested values, not the adapter's state after the call.
                        string[] IP2 = (string[])NewManagementBaseObject["IPAddress"];
                        string[] SM2 = (string[])NewManagementBaseObject["SubnetMask"];
                        Console.WriteLine("[FT] IP:" + IP2[0].ToString() + ", SM:" + SM2[0].ToString().ToString());
                        MessageBox.Show("Updated IPAddress, SubnetMask and Default Gateway!");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Unable to Set IP : " + ex.Message);
                    }
                }
            }
        }
        #endregion
        #region Alert No Selection
        /// <summary>
        /// BirthYear holds the difference between registration year and birth year. Trace: born
        /// 2000, registered 2015, difference 15, giving 2021. Born 1990, registered 2015 in month
        /// 2, difference 25 and month before April, giving 2015; in month 6 it gives 2016. A
        /// difference of exactly 30 counts only before April; anything else gives 0.
        /// </summary>
        public static int getSelectionYear(DateTime BirthDate, DateTime RegistDate)
        {
            int year = BirthDate.Year;
            int BirthYear = RegistDate.Year - BirthDate.Year;
            int selectionYear = 0;
            if (BirthYear < 21)
            {
                selectionYear = year + 21;
            }
            else if (BirthYear >= 21 && BirthYear < 30)
            {
                selectionYear = RegistDate.Month < 4 ? RegistDate.Year : RegistDate.Year + 1;
            }
            else if (BirthYear == 30 && RegistDate.Month < 4)
            {
                selectionYear = RegistDate.Year;
            }
            else
            {
                selectionYear = 0;
            }
            return selectionYear;
        }
        #endregion

        public Common()
        {
        }
    }
}
