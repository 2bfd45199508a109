/*
 * Defines a record of one logged action: who did it, their province and district, the function and
 * action names, and when, as plain get/set properties over private fields.
 */
using System;

namespace Sysaza.Client.WinApp
{

	public class LOG
	{
		private long iDX;
		private string lOGUSERNAME;
		private string lOGUSERPROVINCE;
		private string lOGUSERDISTRICT;
		private string lOGFUNCTION;
		private string lOGACTION;
		private Nullable<DateTime> lOGDATE;
		private Nullable<DateTime> lOGTIME;

		/// <summary>
		/// Every property is virtual, so a subclass can override the get or set; none of them check
		/// or change the value stored.
		/// </summary>
		public virtual long IDX
		{
			get { return this.iDX; }
			set { this.iDX = value; }
		}
				
		public virtual string LOGUSERNAME
		{
			get { return this.lOGUSERNAME; }
			set { this.lOGUSERNAME = value; }
		}
				
		public virtual string LOGUSERPROVINCE
		{
			get { return this.lOGUSERPROVINCE; }
			set { this.lOGUSERPROVINCE = value; }
		}
				
		public virtual string LOGUSERDISTRICT
		{
			get { return this.lOGUSERDISTRICT; }
			set { this.lOGUSERDISTRICT = value; }
		}
				
		public virtual string LOGFUNCTION
		{
			get { return this.lOGFUNCTION; }
			set { this.lOGFUNCTION = value; }
		}
				
		public virtual string LOGACTION
		{
			get { return this.lOGACTION; }
			set { this.lOGACTION = value; }
		}
				
		/// <summary>
		/// LOGDATE and LOGTIME are separate nullable DateTime values, each null until assigned, and
		/// nothing ties one to the other.
		/// </summary>
		public virtual Nullable<DateTime> LOGDATE
		{
			get { return this.lOGDATE; }
			set { this.lOGDATE = value; }
		}
				
		public virtual Nullable<DateTime> LOGTIME
		{
			get { return this.lOGTIME; }
			set { this.lOGTIME = value; }
		}
				
	}

}
