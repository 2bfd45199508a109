/*
 * Holds one persisted record of a date, a time string, a team id, a mark and a set of
 * address-style text fields. Its public virtual properties only read and write private fields,
 * with no checks, so any value is stored exactly as given.
 */
using System;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// Telerik OpenAccess maps instances of this class to storage, and the identity attribute names
	/// "IDX" as the key that tells records apart.
	/// </summary>
	[Persistent()]
	[Telerik.OpenAccess.RegistryServices.PersistentIdentity(typeof(SELECTIONDATum), 
		FieldNames = new string[] {"IDX"})]
	public class SELECTIONDATum
	{
		#region Attributes

		// A long defaults to 0, so a new instance has key 0 until IDX is set.
		long iDX;
		
		// This is nullable, so the date can be absent. The code does not tie it to the separate
		// TIME string.
		DateTime? dATETIME;
		
		string pLACE;
		
		string hOMENO;
		
		string rOAD;
		
		string tROK;
		
		string sOI;
		
		string mOO;
		
		string dISTRICT;
		
		string aMPHUR;
		
		string pROVINCE;
		
		string pOSTCODE;
		
		string mARK;
		
		// Unlike IDX, the team id can be null.
		long ? tEAMID;
		
		string tIME;

		#endregion

		#region Properties
		
		// No property checks its input, so null or empty strings pass straight through.
		public virtual long IDX 
		{
			get
			{
				return iDX;
			}
			set
			{
				iDX = value;
			}
		}
		
		public virtual DateTime? DATETIME 
		{
			get
			{
				return dATETIME;
			}
			set
			{
				dATETIME = value;
			}
		}
		
		public virtual string PLACE 
		{
			get
			{
				return pLACE;
			}
			set
			{
				pLACE = value;
			}
		}
		
		public virtual string HOMENO 
		{
			get
			{
				return hOMENO;
			}
			set
			{
				hOMENO = value;
			}
		}
		
		public virtual string ROAD 
		{
			get
			{
				return rOAD;
			}
			set
			{
				rOAD = value;
			}
		}
		
		public virtual string TROK 
		{
			get
			{
				return tROK;
			}
			set
			{
				tROK = value;
			}
		}
		
		public virtual string SOI 
		{
			get
			{
				return sOI;
			}
			set
			{
				sOI = value;
			}
		}
		
		public virtual string MOO 
		{
			get
			{
				return mOO;
			}
			set
			{
				mOO = value;
			}
		}
		
		public virtual string DISTRICT 
		{
			get
			{
				return dISTRICT;
			}
			set
			{
				dISTRICT = value;
			}
		}
		
		public virtual string AMPHUR 
		{
			get
			{
				return aMPHUR;
			}
			set
			{
				aMPHUR = value;
			}
		}
		
		public virtual string PROVINCE 
		{
			get
			{
				return pROVINCE;
			}
			set
			{
				pROVINCE = value;
			}
		}
		
		public virtual string POSTCODE 
		{
			get
			{
				return pOSTCODE;
			}
			set
			{
				pOSTCODE = value;
			}
		}
		
		public virtual string MARK 
		{
			get
			{
				return mARK;
			}
			set
			{
				mARK = value;
			}
		}
		
		public virtual long ? TEAM_ID 
		{
			get
			{
				return tEAMID;
			}
			set
			{
				tEAMID = value;
			}
		}
		
		public virtual string TIME 
		{
			get
			{
				return tIME;
			}
			set
			{
				tIME = value;
			}
		}

		#endregion
	}
}
