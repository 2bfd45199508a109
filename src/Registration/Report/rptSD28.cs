using System.ComponentModel;
using System.Drawing.Drawing2D;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Registration.Report
{
	/// <summary>
	/// Report class bound to the embedded layout rptSD28.rpt. The resource names below must match
	/// the embedded file or the layout will not load.
	/// </summary>
	public class rptSD28 : ReportClass
	{
		public rptSD28() : base()
		{}

		public override string ResourceName
		{
			get
			{
				// Short file name of the embedded layout. The setter is a no-op, so this value is
				// fixed.
				return "rptSD28.rpt";
			}
			set
			{
				// do nothing
			}		
		}
        public override bool NewGenerator
        {
            get
            {
                // Always true; the setter ignores assignments.
                return true;
            }
            set
            {
            }
        }
		public override string FullResourceName
		{
			get
			{
                // Namespace-qualified resource name. It must change together with the namespace or
                // the file location, or the resource will not be found.
                return "Sysaza.Client.WinApp.Registration.Report.rptSD28.rpt";
			}
			set
			{
				// do nothing
			}		
		}
		
		/// <summary>
		/// Gets a handle to the ReportDefinition Section1.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// The sections are fixed by index, so reordering sections in the layout changes
				// what each property returns. A layout with fewer sections makes the higher ones
				// throw.
				return ReportDefinition.Sections[0];
			}
		}
		
		
		/// <summary>
		/// Gets a handle to the ReportDefinition Section2.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
		
		
		/// <summary>
		/// Gets a handle to the ReportDefinition Section3.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
		
		
		/// <summary>
		/// Gets a handle to the ReportDefinition Section4.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
		
		
		/// <summary>
		/// Gets a handle to the ReportDefinition Section5.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		
	}
}
