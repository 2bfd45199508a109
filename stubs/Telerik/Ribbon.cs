// Stand-in for Telerik UI for WinForms: button/label items, the ribbon (tabs, groups, items as real
// clickable Windows Forms controls that raise the items' Click and follow their Visibility) and the
// status strip.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public enum RadDirection { Left, Right, Up, Down }
    public enum RadStatusBarLayoutStyle { Stack, Overflow }

    /// <summary>A button item; hosted by a RadButton it passes what it shows on to that button.</summary>
    public class RadButtonItem : RadItem
    {
        readonly TextPrimitive textPrimitive = new TextPrimitive();
        Image image;
        ContentAlignment imageAlignment = ContentAlignment.MiddleCenter, textAlignment = ContentAlignment.MiddleCenter;
        TextImageRelation textImageRelation = TextImageRelation.Overlay;
        public RadButtonItem()
        {
            AddChild(new FillPrimitive());
            RadElement layout = AddChild(new RadElement());
            layout.AddChild(new RadElement());
            layout.AddChild(textPrimitive);
        }
        internal void Host(ButtonBase button) { View = button; textPrimitive.View = button; }
        ButtonBase Button { get { return View as ButtonBase; } }
        public Image Image { get { return image; } set { image = value; if (Button != null) Button.Image = value; } }
        public ContentAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; if (Button != null) Button.ImageAlign = value; } }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; if (Button != null) Button.TextAlign = value; } }
        public TextImageRelation TextImageRelation { get { return textImageRelation; } set { textImageRelation = value; if (Button != null) Button.TextImageRelation = value; } }
        protected override Control CreateView()
        {
            var b = new Button { AutoSize = true, MinimumSize = new Size(60, 0) };
            b.Click += (s, e) => PerformClick();
            return b;
        }
        protected override void SyncView()
        {
            Button.Image = image; Button.ImageAlign = imageAlignment; Button.TextAlign = textAlignment;
            Button.TextImageRelation = textImageRelation; Button.Padding = Padding;
        }
    }

    public class RadButtonElement : RadButtonItem { }

    public class RadToggleButtonElement : RadButtonElement
    {
        protected override Control CreateView()
        {
            var b = new CheckBox { Appearance = Appearance.Button, AutoSize = true };
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }

    /// <summary>A button that raises Click and, when it has menu items, drops them down.</summary>
    public class RadDropDownButtonElement : RadButtonItem
    {
        public Size ArrowButtonMinSize { get; set; }
        public RadDirection DropDownDirection { get; set; }
        public bool ExpandArrowButton { get; set; }
        protected override Control CreateView()
        {
            var b = (Button)base.CreateView();
            b.Click += (s, e) =>
            {
                if (Items.Count == 0) return;
                var menu = new ContextMenuStrip();
                RadMenuItem.AddMenuItems(menu.Items, Items);
                // The menu always opens below the button; DropDownDirection, which in Telerik
                // chooses the side the drop-down opens on, is ignored.
                menu.Show(b, new Point(0, b.Height));
            };
            return b;
        }
    }

    public class RadMenuItem : RadItem
    {
        public Font DescriptionFont { get; set; }
        internal static void AddMenuItems(ToolStripItemCollection target, RadItemCollection items)
        {
            foreach (RadItem item in items)
            {
                if (item.Visibility != ElementVisibility.Visible) continue;
                var mi = new ToolStripMenuItem(item.Text);
                if (item.Font != null) mi.Font = item.Font;
                RadItem source = item;
                mi.Click += (s, e) => source.PerformClick();
                AddMenuItems(mi.DropDownItems, item.Items);
                target.Add(mi);
            }
        }
    }

    public class RadMenuButtonItem : RadItem
    {
        public RadButtonElement ButtonElement { get; } = new RadButtonElement();
    }

    public class RadLabelElement : RadItem
    {
        ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        /// <summary>
        /// Stored only: the auto-sized Label never wraps, whereas Telerik wraps the text when this
        /// is true.
        /// </summary>
        public bool TextWrap { get; set; }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; if (View is Label l) l.TextAlign = value; } }
        protected override Control CreateView() { return new Label { AutoSize = true, Margin = Margin }; }
        protected override void SyncView() { ((Label)View).TextAlign = textAlignment; if (ForeColor != Color.Empty) View.ForeColor = ForeColor; }
    }

    public class RadProgressBarElement : RadItem
    {
        int value1;
        public int Value1 { get { return value1; } set { value1 = value; if (View is ProgressBar p) p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, value)); } }
        protected override Control CreateView() { return new ProgressBar { Width = Math.Max(100, MinSize.Width), Margin = Margin }; }
        protected override void SyncView() { Value1 = value1; }
    }

    public class RibbonTab : RadItem
    {
        bool isSelected;
        /// <summary>The panel that holds the tab's groups.</summary>
        public Panel ContentPanel { get; } = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        public ContentAlignment Alignment { get; set; }
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                if (value && View is TabPage p && p.Parent is TabControl tc) tc.SelectedTab = p;
            }
        }
        public void Select() { IsSelected = true; }
        protected override Control CreateView()
        {
            var page = new TabPage();
            page.Controls.Add(ContentPanel);
            AddViews(ContentPanel, Items);
            return page;
        }
    }

    public class RadRibbonBarGroup : RadItem
    {
        public Orientation Orientation { get; set; }
        protected override Control CreateView()
        {
            var box = new GroupBox { AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink, Margin = new Padding(2) };
            var flow = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(4, 18),
                FlowDirection = Orientation == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight };
            AddViews(flow, Items);
            box.Controls.Add(flow);
            return box;
        }
    }

    public class RadRibbonBarButtonGroup : RadItem
    {
        public Orientation Orientation { get; set; }
        protected override Control CreateView()
        {
            var flow = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink, WrapContents = false,
                FlowDirection = Orientation == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight };
            AddViews(flow, Items);
            return flow;
        }
    }

    /// <summary>The ribbon: a tab strip of RibbonTabs, built from the items once they are all set (EndInit or first show).</summary>
    public class RadRibbonBar : RadControl
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool built;
        public RadRibbonBar() { Dock = DockStyle.Top; Height = 155; Controls.Add(tabs); }
        public RadItemOwnerCollection CommandTabs { get; } = new RadItemOwnerCollection();
        public RadMenuButtonItem ExitButton { get; } = new RadMenuButtonItem();
        public RadMenuButtonItem OptionsButton { get; } = new RadMenuButtonItem();
        public Image StartButtonImage { get; set; }
        public bool EnableKeyMap { get; set; }
        public override Size GetPreferredSize(Size proposedSize) { return Size; }
        public override void EndInit() { Build(); }
        protected override void OnCreateControl() { Build(); base.OnCreateControl(); }
        void Build()
        {
            // Items added to CommandTabs after the first build never appear, unlike Telerik's
            // ribbon, which shows them when they are added; the status strip's Build behaves the
            // same way.
            if (built) return;
            built = true;
            foreach (RadItem item in CommandTabs)
            {
                Control page = item.EnsureView();
                if (page == null) continue;
                tabs.TabPages.Add((TabPage)page);
                if (item is RibbonTab tab && tab.IsSelected) tabs.SelectedTab = (TabPage)page;
            }
        }
    }

    public class RadRibbonForm : RadForm { }

    /// <summary>A status bar docked at the bottom that shows its items in a row.</summary>
    public class RadStatusStrip : RadControl
    {
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        bool built;
        public RadStatusStrip() { Dock = DockStyle.Bottom; Height = 27; Controls.Add(flow); }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public RadStatusBarLayoutStyle LayoutStyle { get; set; }
        /// <summary>
        /// Stored only: no sizing grip is drawn, while Telerik shows one in the strip's corner when
        /// this is true.
        /// </summary>
        public bool SizingGrip { get; set; }
        /// <summary>
        /// Does nothing in this stub; in Telerik a sprung item stretches to fill the strip's free
        /// width.
        /// </summary>
        public void SetSpring(RadElement item, bool spring) { }
        public override Size GetPreferredSize(Size proposedSize) { return Size; }
        public override void EndInit() { Build(); }
        protected override void OnCreateControl() { Build(); base.OnCreateControl(); }
        void Build()
        {
            if (built) return;
            built = true;
            RadItem.AddViews(flow, Items);
        }
    }
}
