// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms.CrystalReportViewer): shows the
// report's name and every row of its data source in a grid, one column per public property or field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(body);
            Controls.Add(title);
        }

        /// <summary>The tables on screen, one per table of the data source.</summary>
        public List<DataTable> Tables { get; } = new List<DataTable>();

        public string ReportName { get { return title.Text; } }

        public object ReportSource
        {
            get { return reportSource; }
            // Setting ReportSource fills the grids at once from the data source. Crystal Reports
            // renders the report's designed layout and opens a string as the path of a report
            // file; here no layout is drawn and a string is not loaded as a report.
            set { reportSource = value; ShowReport(); }
        }

        private void ShowReport()
        {
            Tables.Clear();
            body.Controls.Clear();
            ReportDocument doc = reportSource as ReportDocument;
            object data = doc != null ? doc.DataSource : reportSource;
            DataSet ds = data as DataSet;
            if (ds != null) Tables.AddRange(ds.Tables.Cast<DataTable>());
            else if (data is DataTable) Tables.Add((DataTable)data);
            else if (data is IEnumerable) Tables.Add(ToTable((IEnumerable)data));
            string name = reportSource == null ? "" : reportSource.GetType().Name;
            if (doc != null && doc.GetType() == typeof(ReportDocument) && doc.FileName != null)
                name = doc.FileName.Split('\\', '/').Last();
            title.Text = name + "  (" + string.Join(", ", Tables.Select(t => t.Rows.Count.ToString())) + ")";
            Control host = body;
            if (Tables.Count > 1)
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                body.Controls.Add(tabs);
                host = tabs;
            }
            foreach (DataTable table in Tables)
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells, DataSource = table
                };
                if (host is TabControl)
                {
                    TabPage page = new TabPage(table.TableName);
                    page.Controls.Add(grid);
                    host.Controls.Add(page);
                }
                else host.Controls.Add(grid);
            }
        }

        /// <summary>One row per item, one column per public property or field of the item type.</summary>
        public static DataTable ToTable(IEnumerable items)
        {
            List<object> rows = items.Cast<object>().ToList();
            Type itemType = items.GetType().GetInterfaces().Concat(new[] { items.GetType() })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (itemType == null || itemType == typeof(object))
                itemType = rows.Where(r => r != null).Select(r => r.GetType()).FirstOrDefault() ?? typeof(object);
            List<MemberInfo> members = itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).Cast<MemberInfo>()
                .Concat(itemType.GetFields(BindingFlags.Public | BindingFlags.Instance)).ToList();
            DataTable table = new DataTable(itemType.Name);
            foreach (MemberInfo m in members)
            {
                if (table.Columns.Contains(m.Name)) continue;
                Type t = m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
                t = Nullable.GetUnderlyingType(t) ?? t;
                table.Columns.Add(m.Name, t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) ? t : typeof(string));
            }
            foreach (object item in rows)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn c in table.Columns)
                {
                    MemberInfo m = members.First(x => x.Name == c.ColumnName);
                    object v = item == null || !m.DeclaringType.IsInstanceOfType(item) ? null
                        : m is PropertyInfo ? ((PropertyInfo)m).GetValue(item, null) : ((FieldInfo)m).GetValue(item);
                    row[c] = v == null ? DBNull.Value : c.DataType == typeof(string) ? v.ToString() : v;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
