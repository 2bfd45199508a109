/*
 * Typed Crystal Reports class bound to the embedded layout rptSD23-2.rpt. ResourceName and
 * FullResourceName point the engine at that embedded resource, and NewGenerator returns true. All
 * three properties ignore assignments. Section1 to Section5 give typed access to the layout's
 * sections by position.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;

namespace Sysaza.Client.WinApp.Registration.Report
{
	/// <summary>
	/// Summary description for rptSD23_2.
	/// </summary>
	public class rptSD23_2 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptSD23_2()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rptSD23-2.rpt";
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
				return true;
			}
			set
			{
				// do nothing
			}
		}

		public override string FullResourceName
		{
			get
			{
				// This is the namespace-qualified form of ResourceName, so renaming the namespace
				// or the .rpt file means changing both strings together.
				return "Sysaza.Client.WinApp.Registration.Report.rptSD23-2.rpt";
			}
			set
			{
				// do nothing
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Sections are indexed from 0, so Section1 is Sections[0]. With a layout of fewer
				// than five sections, the getters for the higher sections fail when read.
				return this.ReportDefinition.Sections[0];
			}
		}
		
				
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
				
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
				
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
				
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
	}
}
