/*
 * Holds a numeric code and a name as a plain data object whose overridable properties only read
 * and write their fields.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp
{
	public class GRADUATE
	{
		private long gRADUATECD;
		private string gRADUATENAME;

		public GRADUATE()
		{
		}

		public virtual long GRADUATECD
		{
			get
			{
				return gRADUATECD;
			}
			set
			{
				gRADUATECD = value;
			}
		}

		/// <summary>
		/// The name stays null until set, since the setter accepts any value.
		/// </summary>
		public virtual string GRADUATENAME
		{
			get
			{
				return gRADUATENAME;
			}
			set
			{
				gRADUATENAME = value;
			}
		}
	}
}
