/*
 * Looks up one person's selection record for the chosen ID card number, person type and year, and
 * fills the detail form from it. searchID resets the type buttons and labels, runs a joined query
 * over registrations and selections, and stops with a message box when nothing matches. On a match
 * it fills the name, ID and number boxes, sets label8 from NOTED and label7 from a matching
 * SELECTION_AGREEIN row. CLASSIFY then picks the label6 text, which of pSD4 and pSD5 is visible,
 * and which type button stays shown. It reads the form fields selectedIdCardNo, dateP2, typeAcc
 * and cboAccountType, which must be set before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AmiAgent;
using Sysaza.Client.WinApp.General;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using System.Linq.Expressions;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    public partial class FormSelection2Details : Telerik.WinControls.UI.RadForm
    {
        void searchID()
        {
            // All four buttons are shown first so that they stay visible after the early return
            // when no record is found.
            btnType1.Show();
            btnType2.Show();
            btnType3.Show();
            btnType4.Show();

            SELECTION_AGREEIN agreein;
            cleardata();

            // Cleared here because label6 is not set for an unrecognized CLASSIFY, and neither
            // label is set on the early return, so old text would otherwise remain.
            label6.Text = "";
            label7.Text = "";

            // Only the year of SELECTIONDATE is compared with dateP2, so any selection in that
            // year matches and the first row is taken. DateTime.Parse throws on an unparseable
            // dateP2, and a null SelectedValue makes ToString throw.
            var regist = (from reg in clientApp.REGISTRATIONs
                          join sel in clientApp.SELECTIONs on reg.IDENTIFICATIONNUMBER equals sel.IDENTIFICATIONNUMBER
                          where
                           reg.IDENTIFICATIONNUMBER == selectedIdCardNo
                          && sel.PERSONTYPE == cboAccountType.SelectedValue.ToString()
                          && sel.SELECTIONDATE.Value.Year == DateTime.Parse(dateP2).Year
                          select new { reg, sel }).FirstOrDefault();

            if (regist == null) { MessageBox.Show("ไม่มีข้อมูล"); return; }
            if(regist != null)
            {
                var pp = clientApp.SD1.Where(sd => sd.REGISTRATIONID == regist.reg.IDENTIFICATIONNUMBER).FirstOrDefault();

                // First and last name are joined with two spaces.
                txtFirstName.Text = regist.reg.FIRSTNAME+"  "+ regist.reg.LASTNAME;
                txtIdCardNo.Text = Common.format_id(regist.reg.IDENTIFICATIONNUMBER);
                radTextBox1.Text = regist.sel.SD16NO.ToString();
                txtSD43.Text = regist.sel.SD43NO.ToString();


                if (regist.sel.NOTED == "สละสิทธิผ่อนผัน")
                {
                    label8.Text = "สละสิทธิผ่อนผัน";
                }
                else
                {
                    label8.Text = "";
                }


                if (regist.sel.AGREEIN == 'Y')
                {
                     // Unlike the main query, this match needs SELECTIONDATE to equal the parsed
                     // dateP2 exactly, not just its year.
                     agreein = clientApp.SELECTION_AGREEINs.Where(s => s.IDENTIFICATION == selectedIdCardNo && s.SELECTIONDATE == DateTime.Parse(dateP2)).FirstOrDefault();

                    // With no matching agreement row the label is empty. Otherwise the prefix,
                    // section name and duty name are joined directly, then two spaces and the
                    // send-help name.
                    label7.Text = agreein == null ? "" : "ร้องขอ " + mCommon.GetNameSection(agreein.SECTION_ID.ToString())+
                    mCommon.GetNameDuty(agreein.UNIT_ID.ToString()) +"  "+ mCommon.GetNameSendHelp(agreein.SENDHELP_ID.ToString());
                }
                else
                {
                    label7.Text = "";
                }



                var markName =  clientApp.MARKs.Where(s => s.IDENTIFICATION == regist.reg.IDENTIFICATIONNUMBER).Select(ss => ss.DATEMARK).FirstOrDefault().ToString(); ;


                // pSD4 is shown only for "3" and pSD5 only for "4". For a null or other CLASSIFY
                // both panels keep their earlier visibility and label6 stays empty.
                if (regist.sel.CLASSIFY == "1")
                {

                    pSD4.Hide();
                    pSD5.Hide();

                    // typeAcc picks between two fixed texts for the same CLASSIFY.
                    if (typeAcc == "1")
                    {
                        
                        label6.Text = "ไม่ขัดต่อการเป็นทหารกองประจำการ";
                    }
                    else
                    {
                        label6.Text = "แพทย์เห็นว่าสมบูรณ์ดี";
                    }
                }
                else if (regist.sel.CLASSIFY == "2")
                {
                    pSD4.Hide();
                    pSD5.Hide();

                    // Only null falls back to the lookup here, so an empty ORTHER_SICK shows an
                    // empty label.
                    if (regist.sel.ORTHER_SICK != null)
                    {
                        label6.Text = regist.sel.ORTHER_SICK;
                    }
                    else
                    {
                        // The lookup matches on ID converted to a string against CLASSIFYOPINION;
                        // with no match FirstOrDefault gives null and the label shows nothing.
                        label6.Text = label6.Text = clientApp.SELECTION_SICKs
                            .Where(sta2 => sta2.ID.ToString() == regist.sel.CLASSIFYOPINION)
                            .Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                    }

                }
                else if (regist.sel.CLASSIFY == "3")
                {
                    pSD4.Show();
                    pSD5.Hide();

                    // No fallback lookup for this class, so a null ORTHER_SICK leaves the label
                    // empty.
                    label6.Text = regist.sel.ORTHER_SICK;


                }
                else if (regist.sel.CLASSIFY == "4")
                {
                    pSD4.Hide();
                    pSD5.Show();

                    // Here a free-text ORTHER_SICK is shown, and null or empty falls back
                    // to the disease lookup.
                    if (!string.IsNullOrEmpty(regist.sel.ORTHER_SICK))
                    {
                        label6.Text = regist.sel.ORTHER_SICK;
                    }
                    else
                    {
                        label6.Text = label6.Text = clientApp.SELECTION_SICKs
                            .Where(sta2 => sta2.ID.ToString() == regist.sel.CLASSIFYOPINION)
                            .Select(sta2 => sta2.NAMEDISEASE).FirstOrDefault();
                    }
                }
     
                
                // Each known class leaves exactly its own button visible. A null CLASSIFY shows
                // all four, and any other value keeps all four shown from the start of the method.
                if (regist.sel.CLASSIFY == null)
                {
                    btnType1.Show();
                    btnType2.Show();
                    btnType3.Show();
                    btnType4.Show();

                }
                else if (regist.sel.CLASSIFY == "1") //น.1
                {
                    btnType1.Show();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Hide();

                }
                else if (regist.sel.CLASSIFY == "2") //น.2
                {
                    btnType1.Hide();
                    btnType2.Show();
                    btnType3.Hide();
                    btnType4.Hide();


                }
                else if (regist.sel.CLASSIFY == "3") //น.3 สบ.5
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Show();
                    btnType4.Hide();
                }
                else if (regist.sel.CLASSIFY == "4") // น.3 สบ.6
                {
                    btnType1.Hide();
                    btnType2.Hide();
                    btnType3.Hide();
                    btnType4.Show();
                }


            }
        }


    }
}
