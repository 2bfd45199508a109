/*
 * Defines the rptSD9 report as a strongly typed ReportClass whose layout comes from an embedded
 * .rpt resource. The base class uses the resource name properties to find that resource. The
 * Section properties return sections of the loaded definition by fixed index. CachedrptSD9 creates
 * a new instance of this class for the cache whenever its CreateReport runs.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;

    public class rptSD9 : ReportClass {
        
        public rptSD9() {
        }
        
        /// <summary>
        /// This is the plain file name of the embedded layout, and setting it has no effect.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptSD9.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// This has to equal the manifest resource name, built from the default namespace, the
        /// folder and the file name. If the .rpt is renamed or moved, this string must change with
        /// it or the layout will not be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Sysaza.Client.WinApp.Registration.Report.rptSD9.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 to Section5 map to Sections indices 0 to 4. Any edit to the .rpt that drops or
        /// reorders those first five sections changes what these properties return.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
