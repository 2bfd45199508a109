// Stand-in for the Excel automation interface (the host program, reached by COM): no spreadsheet
// program is started. A workbook keeps its cells in memory and SaveAs writes them to the file as
// plain text, one row a line, cells separated by tabs. Only what FrmSD16's export uses is here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class Application : _Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        public bool Visible { get; set; }
        public Workbooks Workbooks { get { return workbooks; } }
        public void Quit() { }
    }

    public class Workbooks
    {
        public _Workbook Add(object Template) { return new Workbook(); }
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        _Worksheet ActiveSheet { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local);
    }

    public class Workbook : _Workbook
    {
        private readonly Sheets sheets = new Sheets();
        public Sheets Sheets { get { return sheets; } }
        public _Worksheet ActiveSheet { get { return sheets["Sheet1"]; } }
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            var cells = ((Worksheet)ActiveSheet).Range.Values;
            int rows = cells.Count == 0 ? 0 : cells.Keys.Max(k => k.Item1), cols = cells.Count == 0 ? 0 : cells.Keys.Max(k => k.Item2);
            var lines = Enumerable.Range(1, rows).Select(r => string.Join("\t", Enumerable.Range(1, cols)
                .Select(c => cells.TryGetValue(Tuple.Create(r, c), out object v) ? Convert.ToString(v) : "")));
            // A drive path (c:\output.xls), which Mono would take for a folder, is the file of that name beside the program.
            string name = Convert.ToString(Filename);
            if (name.Length > 2 && name[1] == ':') name = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(name.Replace('\\', '/')));
            File.WriteAllLines(name, lines);
        }
    }

    public class Sheets
    {
        private readonly Worksheet sheet = new Worksheet { Name = "Sheet1" };
        /// <summary>The workbook's one sheet (a new workbook has one).</summary>
        public _Worksheet this[object index] { get { return sheet; } }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
    }

    public class Worksheet : _Worksheet
    {
        internal readonly Range Range = new Range();
        public string Name { get; set; }
        public Range Cells { get { return Range; } }
    }

    public class Range
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        /// <summary>The cell at a 1-based row and column.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { Values.TryGetValue(Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)), out object v); return v; }
            set { Values[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }
    }
}
