// Stand-in for Telerik UI for WinForms: RadGridView, shown by a Windows Forms DataGridView in virtual
// mode. Rows keep the data source's order; sort descriptors (after the group descriptors' names) order only
// what is shown. Each group gets a header row before its rows (not in Rows), its text from GroupSummaryEvaluate
// drawn across the whole row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum RadGridViewEnterKeyMode { None, EnterMovesToNextRow, EnterMovesToNextControl }
    public enum GridExpandAnimationType { None, Fade, WholeGroup }

    public class RadGridView : RadControl
    {
        readonly DataGridView view = new DataGridView();
        readonly MasterGridViewTemplate template;
        List<GridViewRowInfo> shown = new List<GridViewRowInfo>();
        object dataSource;
        IBindingList boundList;
        PropertyDescriptorCollection properties;
        bool initializing, changingList;
        int formattedRow = -1;
        GridRowElement formattedElement;
        GridViewRowInfo pendingCurrent;

        public RadGridView()
        {
            template = new MasterGridViewTemplate(this);
            GridElement = new GridTableElement(this);
            view.Dock = DockStyle.Fill;
            view.VirtualMode = true;
            view.AllowUserToAddRows = false;
            // Rows are never deleted from the keyboard here, whatever AllowDeleteRow says; Telerik
            // removes the current row on Delete when that setting allows it.
            view.AllowUserToDeleteRows = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.MultiSelect = false;
            view.BackgroundColor = SystemColors.Window;
            view.CellValueNeeded += OnCellValueNeeded;
            view.CellValuePushed += OnCellValuePushed;
            view.CellFormatting += OnCellFormatting;
            view.RowPrePaint += (s, e) => formattedRow = -1;
            view.RowPostPaint += OnRowPostPaint;
            view.CellBeginEdit += OnCellBeginEdit;
            view.DataError += (s, e) => e.ThrowException = false;
            view.CellClick += (s, e) => { Toggle(e.RowIndex, e.ColumnIndex); RaiseCell(CellClick, e); };
            view.CellDoubleClick += (s, e) => RaiseCell(CellDoubleClick, e);
            view.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            view.ColumnWidthChanged += (s, e) => { GridViewColumn c = e.Column.Tag as GridViewColumn; if (c != null) c.width = e.Column.Width; };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.VisibleChanged += (s, e) => { if (pendingCurrent != null && view.Visible && view.IsHandleCreated) MakeCurrent(pendingCurrent); };
            Controls.Add(view);
        }

        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellDoubleClick;
        public event RowFormattingEventHandler RowFormatting;
        public event CellFormattingEventHandler CellFormatting;
        public event GridViewCellPaintEventHandler CellPaint;
        public event GroupSummaryEvaluateEventHandler GroupSummaryEvaluate;
        /// <summary>
        /// Never raised in this stub, because its group header rows cannot be expanded or
        /// collapsed; in Telerik a group row does both and raises this event.
        /// </summary>
        public event GroupExpandedEventHandler GroupExpanded;
        public event GridViewBindingCompleteEventHandler DataBindingComplete;

        public MasterGridViewTemplate MasterTemplate { get { return template; } }
        public MasterGridViewTemplate MasterGridViewTemplate { get { return template; } }
        public GridViewRowCollection Rows { get { return template.Rows; } }
        public GridViewColumnCollection Columns { get { return template.Columns; } }
        public int RowCount { get { return template.Rows.Count; } }
        public GridTableElement GridElement { get; private set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Stored only: no group panel is drawn, whereas Telerik shows one above the grid, into
        /// which column headers are dragged to group by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// Stored only: the mode is never applied, whereas Telerik uses it to decide what the Enter
        /// key does.
        /// </summary>
        public RadGridViewEnterKeyMode EnterKeyMode { get; set; }
        /// <summary>
        /// Stored only, since groups here neither expand nor collapse.
        /// </summary>
        public GridExpandAnimationType GroupExpandAnimationType { get; set; }
        public bool ShowRowHeaderColumn { get { return template.ShowRowHeaderColumn; } set { template.ShowRowHeaderColumn = value; } }
        public GridViewAutoSizeColumnsMode AutoSizeMode { get { return template.AutoSizeColumnsMode; } set { template.AutoSizeColumnsMode = value; } }
        public bool AutoSizeRows
        {
            get { return view.AutoSizeRowsMode != DataGridViewAutoSizeRowsMode.None; }
            set { view.AutoSizeRowsMode = value ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None; }
        }
        internal int RowHeight
        {
            get { return view.RowTemplate.Height; }
            set { view.RowTemplate.Height = value; view.RowCount = 0; SyncRows(); }
        }

        public GridViewRowInfo CurrentRow
        {
            // A group header row gives null here, whereas in Telerik a group row can itself be the
            // current row.
            get { int i = view.CurrentCellAddress.Y; return i >= 0 && i < shown.Count && !(shown[i] is GridViewGroupRowInfo) ? shown[i] : null; }
        }

        public GridViewCellInfo CurrentCell
        {
            get
            {
                GridViewRowInfo row = CurrentRow;
                int c = view.CurrentCellAddress.X;
                return row == null || c < 0 ? null : row.Cell((GridViewDataColumn)view.Columns[c].Tag);
            }
        }

        /// <summary>The selected rows; the current row when none is marked.</summary>
        public ReadOnlyCollection<GridViewRowInfo> SelectedRows
        {
            get
            {
                List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
                foreach (DataGridViewRow r in view.SelectedRows) if (r.Index >= 0 && r.Index < shown.Count && !(shown[r.Index] is GridViewGroupRowInfo)) rows.Add(shown[r.Index]);
                if (rows.Count == 0 && CurrentRow != null) rows.Add(CurrentRow);
                return rows.AsReadOnly();
            }
        }

        /// <summary>A list, an IListSource such as a DataTable, or any enumerable of items; null unbinds.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value; boundList = null; properties = null;
                for (int i = template.Columns.Count - 1; i >= 0; i--) if (template.Columns[i].Generated) template.Columns.RemoveAt(i);
                if (value != null)
                {
                    properties = ListBindingHelper.GetListItemProperties(value);
                    boundList = ListBindingHelper.GetList(value) as IBindingList;
                    if (boundList != null) boundList.ListChanged += OnListChanged;
                    if (template.AutoGenerateColumns)
                        foreach (PropertyDescriptor p in properties)
                            if (!typeof(IList).IsAssignableFrom(p.PropertyType) && !template.Columns.Any(c => string.Equals(c.BoundField, p.Name, StringComparison.OrdinalIgnoreCase)))
                            {
                                GridViewDataColumn c = p.PropertyType == typeof(bool) || p.PropertyType == typeof(bool?) ? (GridViewDataColumn)new GridViewCheckBoxColumn() : new GridViewTextBoxColumn();
                                c.Name = p.Name; c.HeaderText = p.DisplayName; c.FieldName = p.Name; c.IsAutoGenerated = true; c.Generated = true;
                                template.Columns.Add(c);
                            }
                }
                LoadRows();
                SyncColumns();
                DataBindingComplete?.Invoke(this, new GridViewBindingCompleteEventArgs());
            }
        }

        void LoadRows()
        {
            template.Rows.List.Clear();
            if (dataSource != null)
            {
                IEnumerable items = ListBindingHelper.GetList(dataSource) as IEnumerable;
                if (items != null) foreach (object item in items) template.Rows.List.Add(new GridViewRowInfo(template, item));
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (changingList) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { view.Invalidate(); return; }
            LoadRows();
            RowsReset();
        }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; SyncColumns(); }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); view.BackgroundColor = BackColor; }

        internal void ApplySettings()
        {
            view.AllowUserToResizeColumns = template.AllowColumnResize;
            view.AllowUserToResizeRows = template.AllowRowResize;
            view.AllowUserToOrderColumns = template.AllowColumnReorder;
            view.RowHeadersVisible = template.ShowRowHeaderColumn;
            view.AutoSizeColumnsMode = template.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>Brings the DataGridView's columns in line with the template's and binds each to its field.</summary>
        internal void SyncColumns()
        {
            if (initializing) return;
            for (int i = view.Columns.Count - 1; i >= 0; i--)
            {
                GridViewDataColumn c = (GridViewDataColumn)view.Columns[i].Tag;
                if (!template.Columns.Contains(c)) { c.View = null; view.Columns.RemoveAt(i); }
            }
            for (int i = 0; i < template.Columns.Count; i++)
            {
                GridViewDataColumn c = template.Columns[i];
                c.Property = properties == null || string.IsNullOrEmpty(c.BoundField) ? null
                    : properties.Find(c.BoundField, false) ?? properties.Find(c.BoundField, true);
                if (c.View == null) { c.View = c.CreateView(); c.View.Tag = c; view.Columns.Add(c.View); }
                c.Apply(c.View);
                c.View.DisplayIndex = i;
            }
            ApplySettings();
            RowsReset();
        }

        /// <summary>Orders the rows for showing and tells the DataGridView how many there are.</summary>
        internal void RowsReset()
        {
            if (initializing) return;
            IEnumerable<GridViewRowInfo> rows = template.Rows.List;
            List<SortDescriptor> sorts = new List<SortDescriptor>();
            if (template.EnableGrouping) foreach (GroupDescriptor g in template.GroupDescriptors) sorts.AddRange(g.GroupNames);
            int groupCount = sorts.Count;
            if (template.EnableSorting) sorts.AddRange(template.SortDescriptors);
            IOrderedEnumerable<GridViewRowInfo> ordered = null;
            List<SortDescriptor> groups = new List<SortDescriptor>();
            for (int i = 0; i < sorts.Count; i++)
            {
                SortDescriptor s = sorts[i];
                GridViewDataColumn c = ColumnOf(s);
                if (c == null) continue;
                if (i < groupCount) groups.Add(s);
                Func<GridViewRowInfo, object> key = r => r.Cell(c).Value;
                bool down = s.Direction == ListSortDirection.Descending;
                ordered = ordered == null ? (down ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance))
                    : (down ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance));
            }
            shown = Grouped((ordered ?? rows).ToList(), groups, 0);
            SyncRows();
        }

        GridViewDataColumn ColumnOf(SortDescriptor s)
        {
            return template.Columns[s.PropertyName]
                ?? template.Columns.FirstOrDefault(x => string.Equals(x.BoundField, s.PropertyName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Puts a header row before each run of rows with one value of the group's column, level by level;
        /// GroupSummaryEvaluate may change its text (by default "column header: value").</summary>
        List<GridViewRowInfo> Grouped(List<GridViewRowInfo> rows, List<SortDescriptor> groups, int level)
        {
            if (level == groups.Count) return rows;
            List<GridViewRowInfo> result = new List<GridViewRowInfo>();
            GridViewDataColumn c = ColumnOf(groups[level]);
            for (int i = 0, j; i < rows.Count; i = j)
            {
                object key = rows[i].Cell(c).Value;
                for (j = i + 1; j < rows.Count && ValueComparer.Instance.Compare(rows[j].Cell(c).Value, key) == 0; j++) { }
                List<GridViewRowInfo> members = rows.GetRange(i, j - i);
                GroupSummaryEvaluationEventArgs e = new GroupSummaryEvaluationEventArgs(key,
                    new GridViewSummaryItem { Name = groups[level].PropertyName }, new Group<GridViewRowInfo>(members), "{0}: {1}");
                GroupSummaryEvaluate?.Invoke(this, e);
                result.Add(new GridViewGroupRowInfo(template, string.Format(e.FormatString, c.HeaderText, key)));
                result.AddRange(Grouped(members, groups, level + 1));
            }
            return result;
        }

        void SyncRows()
        {
            formattedRow = -1;
            view.RowCount = view.Columns.Count == 0 ? 0 : shown.Count;
            view.Invalidate();
        }

        internal void RowAdded(GridViewRowInfo row)
        {
            if (template.SortDescriptors.Count > 0 || template.GroupDescriptors.Count > 0) { RowsReset(); return; }
            shown.Add(row);
            SyncRows();
        }

        internal void RowRemoved(GridViewRowInfo row)
        {
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list != null && row.DataBoundItem != null && !list.IsReadOnly && !list.IsFixedSize)
            {
                changingList = true;
                try { list.Remove(row.DataBoundItem); } finally { changingList = false; }
            }
            shown.Remove(row);
            SyncRows();
        }

        internal void InvalidateRow(GridViewRowInfo row) { view.Invalidate(); }

        internal void MakeCurrent(GridViewRowInfo row)
        {
            int i = shown.IndexOf(row);
            int c = view.CurrentCellAddress.X;
            if (c < 0 && view.Columns.GetFirstColumn(DataGridViewElementStates.Visible) != null) c = view.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
            if (i >= 0 && c >= 0) view.CurrentCell = view[c, i];
            // Until the DataGridView is first shown it keeps no current cell: set it again then.
            pendingCurrent = view.Visible && view.IsHandleCreated ? null : row;
        }

        GridViewCellInfo CellAt(int row, int column)
        {
            return row >= 0 && row < shown.Count && column >= 0 && !(shown[row] is GridViewGroupRowInfo) ? shown[row].Cell((GridViewDataColumn)view.Columns[column].Tag) : null;
        }

        void RaiseCell(GridViewCellEventHandler handler, DataGridViewCellEventArgs e)
        {
            if (handler == null || e.RowIndex < 0 || e.RowIndex >= shown.Count || shown[e.RowIndex] is GridViewGroupRowInfo) return;
            handler(this, new GridViewCellEventArgs(shown[e.RowIndex], e.ColumnIndex >= 0 ? (GridViewColumn)view.Columns[e.ColumnIndex].Tag : null));
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridViewGroupRowInfo header = e.RowIndex >= 0 && e.RowIndex < shown.Count ? shown[e.RowIndex] as GridViewGroupRowInfo : null;
            if (header != null && view.Columns[e.ColumnIndex].DisplayIndex == view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Min(c => c.DisplayIndex))
                e.Value = header.HeaderText;
            GridViewCellInfo cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            object v = cell.Value;
            if (cell.ColumnInfo is GridViewCheckBoxColumn)
                try { v = v != null && v != DBNull.Value && Convert.ToBoolean(v); } catch (FormatException) { v = false; }
            e.Value = v;
        }

        /// <summary>Draws a group header's text across its whole row, over the cells, as RadGridView's group row does.</summary>
        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GridViewGroupRowInfo header = e.RowIndex >= 0 && e.RowIndex < shown.Count ? shown[e.RowIndex] as GridViewGroupRowInfo : null;
            if (header == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Rectangle r = Rectangle.FromLTRB(e.RowBounds.Left + (view.RowHeadersVisible ? view.RowHeadersWidth : 0), e.RowBounds.Top, e.RowBounds.Right - 1, e.RowBounds.Bottom - 1);
            DataGridViewCellStyle style = view.DefaultCellStyle;
            using (Brush b = new SolidBrush(selected ? style.SelectionBackColor : style.BackColor)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, header.HeaderText, style.Font, r, selected ? style.SelectionForeColor : style.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridViewCellInfo cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) cell.Value = e.Value;
        }

        bool CanEdit(GridViewCellInfo cell)
        {
            return cell != null && !ReadOnly && template.AllowEditRow && !cell.ReadOnly && !cell.ColumnInfo.ReadOnly;
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) { e.Cancel = !CanEdit(CellAt(e.RowIndex, e.ColumnIndex)); }

        void Toggle(int row, int column)
        {
            GridViewCellInfo cell = CellAt(row, column);
            if (cell != null && cell.ColumnInfo is GridViewCheckBoxColumn && CanEdit(cell))
                cell.Value = !(bool)view[column, row].Value;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridViewCellInfo cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (RowFormatting != null)
            {
                if (formattedRow != e.RowIndex)
                {
                    formattedElement = new GridRowElement(cell.RowInfo);
                    RowFormatting(this, new RowFormattingEventArgs(formattedElement));
                    formattedRow = e.RowIndex;
                }
                ApplyStyle(formattedElement, e.CellStyle);
            }
            bool check = cell.ColumnInfo is GridViewCheckBoxColumn;
            if (CellFormatting != null || CellPaint != null)
            {
                object v = cell.Value;
                GridDataCellElement element = new GridDataCellElement(cell.RowInfo, cell.ColumnInfo, v);
                CellFormatting?.Invoke(this, new CellFormattingEventArgs(element));
                // Raised here during formatting, with the cell element only; Telerik raises
                // CellPaint while the cell is being painted, so that handlers can draw on it.
                CellPaint?.Invoke(this, new GridViewCellPaintEventArgs(element));
                if (!check && !Equals(element.Value, v)) { e.Value = element.Value; e.FormattingApplied = false; }
                ApplyStyle(element, e.CellStyle);
            }
            if (!check && !string.IsNullOrEmpty(cell.ColumnInfo.FormatString) && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = string.Format(cell.ColumnInfo.FormatString, e.Value);
                e.FormattingApplied = true;
            }
        }

        static void ApplyStyle(VisualElement element, DataGridViewCellStyle style)
        {
            if (!element.BackColor.IsEmpty) style.BackColor = element.BackColor;
            if (!element.ForeColor.IsEmpty) style.ForeColor = element.ForeColor;
            if (element.Font != null) style.Font = element.Font;
        }

        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridViewDataColumn c = (GridViewDataColumn)view.Columns[e.ColumnIndex].Tag;
            if (!template.EnableSorting || !c.AllowSort || e.Button != MouseButtons.Left) return;
            SortDescriptor old = template.SortDescriptors.FirstOrDefault(s => s.PropertyName == c.Name);
            foreach (DataGridViewColumn v in view.Columns) v.HeaderCell.SortGlyphDirection = SortOrder.None;
            template.SortDescriptors.Clear();
            if (old != null && old.Direction == ListSortDirection.Descending) return;
            ListSortDirection d = old == null ? ListSortDirection.Ascending : ListSortDirection.Descending;
            template.SortDescriptors.Add(new SortDescriptor { PropertyName = c.Name, Direction = d });
            c.View.HeaderCell.SortGlyphDirection = d == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>Orders cell values: empty first, then by the values' own order, else by their text.</summary>
        sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object x, object y)
            {
                bool nx = x == null || x == DBNull.Value, ny = y == null || y == DBNull.Value;
                if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }
    }

    /// <summary>A group's header row, shown before the group's rows.</summary>
    public class GridViewGroupRowInfo : GridViewRowInfo
    {
        internal GridViewGroupRowInfo(GridViewTemplate owner, string headerText) : base(owner, null) { HeaderText = headerText; }
        public string HeaderText { get; private set; }
    }
}
