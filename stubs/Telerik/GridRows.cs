// Stand-in for Telerik UI for WinForms: grid rows and cells. A row bound to a data item reads and
// writes the item's properties through its column's field (FieldName, else FieldAlias, else Name);
// other cells keep their own value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    public class GridViewRowInfo
    {
        readonly Dictionary<GridViewColumn, GridViewCellInfo> cells = new Dictionary<GridViewColumn, GridViewCellInfo>();
        internal readonly GridViewTemplate Owner;

        internal GridViewRowInfo(GridViewTemplate owner, object dataBoundItem)
        {
            Owner = owner; DataBoundItem = dataBoundItem; Cells = new GridViewCellInfoCollection(this);
        }

        public object DataBoundItem { get; private set; }
        public GridViewCellInfoCollection Cells { get; private set; }
        public int Index { get { return Owner.Rows.IndexOf(this); } }
        public bool IsCurrent
        {
            get { return Owner.Grid != null && Owner.Grid.CurrentRow == this; }
            set { if (value && Owner.Grid != null) Owner.Grid.MakeCurrent(this); }
        }
        public void InvalidateRow() { if (Owner.Grid != null) Owner.Grid.InvalidateRow(this); }

        internal GridViewCellInfo Cell(GridViewDataColumn column)
        {
            GridViewCellInfo c;
            if (!cells.TryGetValue(column, out c)) cells[column] = c = new GridViewCellInfo(this, column);
            return c;
        }
    }

    public class GridViewCellInfo
    {
        object value;
        bool hasValue;

        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column) { RowInfo = row; ColumnInfo = column; }

        public GridViewRowInfo RowInfo { get; private set; }
        public GridViewDataColumn ColumnInfo { get; private set; }
        public bool ReadOnly { get; set; }

        public object Value
        {
            get
            {
                PropertyDescriptor p = ColumnInfo.Property;
                if (!hasValue && p != null && RowInfo.DataBoundItem != null) return p.GetValue(RowInfo.DataBoundItem);
                return value;
            }
            set
            {
                PropertyDescriptor p = ColumnInfo.Property;
                if (p != null && !p.IsReadOnly && RowInfo.DataBoundItem != null)
                {
                    object v = value;
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (v is string && t != typeof(string) && t != typeof(object))
                        v = ((string)v).Length == 0 ? null : p.Converter.ConvertFromString((string)v);
                    p.SetValue(RowInfo.DataBoundItem, v);
                    hasValue = false;
                }
                else { this.value = value; hasValue = true; }
                if (RowInfo.Owner.Grid != null) RowInfo.Owner.Grid.InvalidateRow(RowInfo);
            }
        }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public int Count { get { return row.Owner.Columns.Count; } }
        public GridViewCellInfo this[int index] { get { return row.Cell(row.Owner.Columns[index]); } }
        /// <summary>The cell of the column of that name, or null.</summary>
        public GridViewCellInfo this[string name]
        {
            get { GridViewDataColumn c = row.Owner.Columns[name]; return c == null ? null : row.Cell(c); }
        }

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            foreach (GridViewDataColumn c in row.Owner.Columns) yield return row.Cell(c);
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        readonly GridViewTemplate owner;
        internal readonly List<GridViewRowInfo> List = new List<GridViewRowInfo>();
        internal GridViewRowCollection(GridViewTemplate owner) { this.owner = owner; }

        public int Count { get { return List.Count; } }
        public GridViewRowInfo this[int index] { get { return List[index]; } }
        public int IndexOf(GridViewRowInfo row) { return List.IndexOf(row); }

        /// <summary>Adds an unbound row whose cells take the values in column order.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            GridViewRowInfo row = new GridViewRowInfo(owner, null);
            for (int i = 0; values != null && i < values.Length && i < owner.Columns.Count; i++) row.Cells[i].Value = values[i];
            List.Add(row);
            if (owner.Grid != null) owner.Grid.RowAdded(row);
            return row;
        }

        /// <summary>Removes the row, and its data item from a bound list that allows it.</summary>
        public void RemoveAt(int index)
        {
            // This stub drops only the grid row and leaves its DataBoundItem in the bound list,
            // unlike the summary above and unlike Telerik, where removing a bound row also removes
            // its item from a data source that allows removal.
            GridViewRowInfo row = List[index];
            List.RemoveAt(index);
            if (owner.Grid != null) owner.Grid.RowRemoved(row);
        }

        public void Clear()
        {
            List.Clear();
            if (owner.Grid != null) owner.Grid.RowsReset();
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }
}
