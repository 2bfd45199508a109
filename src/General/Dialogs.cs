/*
 * Static helpers wrap RadMessageBox and WinForms ToolTip so forms can show save prompts, errors,
 * notices and balloon tooltips with one call. The file also declares three plain property classes
 * for permission, unit and demand rows. Each message helper wraps its text in Telerik's HTML-like
 * markup that sets font size 15, then adds a newline. It picks a fixed caption, button set and
 * icon, and returns the user's DialogResult. The helpers share no state.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Sysaza.Client.WinApp.General
{
    public class Dialogs
	{
        /// <summary>
        /// Puts bodyText after a fixed prompt, so "x" becomes "&lt;html&gt;&lt;size=15&gt;" +
        /// prompt + "x\n". It offers Yes/No, so callers must test for DialogResult.Yes before
        /// saving.
        /// </summary>
        public static DialogResult SaveConfirm(string bodyText)
        {
            return RadMessageBox.Show(string.Format("<html><size=15>ต้องการบันทึกข้อมูล{0}\n", bodyText),
                                      "ยืนยันการเซฟข้อมูล",
                                      MessageBoxButtons.YesNo,
                                      RadMessageIcon.Question);
        }
        public static DialogResult ErrorSave(string bodyText)
        {
            return RadMessageBox.Show(string.Format("<html><size=15>ไม่สามารถทำการบันทึกข้อมูล{0}\n", bodyText),
                                      "บันทึกข้อมูล",
                                      MessageBoxButtons.OK,
                                      RadMessageIcon.Error);
        }

        /// <summary>
        /// The only helper whose caption comes from the caller. The caption goes through
        /// string.Format("{0}") unchanged.
        /// </summary>
        public static DialogResult Error(string dialogText, string dialogCaption)
        {
            return RadMessageBox.Show(string.Format("<html><size=15>{0}\n", dialogText),
                                      string.Format("{0}", dialogCaption),
                                      MessageBoxButtons.OK,
                                      RadMessageIcon.Error);
        }

        /// <summary>
        /// Calls the two-argument Error with a fixed caption, so both overloads look the same.
        /// </summary>
        public static DialogResult Error(string dialogText)
        {
            return Error(dialogText, "ผิดพลาด");
        }

        public static DialogResult InputPlease(string dialogText)
        {
            return RadMessageBox.Show(string.Format("<html><size=15>{0}\n", dialogText),
                                      "แจ้งเตือน",
                                      MessageBoxButtons.OK,
                                      RadMessageIcon.Info);
        }

        /// <summary>
        /// Unlike the other helpers, it wraps dialogText in text on both sides, between a fixed
        /// prefix and suffix.
        /// </summary>
        public static DialogResult SaveComplete(string dialogText)
        {
            return RadMessageBox.Show(string.Format("<html><size=15>บันทึกข้อมูล{0}เสร็จเรียบร้อย\n", dialogText),
                                      "บันทึกข้อมูล",
                                      MessageBoxButtons.OK,
                                      RadMessageIcon.Info);
        }
        /// <summary>
        /// Informational icon but Yes/No buttons, so the returned result drives the caller's
        /// branch.
        /// </summary>
        public static DialogResult Show(string dialogText, string dialogCaption)
        {
            return RadMessageBox.Show(string.Format("<html><size=15>{0}\n", dialogText),
                                      dialogCaption,
                                      MessageBoxButtons.YesNo,
                                      RadMessageIcon.Info);
        }

        /// <summary>
        /// Styles the caller's ToolTip before attaching the text. These properties belong to the
        /// whole component, so every control already registered on toolTip1 gets the same title and
        /// balloon look.
        /// </summary>
        public static void tooltip_textbox(RadTextBox radTextBox, string p, ToolTip toolTip1)
        {
            toolTip1.ToolTipTitle = "คำชี้แจง";
            toolTip1.UseFading = true;
            toolTip1.UseAnimation = true;
            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(radTextBox, p);
        }

        public static void tooltip_combo(RadComboBox radTextBox, string p, ToolTip toolTip1)
        {
            toolTip1.ToolTipTitle = "คำชี้แจง";
            toolTip1.UseFading = true;
            toolTip1.UseAnimation = true;
            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(radTextBox, p);
        }

        /// <summary>
        /// Builds a new ToolTip on each call, so these delay settings touch no other control's
        /// tooltip.
        /// </summary>
        public static void tooltip_button(RadButton radButton, string p)
        {
            ToolTip ttp2 = new ToolTip();
            ttp2.ToolTipTitle = "คำชี้แจง";
            ttp2.UseFading = true;
            ttp2.UseAnimation = true;
            ttp2.IsBalloon = true;
            ttp2.ShowAlways = true;
            // Values are milliseconds: the tip shows after 1 s of hover, hides after 5 s, and
            // takes 0.5 s to reshow between controls.
            ttp2.AutoPopDelay = 5000;
            ttp2.InitialDelay = 1000;
            ttp2.ReshowDelay = 500;
            ttp2.SetToolTip(radButton, p);
        }

    }

    /// <summary>
    /// Every value, including identifiers, is held as a string.
    /// </summary>
    public class UserPermissionList
    {
        public string runno { get; set; }
        public string IDNO { get; set; }
        public string menuname { get; set; }
        public string permissiontype { get; set; }

        public string menuID {get;set;}

        public string Groupmenu {get;set;}

        public string sub { get; set; }
    }
    public class UnitListClass
    {
        public string idno { get; set; }
        public string level { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// With no access modifier, this class is internal to its assembly. NoOrderby is its only int
    /// field; all the others are strings.
    /// </summary>
    class ListDefindPrivate
    {
        public int NoOrderby { get; set; }
        public string ID { get; set; }
        public string ID_DEMAND { get; set; }
        public string UNIT { get; set; }
        public string RATE { get; set; }
        public string APPROVE_AMOUNT { get; set; }
        public string DEMAND_AMOUNT { get; set; }
        public string DEPARTMENT { get; set; }
        public string REMARK { get; set; }
        public string LEVEL_BEFORE { get; set; }
        public string YEAR { get; set; }
        public string MILITARY_ID { get; set; }
        public string MTB { get; set; }
        public string JTB { get; set; }
        public string TYPE_AJY { get; set; }
    }
}
