/*
 * Fills the main grid of the selection details form with the people selected in one census
 * district on one date, of the person type chosen in cboAccountType, and shows the stored photo
 * for a chosen ID card. BindGridMainAmphor2 first runs count2 or count depending on typeAcc. It
 * then joins selection and registration rows and adds mark, exception and sickness lookups to each
 * row. It hands out running call numbers according to the call mode and keeps the result in the
 * userList field, of which the grid shows the first seven entries. showImg reads the
 * selectedIdCardNo field set elsewhere on the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Sysaza.Client.WinApp.General;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using Telerik.WinControls.UI;
using AmiAgent;
using Telerik.WinControls.Data;

namespace Sysaza.Client.WinApp.Selection.Selection1
{
    public partial class FormSelection1Details : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Rebuilds userList from the database and binds its first page to GridMain. Any exception
        /// raised anywhere in the method is caught and reported only through a generic error
        /// dialog.
        /// </summary>
        private void BindGridMainAmphor2()
        {
            try
            {
                // Account types 1, 2 and 5 use count2 and every other value uses count; either
                // runs before the list is rebuilt.
                if(typeAcc == "1" || typeAcc == "2" || typeAcc=="5")
                {
                    count2();
                }
                else
                {
                    count();
                }
                
                MyConnection clientApp = new MyConnection();
                // The list is cleared before the combo check, so a selected value of "0" leaves
                // userList empty and the grid binding untouched.
                userList.Clear();
                exxType = cboAccountType.SelectedValue.ToString();

                if (exxType != "0")
                {
                   
                    // Rows are matched on identification number and filtered by dDistrict, by the
                    // date in dateP2 and by person type. A dateP2 that DateTime.Parse cannot read
                    // throws and ends in the error dialog. Ordering by SD16NO fixes the order in
                    // which call numbers are handed out.
                    var query = from ss in clientApp.SELECTIONs
                                join regist in clientApp.REGISTRATIONs
                                on ss.IDENTIFICATIONNUMBER equals regist.IDENTIFICATIONNUMBER
                                    where regist.CENSUSDISTRICT == dDistrict
                                        &&
                                        ss.SELECTIONDATE.Value == DateTime.Parse(dateP2)
                                        && ss.PERSONTYPE == exxType
                                    orderby ss.SD16NO
                                    select new
                                    {
                                        ss, regist
                                    };
                    // Brings the joined rows into memory, so the per-row lookups below run as
                    // separate queries while the loop iterates.
                    var selectionPagging = (from c in query.ToList()
                                            select c).ToList();
                    // no is the next call number to hand out. count is the 1-based position stored
                    // in IndexID, so the third row gets IndexID 3 whether or not it is numbered.
                    int no = 1;
                    int count = 0;
                    foreach (var item in selectionPagging)
                    {
                        count++;
                        Sysaza.Client.WinApp.General.SelectionAllClass user = new Sysaza.Client.WinApp.General.SelectionAllClass();
                        bool numbered = false;
                        // Exception record for this person, or null. It decides numbering in call
                        // mode 2 and the Size text for rows without SD43NO.
                        var exce = clientApp.EXCEPTIONALs.Where(ex => ex.IDENTIFICATIONNUMBER == item.ss.IDENTIFICATIONNUMBER).FirstOrDefault();
                        // SD16NO is cast to int, so a null value throws here.
                        user.runningID = (int)item.ss.SD16NO;
                        user.ID = item.ss.IDENTIFICATIONNUMBER.ToString();
                        user.FirstName = item.regist.FIRSTNAME + "  " + item.regist.LASTNAME;
                        user.PersonType = item.ss.PERSONTYPE;
                        user.IdCardNo = item.ss.CLASSIFY;
                        user.Size = item.ss.NOTED;
                        // BIRTHDATE.Value throws when the birth date is null, which aborts the
                        // whole binding.
                        user.BirthYear = item.regist.BIRTHDATE.Value.ToString("yyyy");
                        user.IndexID = count;
                        if (item.ss.SD43NO == null)
                        {
                            user.NOsd43 = "";
                        }
                        else
                        {
                            user.NOsd43 = item.ss.SD43NO.ToString();
                        }
                        // LastName shows the mark's DATEMARK formatted as "d MMMyy" when one
                        // exists. Otherwise it falls back to SELECTIONREMARK and stays unset when
                        // both are missing.
                        var mark = clientApp.MARKs
                                    .Where(ss => ss.IDENTIFICATION == item.ss.IDENTIFICATIONNUMBER)
                                   .FirstOrDefault();

                        if (mark == null)
                        {
                            if (item.ss.SELECTIONREMARK != null)
                            {
                                user.LastName = item.ss.SELECTIONREMARK;
                            }
                        }
                        else
                        {
                            if (mark.DATEMARK == null)
                            {
                                if (item.ss.SELECTIONREMARK != null)
                                {
                                    user.LastName = item.ss.SELECTIONREMARK;
                                }
                            }
                            else
                            {
                                user.LastName = mark.DATEMARK.Value.ToString("d MMMyy");
                            }
                        }



                        if (item.ss.NOTED == null)
                        {
                            user.Noted = "";
                        }
                        else
                        {
                            user.Noted = item.ss.NOTED;
                        }


                        // "Y" and "N" become fixed Thai attendance labels. Any other value leaves
                        // Flag unset.
                        string flag = item.ss.COMEFLAG.ToString();
                        switch (flag)
                        {
                            case null:
                                user.Flag = "";
                                break;
                            case "Y":
                                user.Flag = "มา";
                                break;
                            case "N":
                                user.Flag = "ขาด";
                                break;
                            default:
                                break;
                        }
                        // cheat copies CLASSIFY. For classification "1", Height takes ORTHER_SICK
                        // for person types 1 and 2 and a fixed Thai label for the rest. For other
                        // classifications ORTHER_SICK is used when present, else the disease name
                        // whose ID as text equals CLASSIFYOPINION, or null when none matches.
                        if (item.ss.CLASSIFY != null)
                        {
                            user.cheat = item.ss.CLASSIFY.ToString();
                            if (item.ss.CLASSIFY == "1")
                            {
                                if (item.ss.PERSONTYPE == "1" || item.ss.PERSONTYPE == "2")
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }
                                else
                                {
                                    user.Height = "สมบูรณ์ดี";
                                }
                            }
                            else
                            {
                                if (item.ss.ORTHER_SICK == null)
                                {
                                    var sta = from sta2 in clientApp.SELECTION_SICKs
                                              where sta2.ID.ToString() == item.ss.CLASSIFYOPINION
                                              select sta2.NAMEDISEASE;
                                    user.Height = sta.FirstOrDefault();

                                }
                                else
                                {
                                    user.Height = item.ss.ORTHER_SICK;
                                }
                            }

                        }
                        else
                        {
                            user.cheat = "";
                            user.Height = "";
                        }
                        // Mode "1" numbers only rows with CALLNAME 1. Mode "2" numbers rows that
                        // have no exception record and no MARKCHANGTYPEACC, unless the person both
                        // came and was called. Any other mode numbers every row. In mode "1",
                        // CALLNAME values 1, 0, 1 give call numbers 1 and 2 to the first and third
                        // rows.
                        if (call == "1")
                        {
                            if (item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                            {

                                user.Age = no;
                                no++;
                            }
                            else
                            {
                                // A row that is not called but has MARKCHANGTYPEACC set keeps the
                                // Age the new object starts with.
                                if (item.ss.MARKCHANGTYPEACC == null)
                                {
                                    user.Age = null;
                                }
                            }
                        }
                        else if (call == "2")
                        {
                            // This is checked first, so a person flagged as come 'Y' and called
                            // gets no number even when there is no exception record.
                            if (item.ss.COMEFLAG == 'Y' && item.ss.COMEFLAG != null && item.ss.CALLNAME == 1 && item.ss.CALLNAME != null)
                            {
                                user.Age = null;
                            }
                            else if (exce == null)
                            {
                                if (item.ss.MARKCHANGTYPEACC == null)
                                {
                                    user.Age = no;
                                    no++;
                                    // Records that this row took a number, so the number can be
                                    // handed back if the row is cleared below.
                                    numbered = true;
                                }
                            }

                        }
                        else
                        {
                            user.Age = no;
                            no++;
                        }
                        // A row without an SD43NO number never keeps a call number. When a row
                        // numbered in call mode 2 loses its number here, the next number is
                        // lowered by one.
                        if (item.ss.SD43NO == null)
                        {
                            // Here the counter is lowered without a lower bound, while the
                            // exception branches below only lower it when no is not 1.
                            if (exce == null)
                            {
                                user.Age = null;
                                if (numbered)
                                {
                                    no--;
                                }
                            }
                            else if (exce.TYPE == "ST")
                            {
                                // A "ST" exception replaces Size with a fixed Thai status label.
                                user.Size = "เข้ากองประจำการ";
                                user.Age = null;
                                if (numbered)
                                {
                                    if (no != 1)
                                    {
                                        no--;
                                    }
                                }

                            }
                            else if (exce.TYPE.Substring(0, 2) == "DE")
                            {
                                // Any TYPE starting with "DE" replaces Size with a fixed Thai
                                // status label.
                                user.Size = "ตาย";
                                user.Age = null;
                                if (numbered)
                                {
                                    if (no != 1)
                                    {
                                        no--;
                                    }
                                }
                            }
                            else
                            {
                                // TYPE is read by fixed positions. Characters 0–1 are the
                                // EXCEPTIONTYPEID looked up in MS_EXCEPTIONTYPEs, and characters
                                // 3–4 and 6 are put into the text. For a TYPE such as "AB-12-3",
                                // Size becomes AB's description, the Thai text, then "12(3)". A
                                // TYPE shorter than seven characters throws.
                                string ex = exce.TYPE.Substring(0, 2);
                                string p = exce.TYPE.Substring(3, 2);
                                string r = exce.TYPE.Substring(6, 1);
                                user.Size = clientApp.MS_EXCEPTIONTYPEs.Where(ee => ee.EXCEPTIONTYPEID == ex)
                                    .Select(ee => ee.EXCEPTIONDESCRIPTION).FirstOrDefault() + "ตาม ม. " + p + "(" + r + ")";

                                user.Age = null;
                                if (numbered)
                                {
                                    if (no != 1)
                                    {
                                        no--;
                                    }
                                }
                            }
                        }
                        userList.Add(user);
                    }

                        // Binding the full list and then replacing it with Take(7) leaves only the
                        // first page of seven rows, shown as page 1.
                        GridMain.DataSource = userList;
                        GridMain.DataSource = userList.Take(7);
                        lblPageNo.Text = "1";
                        // Both paging buttons are enabled only when a second page exists.
                        // Otherwise their previous state is left as it was.
                        if (userList.Count > 7)
                        {
                            btnNextPage.Enabled = true;
                            btnPrevPage.Enabled = true;
                        }

                    // Column 6 is read as the identification number. If any selection row for that
                    // person has COMEFLAG set, column 0 of the grid row becomes read-only. An
                    // empty cell throws.
                    for (int i = 0; i < GridMain.Rows.Count; i++)
                    {
                        var id = GridMain.Rows[i].Cells[6].Value.ToString();

                        var check = clientApp.SELECTIONs.Where(ex => ex.COMEFLAG != null && ex.IDENTIFICATIONNUMBER == id).FirstOrDefault();
                        if (check != null)
                        {
                            GridMain.Rows[i].Cells[0].ReadOnly = true;
                        }
                    }

                }

            }
            catch
            {
                // Shows a generic Thai error dialog; the exception detail is not shown.
                Dialogs.Error("ผิดพลาด", "แจ้งเตือน");
            }

        }

        /// <summary>
        /// Has an empty body, so calling it does nothing.
        /// </summary>
        private void showImgSmartCard()
        {

        }
        /// <summary>
        /// Loads the first PICTURE row whose IDCARDNO equals selectedIdCardNo into pictureBox1,
        /// stretched to fit. It uses the form's clientApp rather than opening a new MyConnection.
        /// </summary>
        private void showImg()
        {
            var query = clientApp.PICTUREs.Where(reg => reg.IDCARDNO == selectedIdCardNo).FirstOrDefault();
            if (query != null)
            {
                var arr = query.PICTURE_BYTE;
                // The stream is not disposed, since an Image created by Image.FromStream needs its
                // stream to stay open for the image's lifetime.
                MemoryStream mStream = new MemoryStream(arr);
                pictureBox1.Image = Image.FromStream(mStream);
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            // When no picture exists, an error dialog is shown and the image already in
            // pictureBox1 stays in place.
            if (query == null)
            {
                Dialogs.Error("ไม่มีข้อมูลรูปภาพ กรุณาเสียบบัตร", "ผิดพลาด");
            }

        }
    }
}
