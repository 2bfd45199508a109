/*
 * Holds one record of plain values: a long identifier, three nullable dates and fourteen strings.
 * Each value lives in a private field and is exposed through a matching public virtual property
 * that reads and writes it directly, with no checks or conversions. The class has no other
 * behaviour, and no order of calls is required.
 */
using System;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// No constructor is declared, so a new instance starts with ID at 0 and every other member at
	/// null.
	/// </summary>
	public class EXCEPTIONALDEAD
	{
		#region Persistent Members

		/// <summary>
		/// This is the only field that cannot be null, so an unassigned identifier reads as 0
		/// rather than null.
		/// </summary>
		private long iD;
		private string bOOKDEADNUMBER;//null
		/// <summary>
		/// Nullable so that a missing date stays null instead of falling back to DateTime.MinValue.
		/// </summary>
		private DateTime? bOOKDEADDATE;//null
		private string bOOKDEADISSUED;//null
		private string dEADCAUSE;//null
		private DateTime? dEADDATE;//null
		private string mANAGEDEAD;//null
		private string dEADIDCARD;//null
		private string dEADRANK;//null
		private string dEADNAME;//null
		private string dEADLASTNAME;//null
		private string pK14;//null
		private string rEPRANK;//null
		private string rEPNAME;//null
		private string rEPLASTNAME;//null
		private string rEPIDCARD;//null
		private string rEPRELATIONSHIP;//null
		private DateTime? cREATEDATE;//null

		/// <summary>
		/// Because the accessors are virtual, a subclass can override how each value is read or
		/// written. The setters store whatever they receive, including null or empty strings.
		/// </summary>
		public virtual  long ID
		{
			get { return iD;}
			set { iD = value; } 
		}

		public virtual  System.String BOOKDEAD_NUMBER
		{
			get { return bOOKDEADNUMBER;}
			set { bOOKDEADNUMBER = value; } 
		}

		public virtual  System.Nullable<System.DateTime> BOOKDEAD_DATE
		{
			get { return bOOKDEADDATE;}
			set { bOOKDEADDATE = value; } 
		}

		public virtual  System.String BOOKDEAD_ISSUED
		{
			get { return bOOKDEADISSUED;}
			set { bOOKDEADISSUED = value; } 
		}

		public virtual  System.String DEAD_CAUSE
		{
			get { return dEADCAUSE;}
			set { dEADCAUSE = value; } 
		}

		public virtual  System.Nullable<System.DateTime> DEAD_DATE
		{
			get { return dEADDATE;}
			set { dEADDATE = value; } 
		}

		public virtual  System.String MANAGE_DEAD
		{
			get { return mANAGEDEAD;}
			set { mANAGEDEAD = value; } 
		}

		public virtual  System.String DEAD_IDCARD
		{
			get { return dEADIDCARD;}
			set { dEADIDCARD = value; } 
		}

		public virtual  System.String DEAD_RANK
		{
			get { return dEADRANK;}
			set { dEADRANK = value; } 
		}

		public virtual  System.String DEAD_NAME
		{
			get { return dEADNAME;}
			set { dEADNAME = value; } 
		}

		public virtual  System.String DEAD_LASTNAME
		{
			get { return dEADLASTNAME;}
			set { dEADLASTNAME = value; } 
		}

		public virtual  System.String PK14
		{
			get { return pK14;}
			set { pK14 = value; } 
		}

		public virtual  System.String REP_RANK
		{
			get { return rEPRANK;}
			set { rEPRANK = value; } 
		}

		public virtual  System.String REP_NAME
		{
			get { return rEPNAME;}
			set { rEPNAME = value; } 
		}

		public virtual  System.String REP_LASTNAME
		{
			get { return rEPLASTNAME;}
			set { rEPLASTNAME = value; } 
		}

		public virtual  System.String REP_IDCARD
		{
			get { return rEPIDCARD;}
			set { rEPIDCARD = value; } 
		}

		public virtual  System.String REP_RELATIONSHIP
		{
			get { return rEPRELATIONSHIP;}
			set { rEPRELATIONSHIP = value; } 
		}

		/// <summary>
		/// Nothing in this class fills this value on creation, so it stays null until a caller
		/// assigns it.
		/// </summary>
		public virtual  System.Nullable<System.DateTime> CREATEDATE
		{
			get { return cREATEDATE;}
			set { cREATEDATE = value; } 
		}

		#endregion
	}
}
