// Stand-in for Telerik UI for WinForms: element tree, themes and base control, built on Windows Forms.
// Elements only keep what the designers set; an element hosted by a real control passes on what it shows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum ToggleState { Off, On, Indeterminate }
    public enum RadAutoSizeMode { Auto, WrapAroundChildren, FitToAvailableSize, WrapAround }
    public enum ValueResetFlags { Local }

    /// <summary>Names a property of an element, for ResetValue.</summary>
    public class RadProperty
    {
        public RadProperty(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class RadElement
    {
        readonly List<RadElement> children = new List<RadElement>();
        ElementVisibility visibility;
        /// <summary>The real control that shows this element, if any.</summary>
        protected internal Control View;
        public string Name { get; set; }
        public string Class { get; set; }
        public string ToolTipText { get; set; }
        public Padding Padding { get; set; }
        public Padding Margin { get; set; }
        public Size MinSize { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public bool StretchVertically { get; set; }
        public bool StretchHorizontally { get; set; }
        public object Shape { get; set; }
        public RadElement Parent { get; private set; }
        public ElementVisibility Visibility
        {
            get { return visibility; }
            // Hidden and Collapsed both just hide the shown control in this stub. Telerik keeps an
            // element's layout space when it is Hidden and gives it up when it is Collapsed.
            set { visibility = value; if (View != null) View.Visible = value == ElementVisibility.Visible; }
        }
        /// <summary>
        /// An index past the end adds empty elements until it exists, so this never fails in the
        /// stub, where Telerik's GetChildAt would throw for a child that isn't there. For example,
        /// GetChildAt(2) on an element with no children adds three children and returns the last.
        /// </summary>
        public RadElement GetChildAt(int index)
        {
            while (children.Count <= index) AddChild(new RadElement());
            return children[index];
        }
        protected internal RadElement AddChild(RadElement child) { child.Parent = this; children.Add(child); return child; }
    }

    public class VisualElement : RadElement
    {
        Font font;
        public virtual Font Font { get { return font; } set { font = value; if (View != null && value != null) View.Font = value; } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        /// <summary>Sets the named property back to its default value.</summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            // The flags argument is ignored. The property is set to its type's default
            // (Color.Empty for BackColor, false for DrawFill, 0 for NumberOfColors), not back to
            // the theme or inherited value that Telerik falls back to.
            var info = GetType().GetProperty(property.Name);
            info.SetValue(this, info.PropertyType.IsValueType ? Activator.CreateInstance(info.PropertyType) : null);
        }
    }

    public class RootRadElement : RadItem
    {
        public bool ApplyShapeToControl { get; set; }
    }

    public class RadItem : VisualElement
    {
        string text;
        public RadItem() { Items = new RadItemOwnerCollection(this); }
        public virtual string Text { get { return text; } set { text = value; if (View != null) View.Text = value; } }
        public RadItemOwnerCollection Items { get; private set; }
        public override string ToString() { return Text ?? string.Empty; }
        public event EventHandler Click;
        public void PerformClick() { OnClick(EventArgs.Empty); }
        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        /// <summary>Makes the real control that shows this item on a ribbon or status strip (null: none).</summary>
        protected virtual Control CreateView() { return null; }
        /// <summary>Passes the item's own settings on to its real control.</summary>
        protected virtual void SyncView() { }
        internal Control EnsureView()
        {
            if (View != null) return View;
            View = CreateView();
            if (View == null) return null;
            View.Text = Text;
            View.Visible = Visibility == ElementVisibility.Visible;
            if (Font != null) View.Font = Font;
            SyncView();
            return View;
        }
        internal static void AddViews(Control parent, RadItemCollection items)
        {
            foreach (RadItem item in items)
            {
                Control view = item.EnsureView();
                if (view != null) parent.Controls.Add(view);
            }
        }
    }

    public class RadItemCollection : Collection<RadItem>
    {
        public void AddRange(params RadItem[] items) { foreach (RadItem i in items) Add(i); }
    }

    public class RadItemOwnerCollection : RadItemCollection
    {
        public RadItemOwnerCollection() { }
        public RadItemOwnerCollection(RadElement owner) { Owner = owner; }
        public RadElement Owner { get; private set; }
    }

    /// <summary>Base of the stand-in controls that have no nearer Windows Forms control.</summary>
    public class RadControl : ScrollableControl, ISupportInitialize
    {
        public RadControl() { RootElement = new RootRadElement(); }
        public RootRadElement RootElement { get; private set; }
        public string ThemeName { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class RadThemeManager : Component { }

    public class Theme { public string Name { get; set; } }

    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
        /// <summary>
        /// This always gives a new Theme carrying the requested name, even when no such theme was
        /// ever loaded. Telerik returns null for a theme name it doesn't know.
        /// </summary>
        public static Theme GetTheme(string themeName) { return new Theme { Name = themeName }; }
    }
}

namespace Telerik.WinControls.Primitives
{
    public class BasePrimitive : VisualElement { }

    public class FillPrimitive : BasePrimitive
    {
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderTopColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderBottomColor { get; set; }
    }

    public class TextPrimitive : BasePrimitive
    {
        ContentAlignment textAlignment;
        public string Text { get; set; }
        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; if (View is ButtonBase b) b.TextAlign = value; }
        }
    }
}
