using System.ComponentModel;
using System.Drawing.Drawing2D;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Registration.Report
{
	/// <summary>
	/// Report class for the embedded layout rptpk14_die.rpt. The resource strings must match the
	/// embedded file name exactly.
	/// </summary>
	public class rptpk14_die : ReportClass
	{
		public rptpk14_die() : base()
		{}

		public override string ResourceName
		{
			get
			{
				// Short layout file name; the setter ignores values, so it cannot be overridden.
				return "rptpk14_die.rpt";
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
                // Fixed at true; the setter does nothing.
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
				// Qualified resource name tied to the namespace. Renaming the namespace without
				// updating this string stops the layout from loading.
				return "Sysaza.Client.WinApp.Registration.Report.rptpk14_die.rpt";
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
				// Sections are mapped by index, so their order must match the layout. A missing
				// section makes its getter throw an index error.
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
