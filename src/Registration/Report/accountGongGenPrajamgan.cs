/*
 * Defines the accountGongGenPrajamgan report as a strongly typed ReportClass whose layout is
 * loaded from an embedded .rpt resource. The resource name properties tell the base class which
 * resource to load. The Section properties give typed access to the sections of the loaded
 * definition by fixed position. CachedaccountGongGenPrajamgan creates instances of this class
 * through CreateReport.
 */
namespace Sysaza.Client.WinApp.Registration.Report {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;

    public class accountGongGenPrajamgan : ReportClass {
        
        public accountGongGenPrajamgan() {
        }
        
        /// <summary>
        /// This is the bare file name of the embedded layout, and assignments are ignored.
        /// </summary>
        public override string ResourceName {
            get {
                return "accountGongGenPrajamgan.rpt";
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
        /// This must match the manifest resource name, which is the default namespace plus the
        /// folder plus the file name. Renaming or moving the .rpt without updating this string
        /// stops the layout from loading.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Sysaza.Client.WinApp.Registration.Report.accountGongGenPrajamgan.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 through Section5 read Sections indices 0 to 4. The .rpt therefore has to keep
        /// at least five sections, in that order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
