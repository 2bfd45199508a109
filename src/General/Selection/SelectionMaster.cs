/*
 * Fills Telerik RadComboBox controls with fixed code-to-label lists and looks up one occupation
 * name in the database. Every Bind method takes the same path: it builds a new Dictionary<String,
 * String> from key code to display text and wraps it in a BindingSource. It then points
 * DisplayMember at "Value" and ValueMember at "Key", so the box shows the text while its selected
 * value is the short code. No state is shared between calls, and each call replaces the control's
 * DataSource with a fresh list. Where a starting selection is set, it is assigned after the
 * binding, so the index refers to the newly bound items.
 */
using System;
using System.Linq;

namespace Sysaza.Client.WinApp.General.Selection
{
    public class SelectionMaster
    {
        /// <summary>
        /// Returns the OCCUPATION_NAME of the first OCCUPATIONs row whose ID, turned into text,
        /// equals typeOc. When no row matches it returns null, which is FirstOrDefault's result on
        /// an empty string sequence. The match is an exact ordinal string comparison, so "7" can
        /// match an ID whose text form is "7", but " 7" or "07" cannot. A new MyConnection is
        /// created on every call.
        /// </summary>
        public static String Occupation(String typeOc)
        {
            String strListGN = String.Empty;
            // The cast gives the query the static type IQueryable, so Queryable's Where and
            // FirstOrDefault are used and the filter goes to the query provider instead of running
            // over an in-memory sequence.
            return (from m16_1 in ((IQueryable<OCCUPATION>)(new MyConnection().OCCUPATIONs))
                    where m16_1.ID.ToString().Equals(typeOc)
                    select m16_1.OCCUPATION_NAME).FirstOrDefault();
        }

        /// <summary>
        /// Occupation codes for the box. The first entry has an empty key and empty text, which
        /// gives a blank row whose selected value is the empty string. No SelectedIndex is set
        /// here.
        /// </summary>
        public static void BindCboOccupation(Telerik.WinControls.UI.RadComboBox cbo)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so every code added to
            // one of these lists must be unique or the method fails before the box is bound.
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("", "");
            di.Add("F", "ทำนา");
            di.Add("G", "ทำสวน");
            di.Add("P", "ทำไร่");
            di.Add("L", "รับจ้าง");
            di.Add("O", "อื่น ๆ");

            // With a null data member the BindingSource lists the dictionary's
            // KeyValuePair<String, String> entries. Their Key and Value properties are what the
            // DisplayMember and ValueMember strings below name, so changing those strings breaks
            // the binding.
            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Binds a one-entry list keyed "MR" and selects it with index 0, so the box starts with
        /// that entry chosen.
        /// </summary>
        public static void BindCboSalutation(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("MR", "นาย");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
            // Assigned after DataSource so the index applies to the list just bound rather than to
            // whatever the control held before.
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Two entries are added, "MRS" then "MS". Index 1 picks the second in add order, so "MS"
        /// is the starting value.
        /// </summary>
        public static void BindCboSalutation2(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("MRS", "นาง");
            di.Add("MS", "นางสาว");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
            cbo.SelectedIndex = 1;
        }

        /// <summary>
        /// Skill codes after a leading blank entry. The keys YS1 to YS5 form a numbered run,
        /// followed by five two-letter codes.
        /// </summary>
        public static void BindCboSkill(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();

            di.Add("", "");
            di.Add("YS1", "สำเร็จ นศท. ชั้นปีที่ 1");
            di.Add("YS2", "สำเร็จ นศท. ชั้นปีที่ 2");
            di.Add("YS3", "สำเร็จ นศท. ชั้นปีที่ 3");
            di.Add("YS4", "สำเร็จ นศท. ชั้นปีที่ 4");
            di.Add("YS5", "สำเร็จ นศท. ชั้นปีที่ 5");
            di.Add("CA", "ช่างไม้");
            di.Add("MA", "ช่างยนต์");
            di.Add("EL", "ช่างไฟฟ้า");
            di.Add("WE", "ช่างประปา");
            di.Add("DR", "ขับรถยนต์");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Account types keyed by the letters A, M, N, E and P after a blank entry.
        /// </summary>
        public static void BindCboAccountType(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();

            di.Add("", "");
            di.Add("A", "บัญชีคนหลีกเลี่ยงขัดขืน");
            di.Add("M", "บัญชีคนขาด");
            di.Add("N", "บัญชีคนที่อยู่ในกำหนดเรียกธรรมดา");
            di.Add("E", "บัญชีคนที่พ้นจากฐานะยกเว้นหรือผ่อนผัน");
            di.Add("P", "บัญชีคนผ่อนผัน");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Uses the same blank-first layout as BindCboAccountType but is keyed by the digits "1",
        /// "2", "4" and "5", with no "3". The label used for "N" in BindCboAccountType has no entry
        /// here. Values from this box and from BindCboAccountType therefore cannot be used in place
        /// of each other.
        /// </summary>
        public static void BindCboAccountTypeSD35(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();

            di.Add("", "");
            di.Add("1", "บัญชีคนหลีกเลี่ยงขัดขืน");
            di.Add("2", "บัญชีคนขาด");
            di.Add("4", "บัญชีคนที่พ้นจากฐานะยกเว้นหรือผ่อนผัน");
            di.Add("5", "บัญชีคนผ่อนผัน");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys Y and N, with no blank entry and no preset selection.
        /// </summary>
        public static void BindCboReceiveLetter(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("Y", "ได้รับหมาย");
            di.Add("N", "ไม่ได้รับหมาย");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys T2, T3 and T4 plus B. The "B" entry carries the same label text as "B" in
        /// BindCboDrawResult, though the two lists are bound independently.
        /// </summary>
        public static void BindCboReleaseReason(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("T2", "เป็นคนจำพวก 2 ");
            di.Add("T3", "เป็นคนจำพวก 3 ");
            di.Add("T4", "เป็นคนจำพวก 4 ");
            di.Add("B", "ใบดำ");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Another Y/N list, built as its own dictionary. Its keys match BindCboReceiveLetter's,
        /// but the labels differ.
        /// </summary>
        public static void BindCboCome(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("Y", "มา");
            di.Add("N", "ไม่มา");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys S, E and P, none of them blank.
        /// </summary>
        public static void BindCboComeReasonY(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("S", "ขอสมัครเข้าประจำการ");
            di.Add("E", "ขอยกเว้น");
            di.Add("P", "ขอผ่อนผัน");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Mixes one-letter keys with the three-character key "R25". "S" also appears in
        /// BindCboComeReasonY and BindCboSelectionResult with different labels, so a stored key
        /// only has meaning together with the list it came from.
        /// </summary>
        public static void BindCboNotCome(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("A", "ขาด");
            di.Add("S", "ป่วย");
            di.Add("D", "ตาย");
            di.Add("R25", "ไม่มารับหมายตามมาตรา 25");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys are longer strings sharing the "REA_" prefix rather than short codes. The selected
        /// value is the whole string, for example "REA_NoAddress".
        /// </summary>
        public static void BindCboComeReasonN(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("REA_LeaveOut", "อพยพจากท้องที่");
            di.Add("REA_NoAddress", "ไม่ทราบที่อยู่");
            di.Add("REA_Sick", "ป่วย");
            di.Add("REA_Die", "ตาย");
            di.Add("REA_Convict", "ต้องโทษ");
            di.Add("REA_Other", "อื่นๆ");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Sub-list for the parent key "C2_2" of BindCboClassifyType2. Each key is the parent key
        /// plus a running suffix, here C2_2_1 and C2_2_2.
        /// </summary>
        public static void BindCboClassifyType2_2(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("C2_2_1", "ใบหูผิดรูปหรือผิดขนาดปรากฎชัดเจนจนดูน่าเกลียด เช่น ลีบ หรือ เล็ก หรือ ใหญ่ หรือ บี้");
            di.Add("C2_2_2", "ช่องหูมีหน้องเรื้อรังและทั้งแก้วหูทะลุ");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Sub-list for the parent key "C2_6", with keys C2_6_1 to C2_6_3 built the same way.
        /// </summary>
        public static void BindCboClassifyType2_6(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("C2_6_1", "อัมพาต (Facial paralysis)");
            di.Add("C2_6_2", "เนื้อกระดูก (Tics)");
            di.Add("C2_6_3", "แผลเป็นหรือปานที่หน้า มีเนื้อที่ตั้งแต่ 1/4 ของหน้าขึ้นไป หรือ ยาวมาก");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Sub-list for the parent key "C2_1", with eight keys C2_1_1 to C2_1_8.
        /// </summary>
        public static void BindCboClassifyType2_1(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("C2_1_1", "ตาเหล่ (Squint)");
            di.Add("C2_1_2", "ลูกตาสั่น (Nystagmus)");
            di.Add("C2_1_3", "แก้วตาขุ่น (Cataract)");
            di.Add("C2_1_4", "กระจกตาขุ่น (Opacity of Comea)");
            di.Add("C2_1_5", "หนังตาตก (Ptosis)");
            di.Add("C2_1_6", "หนังตามัวนเข้า (Entropion)");
            di.Add("C2_1_7", "หนังตาม้วนออก (Ectropion)");
            di.Add("C2_1_8", "ช่องหนังตา (Palpebral Fissure) ทั้งสองข้างกว้างไม่เท่ากัน จนดูน่าเกลียด");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Top-level list of eleven keys, C2_1 to C2_11. The lists in BindCboClassifyType2_1,
        /// BindCboClassifyType2_2 and BindCboClassifyType2_6 reuse their parent's key as a prefix.
        /// Because the keys are strings, any text sort would place "C2_10" and "C2_11" before
        /// "C2_2".
        /// </summary>
        public static void BindCboClassifyType2(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("C2_1", "ตาหรือหนังตาผิดปรกติจนปรากฎชัดอย่างหนึ่งอย่างใดดังต่อไปนี้แม้เพียงข้างเดียว");
            di.Add("C2_2", "หูผิดปรกติอย่างหนึ่งอย่างใดดังต่อไปนี้แม้เพียงข้างเดียว");
            di.Add("C2_3", "จมูกผิดรูปจนดูนาเกลียดเช่นบี้หรือแหว่ง");
            di.Add("C2_4", "ปากผิดรูปจนดูน่าเกลียด เช่น แหว่งหรือผิดรูปจนพูดไม่ชัด");
            di.Add("C2_5", "ช่องปากผิดรูป หรือผิดปกติจนพูดไม่ชัด");
            di.Add("C2_6", "หน้าผิดปกติจนดูน่าเกลียดอย่างหนึ่งอยางใดดังต่อไปนี้");
            di.Add("C2_7", "คอพอก (Simple Goitre)");
            di.Add("C2_8", "ซอกคอหรือซอกรักแร้ติดกัน");
            di.Add("C2_9", "อวัยวะเคลื่อนไหวผิดปรกติอย่างหนึ่งอย่างใดดังต่อไปนี้แม้เพียงข้างเดียว");
            di.Add("C2_10", "กระดูกชิ้นใหญ่ผิดรูปจนทำให้อวัยวะนั้นทำงานไม่สะดวกหรือจนดูน่าเกลียด");
            di.Add("C2_11", "ไส้เลื่อนลงถุง");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Four keys, C1 to C4, with no blank entry and no preset selection.
        /// </summary>
        public static void BindCboClassify(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("C1", "เป็นคนจำพวกที่ 1");
            di.Add("C2", "เป็นคนจำพวกที่ 2");
            di.Add("C3", "เป็นคนจำพวกที่ 3");
            di.Add("C4", "เป็นคนจำพวกที่ 4");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys G, F and N, bound in that order with no blank entry.
        /// </summary>
        public static void BindCboMesureResult(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("G", "ได้ขนาด");
            di.Add("F", "ขนาดถัดรอง");
            di.Add("N", "ไม่ได้ขนาด");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys B and R only, so the box offers exactly two choices.
        /// </summary>
        public static void BindCboDrawResult(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("B", "ใบดำ");
            di.Add("R", "ใบแดง");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Eight keys in three letter-prefix groups: TB1 to TB2, TR1 to TR4 and TA1 to TA2. Each
        /// key ends in the same digit that closes its label.
        /// </summary>
        public static void BindCboWorkDepartment(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("TB1", "ทบ.1");
            di.Add("TB2", "ทบ.2");
            di.Add("TR1", "ทร.1");
            di.Add("TR2", "ทร.2");
            di.Add("TR3", "ทร.3");
            di.Add("TR4", "ทร.4");
            di.Add("TA1", "ทอ.1");
            di.Add("TA2", "ทอ.2");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }

        /// <summary>
        /// Keys S and L with no blank entry; no SelectedIndex is set, as in most lists here.
        /// </summary>
        public static void BindCboSelectionResult(Telerik.WinControls.UI.RadComboBox cbo)
        {
            System.Collections.Generic.Dictionary<String, String> di = new System.Collections.Generic.Dictionary<String, String>();
            di.Add("S", "เข้าประจำการ");
            di.Add("L", "ปล่อยตัว");

            cbo.DataSource = new System.Windows.Forms.BindingSource(di, null);
            cbo.DisplayMember = "Value";
            cbo.ValueMember = "Key";
        }
    }
}
