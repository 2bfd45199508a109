/*
 * Binds the embedded rptPlaceYear.rpt definition to a typed ReportClass, so callers can create the
 * report with new and reach its first five sections through named properties. The resource names
 * and generator flag are constants. Their setters discard any assigned value, so the report always
 * resolves the same embedded definition no matter what a caller or designer writes to them.
 */
namespace Sysaza.Client.WinApp.Registration.Report
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    public class rptPlaceYear : ReportClass
    {
        
        public rptPlaceYear()
        {
        }
        
        /// <summary>
        /// Short resource name. FullResourceName repeats it with this class's namespace as a
        /// prefix. Both are literals, not derived from the type, so they will not follow a rename
        /// of the class, namespace or .rpt file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptPlaceYear.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true. As with the other overridden properties here, the setter ignores
        /// assignments.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                return @"Sysaza.Client.WinApp.Registration.Report.rptPlaceYear.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Section1 through Section5 map by zero-based position to ReportDefinition.Sections, so
        /// Section1 is index 0 and Section5 is index 4. They read the loaded definition directly,
        /// so they are hidden from the property grid and from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Indexes position 4, so reading this relies on the loaded definition having at
                // least five sections.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
