// Stand-in for Telerik UI for WinForms: the grid template (columns, rows, descriptors and settings).
using System.ComponentModel;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public class GridViewTemplate : ISupportInitialize
    {
        bool allowColumnResize = true, allowColumnReorder = true, allowRowResize = true, showRowHeaderColumn = true;
        bool enableSorting = true, enableGrouping = true;
        GridViewAutoSizeColumnsMode autoSizeColumnsMode;
        internal RadGridView Grid;

        internal GridViewTemplate(RadGridView grid)
        {
            Grid = grid;
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            SortDescriptors = new SortDescriptorCollection();
            GroupDescriptors = new GroupDescriptorCollection();
            SortDescriptors.Changed += Reorder;
            GroupDescriptors.Changed += Reorder;
        }

        public GridViewColumnCollection Columns { get; private set; }
        public GridViewRowCollection Rows { get; private set; }
        public SortDescriptorCollection SortDescriptors { get; private set; }
        public GroupDescriptorCollection GroupDescriptors { get; private set; }
        public bool AutoGenerateColumns { get; set; } = true;
        /// <summary>
        /// Stored only: the grid never shows a new-row line, which Telerik adds to the grid when
        /// this is true.
        /// </summary>
        public bool AllowAddNewRow { get; set; } = true;
        public bool AllowDeleteRow { get; set; } = true;
        public bool AllowEditRow { get; set; } = true;
        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        /// <summary>
        /// Stored only, like ShowFilteringRow: no filter row is ever shown, whereas in Telerik
        /// enabling filtering adds a row of filter cells under the column headers.
        /// </summary>
        public bool EnableFiltering { get; set; }
        public bool ShowFilteringRow { get; set; } = true;
        public bool AllowColumnResize { get { return allowColumnResize; } set { allowColumnResize = value; Settings(); } }
        public bool AllowColumnReorder { get { return allowColumnReorder; } set { allowColumnReorder = value; Settings(); } }
        public bool AllowRowResize { get { return allowRowResize; } set { allowRowResize = value; Settings(); } }
        public bool ShowRowHeaderColumn { get { return showRowHeaderColumn; } set { showRowHeaderColumn = value; Settings(); } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return autoSizeColumnsMode; } set { autoSizeColumnsMode = value; Settings(); } }
        public bool EnableSorting { get { return enableSorting; } set { enableSorting = value; Reorder(); } }
        public bool EnableGrouping { get { return enableGrouping; } set { enableGrouping = value; Reorder(); } }

        public void BeginInit() { }
        public void EndInit() { }
        internal void ColumnsChanged() { if (Grid != null) Grid.SyncColumns(); }
        void Settings() { if (Grid != null) Grid.ApplySettings(); }
        void Reorder() { if (Grid != null) Grid.RowsReset(); }
    }

    public class MasterGridViewTemplate : GridViewTemplate
    {
        internal MasterGridViewTemplate(RadGridView grid) : base(grid) { }
    }
}
