// Stand-in for Telerik UI for WinForms: drop-down lists on a Windows Forms ComboBox. The list keeps
// its own items (Text, Value); DataSource (any list or enumerable) with DisplayMember/ValueMember
// fills them, and items may still be inserted after binding. SelectedText is the highlighted part of the
// box's text: all of it once an item is picked from outside (as a user does), none while code binds the
// list or sets its text.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; private set; }
    }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.UI.Data;

    public class RadComboBoxItem : RadItem
    {
        public RadComboBoxItem() { }
        public RadComboBoxItem(string text, object value) { Text = text; Value = value; }
        public object Value { get; set; }
        public object Tag { get; set; }
        /// <summary>The DataSource row the item was made from (null for items added by hand).</summary>
        public object DataBoundItem { get; internal set; }
    }

    public class RadDropDownListElement : VisualElement
    {
        public string AutoCompleteDisplayMember { get; set; }
    }

    /// <summary>Items of a RadComboBox; every change is mirrored in the ComboBox's own list.</summary>
    public class RadComboBoxItemCollection : RadItemCollection
    {
        readonly RadComboBox owner;
        internal RadComboBoxItemCollection(RadComboBox owner) { this.owner = owner; }
        public void Add(string text) { Add(new RadComboBoxItem(text, text)); }
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, item); owner.BaseItems.Insert(index, item); }
        protected override void SetItem(int index, RadItem item) { base.SetItem(index, item); owner.BaseItems[index] = item; }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.BaseItems.RemoveAt(index); }
        protected override void ClearItems() { base.ClearItems(); owner.BaseItems.Clear(); }
    }

    public class RadComboBox : ComboBox, ISupportInitialize
    {
        readonly RadComboBoxItemCollection items;
        object dataSource;
        string displayMember, valueMember;
        public RadComboBox() { items = new RadComboBoxItemCollection(this); }
        internal ObjectCollection BaseItems { get { return base.Items; } }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public RadDropDownListElement DropDownListElement { get; } = new RadDropDownListElement();
        public string ThemeName { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        public bool AutoSizeDropDownToBestFit { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        /// <summary>The box cannot show through to its parent: a see-through colour is ignored.</summary>
        public override Color BackColor { get { return base.BackColor; } set { if (value.IsEmpty || value.A == 255) base.BackColor = value; } }
        public new RadComboBoxItemCollection Items { get { return items; } }

        public new object DataSource
        {
            get { return dataSource; }
            set => Quietly(() =>
            {
                dataSource = value;
                BeginUpdate();
                items.Clear();
                IEnumerable rows = value is IListSource ls ? ls.GetList() : value as IEnumerable;
                if (rows != null)
                    foreach (object row in rows)
                        items.Add(new RadComboBoxItem { DataBoundItem = row });
                ReadMembers();
                EndUpdate();
                // Rows that show only through DisplayMember wait for their members (set next by the
                // callers) before the first item is chosen and its events are raised.
                object first = items.Count > 0 ? ((RadComboBoxItem)items[0]).DataBoundItem : null;
                pending = first != null && !(first is string || first.GetType().IsPrimitive || first is decimal || first is DateTime)
                    && string.IsNullOrEmpty(displayMember);
                if (items.Count > 0 && !pending) SelectedIndex = 0;
            });
        }
        bool pending, highlighted;
        int quiet;   // above 0 while code binds the list or sets the text: nothing is highlighted
        void Quietly(Action a) { quiet++; try { a(); } finally { quiet--; } }
        void SelectPending() { if (pending) SelectedIndex = 0; }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value; Quietly(() => { ReadMembers(); if (!string.IsNullOrEmpty(valueMember)) SelectPending(); }); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value; Quietly(() => { ReadMembers(); if (!string.IsNullOrEmpty(displayMember)) SelectPending(); }); } }
        // A pick from outside of the item that code chose (nothing highlighted) shows its text again and
        // still raises SelectedIndexChanged.
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                pending = false;
                bool again = quiet == 0 && value >= 0 && !highlighted && value == base.SelectedIndex;
                highlighted = quiet == 0 && value >= 0;
                base.SelectedIndex = items.Count == 0 ? -1 : value;
                if (!again) return;
                Quietly(() => base.Text = items[value].ToString());
                highlighted = true;
                OnSelectedIndexChanged(EventArgs.Empty);
            }
        }
        public override string Text { get { return base.Text; } set { highlighted = false; Quietly(() => { if (!string.IsNullOrEmpty(displayMember)) SelectPending(); base.Text = value; }); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Quietly(SelectPending); }

        static object Field(object row, string member, object none)
        {
            if (string.IsNullOrEmpty(member) || row == null) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : none;
        }
        // Text and Value of the bound items follow DisplayMember and ValueMember; a ValueMember that
        // names no property gives the items no value (null).
        void ReadMembers()
        {
            bool changed = false;
            foreach (RadComboBoxItem item in items.OfType<RadComboBoxItem>())
            {
                if (item.DataBoundItem == null) continue;
                item.Text = Convert.ToString(Field(item.DataBoundItem, displayMember, item.DataBoundItem));
                item.Value = Field(item.DataBoundItem, valueMember, null);
                changed = true;
            }
            if (changed) { RefreshItems(); if (SelectedItem != null) base.Text = SelectedItem.ToString(); }
        }

        /// <summary>The Value of the selected item; set selects the first item whose Value equals it
        /// (or has the same text), none when no item has it.</summary>
        public new object SelectedValue
        {
            get { return SelectedItem is RadComboBoxItem item ? item.Value : null; }
            set
            {
                int found = -1;
                for (int i = 0; i < items.Count && found < 0; i++)
                {
                    object v = (items[i] as RadComboBoxItem)?.Value;
                    if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) found = i;
                }
                if (found >= 0 || value == null) SelectedIndex = found;   // a value not in the list leaves the choice as it is
            }
        }
        /// <summary>The highlighted text: the chosen item's after a pick, else ""; set replaces the box's text.</summary>
        public new string SelectedText
        {
            get { return highlighted && SelectedItem is RadComboBoxItem item ? item.ToString() : string.Empty; }
            set { Text = value; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDropDownList : RadComboBox
    {
        public new event PositionChangedEventHandler SelectedIndexChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }
    }
}
