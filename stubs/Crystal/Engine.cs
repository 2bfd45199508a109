// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): a report keeps its data
// source and its name; layouts (.rpt) are not rebuilt and never loaded.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition definition = new ReportDefinition();

        /// <summary>The data last given to SetDataSource: a list, a DataTable or a DataSet.</summary>
        public object DataSource { get; private set; }

        /// <summary>The layout file named by Load; only its name is kept.</summary>
        public string FileName { get; private set; }

        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }

        public ReportDefinition ReportDefinition { get { return definition; } }

        public void Load(string filename) { FileName = filename; }

        public void SetDataSource(IEnumerable enumerable) { DataSource = enumerable; }
        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
        public void SetDataSource(DataSet dataSet) { DataSource = dataSet; }
    }

    public class ReportClass : ReportDocument
    {
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    /// <summary>Without a layout there are no real sections: any index gives an empty one.</summary>
    public class Sections
    {
        private readonly List<Section> items = new List<Section>();
        public Section this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new Section());
                return items[index];
            }
        }
    }

    public class Section
    {
    }
}
