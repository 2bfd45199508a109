/*
 * Records a person's body category 1 to 4 on their SELECTION row for one selection date and person
 * type. The subclasses only pass the category string. For categories other than "1", the
 * constructor adds an illness list and a free-text box. The save handler uses txtOther being
 * non-null to know that these inputs exist.
 */
using System;
using System.Linq;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.Selection.Selection1;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.Selection.Selection2
{
    /// <summary>
    /// Confirms body category 1 (คนจำพวกที่ 1) of desk 2 for the person: writes SELECTION.CLASSIFY
    /// and RESULTDATETIME_T2. Categories 2 to 4 (FrmConfirmType2..4) also take the illness,
    /// from SELECTION_SICKs (CLASSIFYOPINION) or as free text (ORTHER_SICK). The desk re-reads
    /// SELECTIONs and SELECTION_SICKs when the dialog closes.
    /// </summary>
    public class FrmConfirmType1 : DeskDialog
    {
        /// <summary>
        /// classify is one of "1" to "4". cboSick and txtOther stay null for category "1".
        /// </summary>
        string idCardNo, typeAcc, classify;
        DateTime dateSelec;
        RadComboBox cboSick;
        RadTextBox txtOther;

        public FrmConfirmType1(string IDcard, string dateSelection, string typeAcc) : this(IDcard, dateSelection, typeAcc, "1") { }

        /// <summary>
        /// The constructor is protected, so a category other than "1" can only be chosen through a
        /// subclass. The category is also shown in the title, and the dialog is 520 wide.
        /// </summary>
        protected FrmConfirmType1(string IDcard, string dateSelection, string typeAcc, string classify)
            : base("ยืนยันคนจำพวกที่ " + classify, 520)
        {
            idCardNo = IDcard;
            this.typeAcc = typeAcc;
            this.classify = classify;
            // The time part is dropped so the value compares equal to SELECTIONDATE.Value on save.
            // An unparsable string throws FormatException here.
            dateSelec = DateTime.Parse(dateSelection).Date;
            AddRow("เลขประจำตัวประชาชน", new RadLabel(), Common.format_id(idCardNo));
            // The name row is null when no REGISTRATION matches the identification number.
            AddRow("ชื่อ - สกุล", new RadLabel(), clientApp.REGISTRATIONs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo).Select(ss => ss.FIRSTNAME + "  " + ss.LASTNAME).FirstOrDefault());
            if (classify != "1")
            {
                long type = long.Parse(classify);
                // The illness list is filtered by the category number. If no illnesses have that
                // TYPE, the full list is shown instead of an empty combo.
                var sicks = clientApp.SELECTION_SICKs.Where(s => s.TYPE == type).OrderBy(s => s.ID).ToList();
                if (sicks.Count == 0)
                    sicks = clientApp.SELECTION_SICKs.OrderBy(s => s.ID).ToList();
                cboSick = AddRow("โรค / ความพิการ", new RadComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList });
                cboSick.DataSource = sicks;
                cboSick.DisplayMember = "NAMEDISEASE";
                // SelectedValue is the SELECTION_SICKs ID, which is saved as a string in
                // CLASSIFYOPINION.
                cboSick.ValueMember = "ID";
                txtOther = AddRow("อื่น ๆ (ระบุ)", new RadTextBox());
            }
            RadButton btnSave = new RadButton { Text = "ยืนยัน" }, btnCancel = new RadButton { Text = "ยกเลิก" };
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AddButtons(btnSave, btnCancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The row must match the identification number, the date and the person type. If
            // nothing matches, an error is shown and nothing is written.
            SELECTION sel = clientApp.SELECTIONs.Where(ss => ss.IDENTIFICATIONNUMBER == idCardNo && ss.SELECTIONDATE.Value == dateSelec && ss.PERSONTYPE == typeAcc).FirstOrDefault();
            if (sel == null)
            {
                Dialogs.Error("ไม่พบข้อมูล", "แจ้งเตือน");
                return;
            }
            sel.CLASSIFY = classify;
            if (txtOther != null)
            {
                // Free text wins over the list. Typed "X" gives ORTHER_SICK "X" and
                // CLASSIFYOPINION null. A blank box with list ID 5 picked gives ORTHER_SICK null
                // and CLASSIFYOPINION "5".
                sel.ORTHER_SICK = txtOther.Text.Trim() == "" ? null : txtOther.Text.Trim();
                sel.CLASSIFYOPINION = sel.ORTHER_SICK == null && cboSick.SelectedValue != null ? cboSick.SelectedValue.ToString() : null;
                // Category 3 (SD4) is read from ORTHER_SICK only: an illness picked from the list goes there too.
                if (classify == "3" && sel.CLASSIFYOPINION != null) sel.ORTHER_SICK = cboSick.Text;
            }
            // The time is stored as a short time string in the current culture.
            // SELECTIONLASTUPDATE keeps the full timestamp.
            sel.RESULTDATETIME_T2 = DateTime.Now.ToShortTimeString();
            sel.SELECTIONLASTUPDATE = DateTime.Now;
            // Changes are saved before the dialog closes, so the caller sees the new values when
            // it re-reads the data.
            clientApp.SaveChanges();
            Close();
        }
    }

    /// <summary>Body category 2 (คนจำพวกที่ 2) with its illness.</summary>
    public class FrmConfirmType2 : FrmConfirmType1
    {
        public FrmConfirmType2(string IDcard, string dateSelection, string typeAcc) : base(IDcard, dateSelection, typeAcc, "2") { }
    }

    /// <summary>Body category 3 (คนจำพวกที่ 3, certificate SD4) with its illness.</summary>
    public class FrmConfirmType3 : FrmConfirmType1
    {
        public FrmConfirmType3(string IDcard, string dateSelection, string typeAcc) : base(IDcard, dateSelection, typeAcc, "3") { }
    }

    /// <summary>Body category 4 (คนจำพวกที่ 4, certificate SD5) with its illness.</summary>
    public class FrmConfirmType4 : FrmConfirmType1
    {
        public FrmConfirmType4(string IDcard, string dateSelection, string typeAcc) : base(IDcard, dateSelection, typeAcc, "4") { }
    }
}
