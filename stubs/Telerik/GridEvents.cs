// Stand-in for Telerik UI for WinForms: grid events, their arguments, and the row and cell elements
// that formatting handlers style (the colors and font they set are applied to the shown cells).
using System;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void GridViewCellPaintEventHandler(object sender, GridViewCellPaintEventArgs e);
    public delegate void GroupSummaryEvaluateEventHandler(object sender, GroupSummaryEvaluationEventArgs e);
    public delegate void GroupExpandedEventHandler(object sender, GroupExpandedEventArgs e);
    public delegate void GridViewBindingCompleteEventHandler(object sender, GridViewBindingCompleteEventArgs e);

    /// <summary>
    /// Unlike Telerik's GridViewCellEventArgs, which also gives the RowIndex and ColumnIndex of the
    /// cell, these arguments carry only the row and the column.
    /// </summary>
    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }
        public GridRowElement RowElement { get; private set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; private set; }
    }

    public class GridViewCellPaintEventArgs : EventArgs
    {
        public GridViewCellPaintEventArgs(GridCellElement cell) { Cell = cell; }
        public GridCellElement Cell { get; private set; }
    }

    public class GridViewSummaryItem
    {
        public string Name { get; set; }
    }

    public class GroupSummaryEvaluationEventArgs : EventArgs
    {
        public GroupSummaryEvaluationEventArgs(object value, GridViewSummaryItem summaryItem, Group<GridViewRowInfo> group, string formatString)
        {
            Value = value; SummaryItem = summaryItem; Group = group; FormatString = formatString;
        }
        public object Value { get; private set; }
        public GridViewSummaryItem SummaryItem { get; private set; }
        public Group<GridViewRowInfo> Group { get; private set; }
        public string FormatString { get; set; }
    }

    public class GroupExpandedEventArgs : EventArgs { }

    public class GridViewBindingCompleteEventArgs : EventArgs { }

    /// <summary>Names the properties that a row or cell element may have set, for ResetValue.</summary>
    public class LightVisualElement : VisualElement
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill");
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor");
        public static readonly RadProperty NumberOfColorsProperty = new RadProperty("NumberOfColors");
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor");
    }

    public class GridRowElement : VisualElement
    {
        public GridRowElement(GridViewRowInfo rowInfo) { RowInfo = rowInfo; }
        public GridViewRowInfo RowInfo { get; private set; }
        public bool DrawFill { get; set; }
        public int NumberOfColors { get; set; }
    }

    public class GridCellElement : VisualElement
    {
        public GridCellElement(GridViewRowInfo rowInfo, GridViewColumn columnInfo, object value)
        {
            RowInfo = rowInfo; ColumnInfo = columnInfo; Value = value;
        }
        public GridViewRowInfo RowInfo { get; private set; }
        public GridViewColumn ColumnInfo { get; private set; }
        public object Value { get; set; }
        public bool DrawFill { get; set; }
        public int NumberOfColors { get; set; }
    }

    public class GridDataCellElement : GridCellElement
    {
        public GridDataCellElement(GridViewRowInfo rowInfo, GridViewColumn columnInfo, object value) : base(rowInfo, columnInfo, value) { }
    }

    public class GridTableElement : VisualElement
    {
        readonly RadGridView grid;
        internal GridTableElement(RadGridView grid) { this.grid = grid; }
        public int RowHeight { get { return grid.RowHeight; } set { grid.RowHeight = value; } }
    }
}
