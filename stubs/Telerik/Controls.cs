// Stand-in for Telerik UI for WinForms: forms and simple controls, each derived from the nearest
// Windows Forms control. Themes and element styling are kept but show nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public static class RadMessageBox
    {
        // Text starting with "<html>" carries formatting tags; the plain box shows the text without them.
        static string Plain(string text)
        {
            return text != null && text.StartsWith("<html>") ? Regex.Replace(text, "<[^>]*>", "") : text;
        }
        static MessageBoxIcon Icon(RadMessageIcon icon)
        {
            switch (icon)
            {
                case RadMessageIcon.Info: return MessageBoxIcon.Information;
                case RadMessageIcon.Question: return MessageBoxIcon.Question;
                case RadMessageIcon.Exclamation: return MessageBoxIcon.Exclamation;
                case RadMessageIcon.Error: return MessageBoxIcon.Error;
                default: return MessageBoxIcon.None;
            }
        }
        public static DialogResult Show(string text) { return MessageBox.Show(Plain(text)); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(Plain(text), caption); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, Plain(text)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(Plain(text), caption, buttons, Icon(icon));
        }
    }
}

namespace Telerik.WinControls.Themes
{
    public class Windows7Theme : Component { }
}

namespace Telerik.WinControls.Tests
{
    public class DonutShape : Component { }
}

namespace Telerik.WinControls.OldShapeEditor
{
    public class CustomShape : Component { }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        // Hiding a modal form ends its ShowDialog, as on Windows; Mono re-enables the windows it
        // disabled only when the dialog closes, so the hidden dialog closes with Cancel.
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && DialogResult == DialogResult.None) DialogResult = DialogResult.Cancel;
            base.SetVisibleCore(value);
        }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        /// <summary>Hint shown by the original while the box is empty; kept only.</summary>
        public string NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButton()
        {
            ButtonElement = new RadButtonElement();
            ButtonElement.Host(this);
            RootElement.AddChild(ButtonElement);
        }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public RadButtonElement ButtonElement { get; private set; }
        public string ThemeName { get; set; }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        /// <summary>
        /// TextWrap is only kept. The text is drawn as the Windows Forms button draws it, whereas
        /// Telerik's button wraps long text when this is set.
        /// </summary>
        public bool TextWrap { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; private set; }
    }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    /// <summary>A check box that looks like a button; each toggle raises ToggleStateChanged.</summary>
    public class RadToggleButton : CheckBox, ISupportInitialize
    {
        public RadToggleButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            ButtonElement = new RadToggleButtonElement();
            ButtonElement.Host(this);
            RootElement.AddChild(ButtonElement);
        }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public RadToggleButtonElement ButtonElement { get; private set; }
        public string ThemeName { get; set; }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        /// <summary>
        /// Only On and Off exist here because ToggleState is read from and written to Checked.
        /// Setting Indeterminate clears Checked, so it reads back as Off, whereas Telerik's
        /// three-state toggle button keeps Indeterminate.
        /// </summary>
        public ToggleState ToggleState { get { return Checked ? ToggleState.On : ToggleState.Off; } set { Checked = value == ToggleState.On; } }
        public event StateChangedEventHandler ToggleStateChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        /// <summary>
        /// Culture is only kept in this stub. The shown date follows the DateTimePicker's own
        /// format, whereas Telerik's picker formats its text with this culture.
        /// </summary>
        public CultureInfo Culture { get; set; }
        /// <summary>
        /// NullDate is only kept in this stub. A value equal to it shows as an ordinary date,
        /// whereas Telerik's picker treats it as empty.
        /// </summary>
        public DateTime NullDate { get; set; }
        /// <summary>Text that is no date (the designers set the control's name) leaves the value as it is.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { DateTime d; if (string.IsNullOrEmpty(value) || DateTime.TryParse(value, out d)) base.Text = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public string HeaderText { get { return Text; } set { Text = value; } }
        /// <summary>
        /// The header and footer image settings and HeaderMargin are only kept. Nothing draws a
        /// header image, a footer or a margin here, unlike Telerik's group box.
        /// </summary>
        public int HeaderImageIndex { get; set; }
        public string HeaderImageKey { get; set; }
        public int FooterImageIndex { get; set; }
        public string FooterImageKey { get; set; }
        public Padding HeaderMargin { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel that also shows its Text.</summary>
    public class RadPanel : Panel, ISupportInitialize
    {
        ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            var flags = TextFormatFlags.WordBreak;
            string a = textAlignment.ToString();
            flags |= a.StartsWith("Top") ? TextFormatFlags.Top : a.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= a.EndsWith("Left") ? TextFormatFlags.Left : a.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum PageViewItemDragMode { None, Preview, Immediate }
    /// <summary>
    /// ItemDragMode is only kept. The tabs can't be dragged in this stub whatever mode is set,
    /// unlike Telerik's page view.
    /// </summary>
    public class RadPageViewElement : VisualElement { public PageViewItemDragMode ItemDragMode { get; set; } }
    public class RadPageViewStripElement : RadPageViewElement { }

    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageView() { RootElement.AddChild(new RadPageViewStripElement()); }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public RadPageViewPage SelectedPage { get { return SelectedTab as RadPageViewPage; } set { SelectedTab = value; } }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage { }

    /// <summary>A progress bar that runs as a marquee between StartWaiting and EndWaiting.</summary>
    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        static RadElement Node(params RadElement[] children)
        {
            var e = new RadElement();
            foreach (RadElement c in children) e.AddChild(c);
            return e;
        }
        public RadWaitingBar()
        {
            RootElement.AddChild(Node(new FillPrimitive()));
            RootElement.AddChild(Node(new RadElement(), new FillPrimitive(), Node(new FillPrimitive(), new TextPrimitive()),
                Node(new RadElement(), new FillPrimitive())));
        }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        public bool IsWaiting { get; private set; }
        public int WaitingSpeed { get { return MarqueeAnimationSpeed; } set { MarqueeAnimationSpeed = value; } }
        /// <summary>
        /// WaitingStep is only kept. The marquee moves at the ProgressBar's own pace, whereas
        /// Telerik's waiting bar moves its indicator by this step.
        /// </summary>
        public int WaitingStep { get; set; }
        public event EventHandler WaitingStarted;
        public void StartWaiting()
        {
            if (IsWaiting) return;
            IsWaiting = true;
            Style = ProgressBarStyle.Marquee;
            WaitingStarted?.Invoke(this, EventArgs.Empty);
        }
        public void EndWaiting()
        {
            IsWaiting = false;
            Style = ProgressBarStyle.Blocks;
            Value = Minimum;
        }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
