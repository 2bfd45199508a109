using System.ComponentModel;
using System.Drawing.Drawing2D;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Sysaza.Client.WinApp.Registration.Report
{
	/// <summary>
	/// Report class for the embedded layout rptPlace.rpt. Its resource names must match the
	/// embedded file exactly.
	/// </summary>
	public class rptPlace : ReportClass
	{
		public rptPlace() : base()
		{}

		public override string ResourceName
		{
			get
			{
				// Fixed short file name of the layout; the setter discards values.
				return "rptPlace.rpt";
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
                // Always true; the setter has no effect.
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
				// The fully qualified name depends on the namespace and folder, so moving or
				// renaming either breaks loading unless this string changes too.
				return "Sysaza.Client.WinApp.Registration.Report.rptPlace.rpt";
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
				// Sections are mapped by position, so edits to the section order in the layout
				// shift these properties. Too few sections makes a getter throw.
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
