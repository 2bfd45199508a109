/*
 * Moves the person in Identification from the account type chosen in radComboBox1 at sDate to the
 * type chosen in radComboBox2 at cDate. It does this by inserting a new SELECTION row and then
 * marking the old one. saveData first checks that a target type and a person are chosen and that
 * no row of the target type already exists for that date. It then numbers the new row one past the
 * highest SD16NO found. For types 1, 2, 4 and 5 the source row gets a note and MARKCHANGTYPEACC
 * 'Y', after which the form calls setTamboonEnabled and reloadChangeGrid.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp.BeforeSelection
{
    partial class FrmChangAccPerson
    {
        #region FuncckData
        private void saveData()
        {
            // Index 0 counts as no target type chosen, so only indexes above 0 go on to the save.
            if (radComboBox2.SelectedIndex > 0)
            {
                if (Identification == null)
                {
                    Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกคนที่ต้องการย้าย", "แจ้งเตือน");
                }
                else
                {
                    // The duplicate check matches a SELECTION row of the target type at cDate for
                    // this person that also joins to a REGISTRATIONs row; if one is found, no new
                    // row is added.
                    if ((from basicData in clientApp.SELECTIONs
                         join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                         where
                         basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString() &&
                         basicData.SELECTIONDATE.Value == DateTime.Parse(cDate) &&
                         basicData.IDENTIFICATIONNUMBER == Identification
                         select basicData).FirstOrDefault() != null)
                    {
                        MessageBox.Show("มีข้อมูลของบุคคลนี้ในประเภทบัญชีนี้แล้ว");
                        // This return also skips the setTamboonEnabled/reloadChangeGrid calls below, so
                        // they only run after a save.
                        return;
                    }
                    else
                    {
                        // For type "4" the running number is counted per sub-district, so only
                        // rows whose registration CENSUSSUBDISTRICT matches cboTamboon count
                        // toward the maximum. Other types count across all rows of that type and
                        // date.
                        if (radComboBox2.SelectedValue.ToString() == "4")
                        {
                            sidx_ = (from basicData in clientApp.SELECTIONs
                                     join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                     where rg.CENSUSSUBDISTRICT == cboTamboon.SelectedValue.ToString()
                                     && basicData.PERSONTYPE == "4"
                                     && basicData.SELECTIONDATE.Value == DateTime.Parse(cDate)
                                     select basicData.SD16NO).Max().ToString();
                        }
                        else
                        {
                            sidx_ = (from basicData in clientApp.SELECTIONs
                                     join rg in clientApp.REGISTRATIONs on basicData.IDENTIFICATIONNUMBER equals rg.IDENTIFICATIONNUMBER
                                     where
                                     basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                                     && basicData.SELECTIONDATE.Value == DateTime.Parse(cDate)
                                     select basicData.SD16NO).Max().ToString();
                        }

                        (from basicData in clientApp.SELECTIONs
                         where basicData.IDENTIFICATIONNUMBER == Identification && basicData.PERSONTYPE == radComboBox2.SelectedValue.ToString()
                         select basicData).FirstOrDefault();
                        SELECTION na = new SELECTION();

                        // A missing, empty or zero maximum starts the sequence at 1. Otherwise the
                        // number is incremented, so a maximum of 7 gives SD16NO 8.
                        if (sidx_ == null || sidx_=="" || sidx_=="0")
                        {
                            sidx_ = "1";
                        }
                        else
                        {
                            sidx_ = (int.Parse(sidx_.ToString()) + 1).ToString();

                        }

                        na.ID = Guid.NewGuid().ToString();
                        na.IDENTIFICATIONNUMBER = Identification;
                        na.SD16NO = Int64.Parse(sidx_);
                        na.CREATEDATE = DateTime.Now.Date;
                        na.SELECTIONDATE = DateTime.Parse(cDate);
                        na.PERSONTYPE = radComboBox2.SelectedValue.ToString();
                        na.CALLNAME = 1;
                        // idTeam2 must hold an integer string, since Int64.Parse throws on
                        // anything else.
                        na.TEAM_ID = Int64.Parse(idTeam2);
                        na.SELECTIONLASTUPDATE = DateTime.Now;
                        // The new row gets MASKLASTUPDATE 'Y' and a DATELASTUPDATE stamp only when
                        // both pickers hold exactly the same value.
                        if (dateTimePicker1.Value == dateTimePicker2.Value)
                        {
                            na.MASKLASTUPDATE = 'Y';
                            na.DATELASTUPDATE = DateTime.Now;
                        }

                        // qq is the person's source row under the type in radComboBox1 at sDate.
                        // When its SD43NO is set, both SD43NO and SD43BOOKNO carry over into the
                        // new row.
                        var qq = (from sc in clientApp.SELECTIONs
                                  where sc.IDENTIFICATIONNUMBER == Identification && sc.PERSONTYPE == radComboBox1.SelectedValue.ToString()
                                  && sc.SELECTIONDATE == DateTime.Parse(sDate)
                                  select sc).FirstOrDefault();
                        if (qq.SD43NO != null)
                        {
                            na.SD43NO = qq.SD43NO;
                            na.SD43BOOKNO = qq.SD43BOOKNO;
                        }
                        // The new row is saved before the source row is changed, so an exception
                        // here leaves the source row unmarked.
                        clientApp.Add(na);
                        clientApp.SaveChanges();
                        // This fetches the same source row again so the note recording the move
                        // can be written on it.
                        var query = (from basicData in clientApp.SELECTIONs
                                     where basicData.IDENTIFICATIONNUMBER == Identification && basicData.PERSONTYPE == radComboBox1.SelectedValue.ToString()
                                     && basicData.SELECTIONDATE == DateTime.Parse(sDate)
                                     select basicData).FirstOrDefault();

                        // Target types 1, 2, 4 and 5 each set their own note and MARKCHANGTYPEACC
                        // 'Y' and save. Any other type leaves the source row as it was, although
                        // the new row is already saved.
                        if (radComboBox2.SelectedValue.ToString() == "1")
                        {
                            query.NOTED = "ย้ายไป บัญชีคนหลีกเลี่ยงขัดขืน";
                            query.MARKCHANGTYPEACC = 'Y';

                            clientApp.Add(query);
                            clientApp.SaveChanges();
                        }
                        else if (radComboBox2.SelectedValue.ToString() == "2")
                        {
                            query.NOTED = "ย้ายไป บัญชีคนขาด";
                            query.MARKCHANGTYPEACC = 'Y';

                            clientApp.Add(query);
                            clientApp.SaveChanges();
                        }
                        else if (radComboBox2.SelectedValue.ToString() == "4")
                        {
                            query.NOTED = "ย้ายไป บัญชีคนพ้นฐานะยกเว้นผ่อนผัน";
                            query.MARKCHANGTYPEACC = 'Y';

                            clientApp.Add(query);
                            clientApp.SaveChanges();
                        }
                        else if (radComboBox2.SelectedValue.ToString() == "5")
                        {
                            query.NOTED = "ขอผ่อนผันตาม ม.29(3)";
                            query.MARKCHANGTYPEACC = 'Y';

                            clientApp.Add(query);
                            clientApp.SaveChanges();
                        }


                    }
                    // Refreshes the sub-district control and the change grid so they show the
                    // newly saved row.
                    setTamboonEnabled();
                    reloadChangeGrid();
                }
            }
            else
            {
                // Shown when the target account combo is still at index 0.
                Sysaza.Client.WinApp.General.Dialogs.Error("กรุณาเลือกประเภทบัญชีที่ต้องการย้าย", "แจ้งเตือน");
            }

        }
        #endregion

    }
}
