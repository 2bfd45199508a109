/*
 * Defines a persistent record with 53 mapped values (48 strings, four nullable dates and one long
 * key). Its public properties never touch their backing fields directly; every read and write goes
 * through static helpers that consult an attached Telerik OpenAccess state manager. With no state
 * manager attached, or with flags that ask for no interception, the helpers use the fields
 * directly, so a newly constructed object acts like a plain in-memory object. The runtime works
 * with the object by slot number: the static constructor registers the backing fields in slot
 * order, and ReplaceField and ProvideField move values in and out by that same numbering. iDX is
 * the identity key, converted to and from a LongIdentity object id.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
namespace Sysaza.Client.WinApp{
/// <summary>
/// Represents a mappable entity that abstracts data from the database.
/// </summary>
public  partial class MOVEIN {

		#region Primitive properties

		/// <summary>
		/// Gets or sets the <see cref="ID" /> property value.
		/// </summary>
		public virtual string ID 
		{ 
			// Reading ID resolves to slot 10. The value may come from the state manager instead of
			// the iD field when that slot is not yet loaded.
			get
			{
				return OpenAccessEnhancedGetiD(this);
			}
			// Assigning ID while a state manager is attached and the flags are nonzero does not
			// write iD here. The old and new values are handed to the state manager instead.
			set
			{
				OpenAccessEnhancedSetiD(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="INDENTIFICATIONNUMBER" /> property value.
		/// </summary>
		public virtual string INDENTIFICATIONNUMBER 
		{ 
			// INDENTIFICATIONNUMBER is slot 15, and the backing field keeps the same spelling.
			// Renaming either one means also changing the reflection lookup by name in the static
			// constructor.
			get
			{
				return OpenAccessEnhancedGetiNDENTIFICATIONNUMBER(this);
			}
			set
			{
				OpenAccessEnhancedSetiNDENTIFICATIONNUMBER(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="HOMENO" /> property value.
		/// </summary>
		public virtual string HOMENO 
		{ 
			get
			{
				return OpenAccessEnhancedGethOMENO(this);
			}
			set
			{
				OpenAccessEnhancedSethOMENO(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="TROK" /> property value.
		/// </summary>
		public virtual string TROK 
		{ 
			get
			{
				return OpenAccessEnhancedGettROK(this);
			}
			set
			{
				OpenAccessEnhancedSettROK(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SOI" /> property value.
		/// </summary>
		public virtual string SOI 
		{ 
			// SOI maps to slot 48. The slot order follows the backing-field names sorted
			// alphabetically, not the order in which the properties appear in this part of the
			// class.
			get
			{
				return OpenAccessEnhancedGetsOI(this);
			}
			set
			{
				OpenAccessEnhancedSetsOI(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ROAD" /> property value.
		/// </summary>
		public virtual string ROAD 
		{ 
			get
			{
				return OpenAccessEnhancedGetrOAD(this);
			}
			set
			{
				OpenAccessEnhancedSetrOAD(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SUBDISTRICT" /> property value.
		/// </summary>
		public virtual string SUBDISTRICT 
		{ 
			get
			{
				return OpenAccessEnhancedGetsUBDISTRICT(this);
			}
			set
			{
				OpenAccessEnhancedSetsUBDISTRICT(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="DISTRICT" /> property value.
		/// </summary>
		public virtual string DISTRICT 
		{ 
			get
			{
				return OpenAccessEnhancedGetdISTRICT(this);
			}
			set
			{
				OpenAccessEnhancedSetdISTRICT(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="CITY" /> property value.
		/// </summary>
		public virtual string CITY 
		{ 
			get
			{
				return OpenAccessEnhancedGetcITY(this);
			}
			set
			{
				OpenAccessEnhancedSetcITY(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="POSTALCODE" /> property value.
		/// </summary>
		public virtual string POSTALCODE 
		{ 
			get
			{
				return OpenAccessEnhancedGetpOSTALCODE(this);
			}
			set
			{
				OpenAccessEnhancedSetpOSTALCODE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWHOMENO" /> property value.
		/// </summary>
		public virtual string NEWHOMENO 
		{ 
			// NEWHOMENO is slot 26. Like every string property here, it accepts null, and null is
			// passed through unchanged on both the direct path and the state-manager path.
			get
			{
				return OpenAccessEnhancedGetnEWHOMENO(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWHOMENO(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWMOO" /> property value.
		/// </summary>
		public virtual string NEWMOO 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWMOO(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWMOO(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWTROK" /> property value.
		/// </summary>
		public virtual string NEWTROK 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWTROK(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWTROK(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWSOI" /> property value.
		/// </summary>
		public virtual string NEWSOI 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWSOI(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWSOI(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWROAD" /> property value.
		/// </summary>
		public virtual string NEWROAD 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWROAD(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWROAD(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWSUBDISTRICT" /> property value.
		/// </summary>
		public virtual string NEWSUBDISTRICT 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWSUBDISTRICT(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWSUBDISTRICT(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWDISTRICT" /> property value.
		/// </summary>
		public virtual string NEWDISTRICT 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWDISTRICT(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWDISTRICT(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWCITY" /> property value.
		/// </summary>
		public virtual string NEWCITY 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWCITY(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWCITY(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NEWPOSTALCODE" /> property value.
		/// </summary>
		public virtual string NEWPOSTALCODE 
		{ 
			get
			{
				return OpenAccessEnhancedGetnEWPOSTALCODE(this);
			}
			set
			{
				OpenAccessEnhancedSetnEWPOSTALCODE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="STATUS" /> property value.
		/// </summary>
		public virtual string STATUS 
		{ 
			// STATUS is slot 49. It is a separate slot from LASTSTATUS (slot 17), and nothing in
			// the shown code copies one into the other.
			get
			{
				return OpenAccessEnhancedGetsTATUS(this);
			}
			set
			{
				OpenAccessEnhancedSetsTATUS(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="REQUESTDATE" /> property value.
		/// </summary>
		public virtual System.Nullable<System.DateTime> REQUESTDATE 
		{ 
			// REQUESTDATE is one of the four nullable-date slots (38). Its helpers use the
			// object-field calls of the state manager and cast the boxed result back to DateTime?.
			get
			{
				return OpenAccessEnhancedGetrEQUESTDATE(this);
			}
			set
			{
				OpenAccessEnhancedSetrEQUESTDATE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PK14_IN" /> property value.
		/// </summary>
		public virtual string PK14_IN 
		{ 
			get
			{
				return OpenAccessEnhancedGetpK14IN(this);
			}
			set
			{
				OpenAccessEnhancedSetpK14IN(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="USERID" /> property value.
		/// </summary>
		public virtual string USERID 
		{ 
			get
			{
				return OpenAccessEnhancedGetuSERID(this);
			}
			set
			{
				OpenAccessEnhancedSetuSERID(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="MOO" /> property value.
		/// </summary>
		public virtual string MOO 
		{ 
			get
			{
				return OpenAccessEnhancedGetmOO(this);
			}
			set
			{
				OpenAccessEnhancedSetmOO(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="IDX" /> property value.
		/// </summary>
		public virtual long IDX 
		{ 
			// IDX differs from every other property. Its getter never consults the state manager,
			// and its value is the key that OpenAccessEnhancedNewObjectIdInstance wraps in a
			// LongIdentity.
			get
			{
				return OpenAccessEnhancedGetiDX(this);
			}
			// Setting IDX skips the flags check that the other setters make. Any attached state
			// manager receives the change, whatever the flags hold.
			set
			{
				OpenAccessEnhancedSetiDX(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="BOOKNUMBER_NEWTOOLD" /> property value.
		/// </summary>
		public virtual string BOOKNUMBER_NEWTOOLD 
		{ 
			get
			{
				return OpenAccessEnhancedGetbOOKNUMBERNEWTOOLD(this);
			}
			set
			{
				OpenAccessEnhancedSetbOOKNUMBERNEWTOOLD(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="LASTSTATUS" /> property value.
		/// </summary>
		public virtual string LASTSTATUS 
		{ 
			get
			{
				return OpenAccessEnhancedGetlASTSTATUS(this);
			}
			set
			{
				OpenAccessEnhancedSetlASTSTATUS(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PK14_ANS" /> property value.
		/// </summary>
		public virtual string PK14_ANS 
		{ 
			get
			{
				return OpenAccessEnhancedGetpK14ANS(this);
			}
			set
			{
				OpenAccessEnhancedSetpK14ANS(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="BOOKNUMBER_OLDTONEW" /> property value.
		/// </summary>
		public virtual string BOOKNUMBER_OLDTONEW 
		{ 
			get
			{
				return OpenAccessEnhancedGetbOOKNUMBEROLDTONEW(this);
			}
			set
			{
				OpenAccessEnhancedSetbOOKNUMBEROLDTONEW(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NAME" /> property value.
		/// </summary>
		public virtual string NAME 
		{ 
			get
			{
				return OpenAccessEnhancedGetnAME(this);
			}
			set
			{
				OpenAccessEnhancedSetnAME(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="LASTNAME" /> property value.
		/// </summary>
		public virtual string LASTNAME 
		{ 
			get
			{
				return OpenAccessEnhancedGetlASTNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetlASTNAME(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="BIRTHDATE" /> property value.
		/// </summary>
		public virtual System.Nullable<System.DateTime> BIRTHDATE 
		{ 
			// BIRTHDATE is slot 0, the first entry in fieldInfoArray and the first case in both
			// ReplaceField and ProvideField.
			get
			{
				return OpenAccessEnhancedGetbIRTHDATE(this);
			}
			set
			{
				OpenAccessEnhancedSetbIRTHDATE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="FATHERNAME" /> property value.
		/// </summary>
		public virtual string FATHERNAME 
		{ 
			get
			{
				return OpenAccessEnhancedGetfATHERNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetfATHERNAME(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="FATHERLASTNAME" /> property value.
		/// </summary>
		public virtual string FATHERLASTNAME 
		{ 
			get
			{
				return OpenAccessEnhancedGetfATHERLASTNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetfATHERLASTNAME(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="MOTHERNAME" /> property value.
		/// </summary>
		public virtual string MOTHERNAME 
		{ 
			get
			{
				return OpenAccessEnhancedGetmOTHERNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetmOTHERNAME(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="MOTHERLASTNAME" /> property value.
		/// </summary>
		public virtual string MOTHERLASTNAME 
		{ 
			get
			{
				return OpenAccessEnhancedGetmOTHERLASTNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetmOTHERLASTNAME(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NATIONALITY" /> property value.
		/// </summary>
		public virtual string NATIONALITY 
		{ 
			get
			{
				return OpenAccessEnhancedGetnATIONALITY(this);
			}
			set
			{
				OpenAccessEnhancedSetnATIONALITY(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="OCCUPAITION" /> property value.
		/// </summary>
		public virtual string OCCUPAITION 
		{ 
			// OCCUPAITION keeps this spelling across the property, the backing field and the
			// registration string. All three must stay identical for the reflection lookup to find
			// the field.
			get
			{
				return OpenAccessEnhancedGetoCCUPAITION(this);
			}
			set
			{
				OpenAccessEnhancedSetoCCUPAITION(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="RELIGION" /> property value.
		/// </summary>
		public virtual string RELIGION 
		{ 
			get
			{
				return OpenAccessEnhancedGetrELIGION(this);
			}
			set
			{
				OpenAccessEnhancedSetrELIGION(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SKILL" /> property value.
		/// </summary>
		public virtual string SKILL 
		{ 
			get
			{
				return OpenAccessEnhancedGetsKILL(this);
			}
			set
			{
				OpenAccessEnhancedSetsKILL(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="GRADUATE" /> property value.
		/// </summary>
		public virtual string GRADUATE 
		{ 
			get
			{
				return OpenAccessEnhancedGetgRADUATE(this);
			}
			set
			{
				OpenAccessEnhancedSetgRADUATE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SD9NO" /> property value.
		/// </summary>
		public virtual string SD9NO 
		{ 
			get
			{
				return OpenAccessEnhancedGetsD9NO(this);
			}
			set
			{
				OpenAccessEnhancedSetsD9NO(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SD9LEM" /> property value.
		/// </summary>
		public virtual string SD9LEM 
		{ 
			get
			{
				return OpenAccessEnhancedGetsD9LEM(this);
			}
			set
			{
				OpenAccessEnhancedSetsD9LEM(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SD9DATE" /> property value.
		/// </summary>
		public virtual System.Nullable<System.DateTime> SD9DATE 
		{ 
			get
			{
				return OpenAccessEnhancedGetsD9DATE(this);
			}
			set
			{
				OpenAccessEnhancedSetsD9DATE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SCAR" /> property value.
		/// </summary>
		public virtual string SCAR 
		{ 
			get
			{
				return OpenAccessEnhancedGetsCAR(this);
			}
			set
			{
				OpenAccessEnhancedSetsCAR(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SD9PROVINCE" /> property value.
		/// </summary>
		public virtual string SD9PROVINCE 
		{ 
			get
			{
				return OpenAccessEnhancedGetsD9PROVINCE(this);
			}
			set
			{
				OpenAccessEnhancedSetsD9PROVINCE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SD9AMPHUR" /> property value.
		/// </summary>
		public virtual string SD9AMPHUR 
		{ 
			get
			{
				return OpenAccessEnhancedGetsD9AMPHUR(this);
			}
			set
			{
				OpenAccessEnhancedSetsD9AMPHUR(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="SD9DISTRICT" /> property value.
		/// </summary>
		public virtual string SD9DISTRICT 
		{ 
			get
			{
				return OpenAccessEnhancedGetsD9DISTRICT(this);
			}
			set
			{
				OpenAccessEnhancedSetsD9DISTRICT(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="IDCARDNO" /> property value.
		/// </summary>
		public virtual string IDCARDNO 
		{ 
			get
			{
				return OpenAccessEnhancedGetiDCARDNO(this);
			}
			set
			{
				OpenAccessEnhancedSetiDCARDNO(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="IDCARDPLACE" /> property value.
		/// </summary>
		public virtual string IDCARDPLACE 
		{ 
			get
			{
				return OpenAccessEnhancedGetiDCARDPLACE(this);
			}
			set
			{
				OpenAccessEnhancedSetiDCARDPLACE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="IDCARDDATE" /> property value.
		/// </summary>
		public virtual System.Nullable<System.DateTime> IDCARDDATE 
		{ 
			get
			{
				return OpenAccessEnhancedGetiDCARDDATE(this);
			}
			set
			{
				OpenAccessEnhancedSetiDCARDDATE(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="FNATIONAL" /> property value.
		/// </summary>
		public virtual string FNATIONAL 
		{ 
			get
			{
				return OpenAccessEnhancedGetfNATIONAL(this);
			}
			set
			{
				OpenAccessEnhancedSetfNATIONAL(this, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="MNATIONAL" /> property value.
		/// </summary>
		public virtual string MNATIONAL 
		{ 
			get
			{
				return OpenAccessEnhancedGetmNATIONAL(this);
			}
			set
			{
				OpenAccessEnhancedSetmNATIONAL(this, value);
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// The static constructor and both OpenAccessEnhancedNewInstance overloads call this
		/// parameterless constructor. It must stay public and must not need any arguments.
		/// </summary>
		public MOVEIN()
		{
		}
		#endregion
}

}

namespace Sysaza.Client.WinApp
{
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	using Telerik.OpenAccess.RT.OID;
	using Telerik.OpenAccess.Metadata;

	public partial class MOVEIN : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// The backing fields below hold the values that the helpers read when no state manager
		/// intercepts. Their names, not their declaration order, fix their slot numbers.
		/// </summary>
		private string iD;

		private string iNDENTIFICATIONNUMBER;

		private string hOMENO;

		private string tROK;

		private string sOI;

		private string rOAD;

		private string sUBDISTRICT;

		private string dISTRICT;

		private string cITY;

		private string pOSTALCODE;

		private string nEWHOMENO;

		private string nEWMOO;

		private string nEWTROK;

		private string nEWSOI;

		private string nEWROAD;

		private string nEWSUBDISTRICT;

		private string nEWDISTRICT;

		private string nEWCITY;

		private string nEWPOSTALCODE;

		private string sTATUS;

		private System.Nullable<System.DateTime> rEQUESTDATE;

		private string pK14IN;

		private string uSERID;

		private string mOO;

		/// <summary>
		/// iDX is the only long field. It is written directly by
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId, which does not go through the state
		/// manager.
		/// </summary>
		private long iDX;

		private string bOOKNUMBERNEWTOOLD;

		private string lASTSTATUS;

		private string pK14ANS;

		private string bOOKNUMBEROLDTONEW;

		private string nAME;

		private string lASTNAME;

		private System.Nullable<System.DateTime> bIRTHDATE;

		private string fATHERNAME;

		private string fATHERLASTNAME;

		private string mOTHERNAME;

		private string mOTHERLASTNAME;

		private string nATIONALITY;

		private string oCCUPAITION;

		private string rELIGION;

		private string sKILL;

		private string gRADUATE;

		private string sD9NO;

		private string sD9LEM;

		private System.Nullable<System.DateTime> sD9DATE;

		private string sCAR;

		private string sD9PROVINCE;

		private string sD9AMPHUR;

		private string sD9DISTRICT;

		private string iDCARDNO;

		private string iDCARDPLACE;

		private System.Nullable<System.DateTime> iDCARDDATE;

		private string fNATIONAL;

		private string mNATIONAL;

		/// <summary>
		/// This field is never assigned in the shown declaration or in the static constructor, so
		/// it keeps its default of 0. Every "n + OpenAccessEnhancedInheritedFieldCount" therefore
		/// equals n; for example, CITY resolves to field number 3.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null means the object is not managed. Every status query then returns false or null, and
		/// every accessor uses the backing field directly. NonSerialized means a deserialized copy
		/// starts with this field null.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Getters intercept only when this value is greater than zero, while setters intercept
		/// whenever it is nonzero. A negative value therefore routes writes through the state
		/// manager but not reads. OpenAccessEnhancedReplaceFlags is the only shown code that
		/// changes it.
		/// </summary>
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 53 in the static constructor, which matches the number of cases in ReplaceField
		/// and ProvideField and the length of fieldInfoArray.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Returns false for a transient object, meaning one with no state manager. Otherwise the
		/// state manager decides.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isPersistent(this);
		}

		/// <summary>
		/// Like the other status checks, this needs no transaction when the object is unmanaged: a
		/// null state manager short-circuits to false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isTransactional(this);
		}

		/// <summary>
		/// Returns false, not an error, when nothing is attached. A newly constructed but
		/// never-attached instance therefore reports itself as not new.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isNew(this);
		}

		/// <summary>
		/// The field argument is a field name passed through unchanged to the state manager.
		/// Without a state manager every field reports clean.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string field)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isDirty(this, field);
		}

		/// <summary>
		/// An object that was never attached can never be reported as deleted, since the null check
		/// returns false first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isDeleted(this);
		}

		/// <summary>
		/// Silently does nothing on an unmanaged object, so flagging a field as dirty before
		/// attachment has no lasting effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string field)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.makeDirty(this, field);
		}

		/// <summary>
		/// Returns null instead of throwing when unmanaged, so callers must null-check the result
		/// before using it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null for a transient object. For a managed one, the identity comes from the
		/// state manager rather than directly from iDX.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.getObjectId(this);
		}

		/// <summary>
		/// The transactional id comes from the state manager in the same way. It is null whenever
		/// no state manager is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		/// <summary>
		/// BIRTHDATE getter. It defers to the state manager only when all three conditions hold:
		/// the flags are positive, a state manager is attached, and slot 0 is not loaded. In every
		/// other case it returns the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetbIRTHDATE(MOVEIN instance)
		{
			// The flags are checked before the state manager is read, so an object whose flags are
			// zero or negative never pays for the isLoaded call.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With the inherited count at 0, fieldNo is 0 here, the same index as
					// fieldInfoArray[0] and case 0 in ReplaceField.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded, the backing field is current, and control
					// falls through to the plain return below.
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						// The current field value is passed along as a fallback. The state manager
						// returns an object, which is cast back to DateTime?; a null return
						// becomes a DateTime? without a value.
						System.Nullable<System.DateTime> value = ((System.Nullable<System.DateTime>)(stateManager.getObjectField(instance, fieldNo, instance.bIRTHDATE)));
						return value;
					}
				}
			}
			// This is reached on the transient path, the loaded path and the low-flags path alike.
			return instance.bIRTHDATE;
		}

		/// <summary>
		/// BIRTHDATE setter. The guard uses != 0 rather than the getter's &gt; 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbIRTHDATE(MOVEIN instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Passes the old and new values to the state manager and returns at once. On
					// this path the backing field is not assigned by this method.
					stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.bIRTHDATE, value);
					return;
				}
			}
			// The direct write happens only when the flags are zero or no state manager is
			// attached, for example on a newly constructed object.
			instance.bIRTHDATE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetbOOKNUMBERNEWTOOLD(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// fieldNo 1 matches case 1 in ReplaceField and ProvideField. The string-field
					// call takes the current bOOKNUMBERNEWTOOLD as the fallback.
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.bOOKNUMBERNEWTOOLD);
						return value;
					}
				}
			}
			return instance.bOOKNUMBERNEWTOOLD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbOOKNUMBERNEWTOOLD(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 1 for BOOKNUMBER_NEWTOOLD. The state manager receives the previous
					// string and the new one, which may be null.
					stateManager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.bOOKNUMBERNEWTOOLD, value);
					return;
				}
			}
			instance.bOOKNUMBERNEWTOOLD = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetbOOKNUMBEROLDTONEW(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// BOOKNUMBER_OLDTONEW is slot 2, one after its NEWTOOLD counterpart because
					// the backing names sort that way.
					int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.bOOKNUMBEROLDTONEW);
						return value;
					}
				}
			}
			return instance.bOOKNUMBEROLDTONEW;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbOOKNUMBEROLDTONEW(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes for slot 2 are handed off whole. Reading the property straight
					// afterwards goes back through the getter's loaded check.
					stateManager.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.bOOKNUMBEROLDTONEW, value);
					return;
				}
			}
			instance.bOOKNUMBEROLDTONEW = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetcITY(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// CITY resolves to fieldNo 3 (3 + 0). That is fieldInfoArray[3], which the
					// static constructor looks up by the name "cITY".
					int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.cITY);
						return value;
					}
				}
			}
			return instance.cITY;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcITY(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 3 for CITY. Returning right after the handoff keeps the local field and
					// the state manager from being written twice.
					stateManager.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.cITY, value);
					return;
				}
			}
			instance.cITY = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetdISTRICT(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// DISTRICT is slot 4. NEWDISTRICT (25) and SD9DISTRICT (43) are separate slots
					// with their own helpers.
					int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.dISTRICT);
						return value;
					}
				}
			}
			return instance.dISTRICT;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdISTRICT(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// DISTRICT writes go to slot 4 whenever the flags are nonzero and a state
					// manager exists.
					stateManager.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.dISTRICT, value);
					return;
				}
			}
			instance.dISTRICT = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetfATHERLASTNAME(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// FATHERLASTNAME is slot 5, ahead of FATHERNAME (6) because "fATHERL" sorts
					// before "fATHERN".
					int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.fATHERLASTNAME);
						return value;
					}
				}
			}
			return instance.fATHERLASTNAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfATHERLASTNAME(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 5 handoff. As in every setter, the old value is read from the backing
					// field, not through the getter, so no load is triggered first.
					stateManager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.fATHERLASTNAME, value);
					return;
				}
			}
			instance.fATHERLASTNAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetfATHERNAME(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// FATHERNAME is fieldNo 6. If that slot is unloaded, the state manager
					// supplies the returned value, and this method does not store it into
					// fATHERNAME.
					int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.fATHERNAME);
						return value;
					}
				}
			}
			return instance.fATHERNAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfATHERNAME(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 6 write path for FATHERNAME.
					stateManager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.fATHERNAME, value);
					return;
				}
			}
			instance.fATHERNAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetfNATIONAL(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// FNATIONAL is slot 7, paired by position with the case 7 branches of the
					// replace and provide switches.
					int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.fNATIONAL);
						return value;
					}
				}
			}
			return instance.fNATIONAL;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetfNATIONAL(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// FNATIONAL writes target slot 7. A null value is passed on as is, with no
					// checks.
					stateManager.setStringField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.fNATIONAL, value);
					return;
				}
			}
			instance.fNATIONAL = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetgRADUATE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// GRADUATE is slot 8. The getter returns whatever string the state manager
					// supplies when the slot is not loaded.
					int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.gRADUATE);
						return value;
					}
				}
			}
			return instance.gRADUATE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetgRADUATE(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 8 for GRADUATE.
					stateManager.setStringField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.gRADUATE, value);
					return;
				}
			}
			instance.gRADUATE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGethOMENO(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// HOMENO is slot 9. The pre-move and new home numbers (NEWHOMENO, slot 26) are
					// independent slots.
					int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.hOMENO);
						return value;
					}
				}
			}
			return instance.hOMENO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethOMENO(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// HOMENO writes go to slot 9.
					stateManager.setStringField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.hOMENO, value);
					return;
				}
			}
			instance.hOMENO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiD(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The ID property maps to slot 10 ("iD"). It is a plain string slot and plays
					// no part in object identity, which comes from iDX.
					int fieldNo = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.iD);
						return value;
					}
				}
			}
			return instance.iD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 10 handoff. Changing ID does not change the LongIdentity built from
					// iDX.
					stateManager.setStringField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
					return;
				}
			}
			instance.iD = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetiDCARDDATE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// IDCARDDATE is slot 11, a nullable-date slot read through getObjectField and
					// cast back from object.
					int fieldNo = 11 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						// The boxed value from the state manager must be null or a DateTime for
						// this cast to succeed; any other type would raise InvalidCastException.
						System.Nullable<System.DateTime> value = ((System.Nullable<System.DateTime>)(stateManager.getObjectField(instance, fieldNo, instance.iDCARDDATE)));
						return value;
					}
				}
			}
			return instance.iDCARDDATE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDCARDDATE(MOVEIN instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Nullable dates are written through setObjectField, boxing both the old and
					// the new DateTime? values.
					stateManager.setObjectField(instance, 11 + OpenAccessEnhancedInheritedFieldCount, instance.iDCARDDATE, value);
					return;
				}
			}
			instance.iDCARDDATE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiDCARDNO(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// IDCARDNO is slot 12. It comes after IDCARDDATE because "iDCARDD" sorts
					// before "iDCARDN".
					int fieldNo = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.iDCARDNO);
						return value;
					}
				}
			}
			return instance.iDCARDNO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDCARDNO(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 12 for IDCARDNO.
					stateManager.setStringField(instance, 12 + OpenAccessEnhancedInheritedFieldCount, instance.iDCARDNO, value);
					return;
				}
			}
			instance.iDCARDNO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiDCARDPLACE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// IDCARDPLACE is slot 13, the last of the three IDCARD slots.
					int fieldNo = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.iDCARDPLACE);
						return value;
					}
				}
			}
			return instance.iDCARDPLACE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDCARDPLACE(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 13 write for IDCARDPLACE.
					stateManager.setStringField(instance, 13 + OpenAccessEnhancedInheritedFieldCount, instance.iDCARDPLACE, value);
					return;
				}
			}
			instance.iDCARDPLACE = value;
		}

		/// <summary>
		/// The key getter returns iDX directly. It has no flags check and no load check, so it
		/// never calls the state manager even when the object is managed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiDX(MOVEIN instance)
		{
			return instance.iDX;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDX(MOVEIN instance, long value)
		{
			// Unlike the other setters, there is no flags guard. An attached state manager always
			// receives key writes, through setLongField on slot 14.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// 14 + 0 = 14, which matches case 14, the only long case in ReplaceField and
				// ProvideField.
				stateManager.setLongField(instance, 14 + OpenAccessEnhancedInheritedFieldCount, instance.iDX, value);
				return;
			}
			// Reached only when no state manager is attached.
			// OpenAccessEnhancedCopyKeyFieldsFromObjectId also writes iDX directly, by a separate
			// route.
			instance.iDX = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiNDENTIFICATIONNUMBER(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// INDENTIFICATIONNUMBER is slot 15, just after the key slot 14.
					int fieldNo = 15 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.iNDENTIFICATIONNUMBER);
						return value;
					}
				}
			}
			return instance.iNDENTIFICATIONNUMBER;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiNDENTIFICATIONNUMBER(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 15 for INDENTIFICATIONNUMBER.
					stateManager.setStringField(instance, 15 + OpenAccessEnhancedInheritedFieldCount, instance.iNDENTIFICATIONNUMBER, value);
					return;
				}
			}
			instance.iNDENTIFICATIONNUMBER = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetlASTNAME(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// LASTNAME is slot 16 and LASTSTATUS is 17, the same order as their backing
					// names sort.
					int fieldNo = 16 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.lASTNAME);
						return value;
					}
				}
			}
			return instance.lASTNAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlASTNAME(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// LASTNAME writes go to slot 16.
					stateManager.setStringField(instance, 16 + OpenAccessEnhancedInheritedFieldCount, instance.lASTNAME, value);
					return;
				}
			}
			instance.lASTNAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetlASTSTATUS(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// LASTSTATUS resolves to fieldNo 17. It is read independently of STATUS (49).
					int fieldNo = 17 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.lASTSTATUS);
						return value;
					}
				}
			}
			return instance.lASTSTATUS;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlASTSTATUS(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 17 handoff for LASTSTATUS.
					stateManager.setStringField(instance, 17 + OpenAccessEnhancedInheritedFieldCount, instance.lASTSTATUS, value);
					return;
				}
			}
			instance.lASTSTATUS = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmNATIONAL(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// MNATIONAL is slot 18. FNATIONAL is slot 7, so the two are not neighbours in
					// the slot order.
					int fieldNo = 18 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.mNATIONAL);
						return value;
					}
				}
			}
			return instance.mNATIONAL;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmNATIONAL(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 18 for MNATIONAL.
					stateManager.setStringField(instance, 18 + OpenAccessEnhancedInheritedFieldCount, instance.mNATIONAL, value);
					return;
				}
			}
			instance.mNATIONAL = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmOO(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// MOO is slot 19, and NEWMOO is the separate slot 27.
					int fieldNo = 19 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.mOO);
						return value;
					}
				}
			}
			return instance.mOO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmOO(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// MOO writes go to slot 19.
					stateManager.setStringField(instance, 19 + OpenAccessEnhancedInheritedFieldCount, instance.mOO, value);
					return;
				}
			}
			instance.mOO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmOTHERLASTNAME(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// MOTHERLASTNAME is slot 20, ahead of MOTHERNAME (21) by name order.
					int fieldNo = 20 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.mOTHERLASTNAME);
						return value;
					}
				}
			}
			return instance.mOTHERLASTNAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmOTHERLASTNAME(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 20 handoff.
					stateManager.setStringField(instance, 20 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERLASTNAME, value);
					return;
				}
			}
			instance.mOTHERLASTNAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmOTHERNAME(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// MOTHERNAME is fieldNo 21.
					int fieldNo = 21 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.mOTHERNAME);
						return value;
					}
				}
			}
			return instance.mOTHERNAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmOTHERNAME(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 21 write path for MOTHERNAME.
					stateManager.setStringField(instance, 21 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERNAME, value);
					return;
				}
			}
			instance.mOTHERNAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnAME(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NAME is slot 22. Because of name sorting it sits between the MOTHER slots
					// and NATIONALITY.
					int fieldNo = 22 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nAME);
						return value;
					}
				}
			}
			return instance.nAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnAME(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NAME writes go to slot 22.
					stateManager.setStringField(instance, 22 + OpenAccessEnhancedInheritedFieldCount, instance.nAME, value);
					return;
				}
			}
			instance.nAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnATIONALITY(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NATIONALITY is slot 23, the last slot before the NEW address block that
					// spans slots 24 to 32.
					int fieldNo = 23 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nATIONALITY);
						return value;
					}
				}
			}
			return instance.nATIONALITY;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnATIONALITY(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 23 for NATIONALITY.
					stateManager.setStringField(instance, 23 + OpenAccessEnhancedInheritedFieldCount, instance.nATIONALITY, value);
					return;
				}
			}
			instance.nATIONALITY = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWCITY(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWCITY opens the NEW block at slot 24. It is registered as
					// fieldInfoArray[24] under the name "nEWCITY".
					int fieldNo = 24 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWCITY);
						return value;
					}
				}
			}
			return instance.nEWCITY;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWCITY(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 24 handoff for NEWCITY.
					stateManager.setStringField(instance, 24 + OpenAccessEnhancedInheritedFieldCount, instance.nEWCITY, value);
					return;
				}
			}
			instance.nEWCITY = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWDISTRICT(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWDISTRICT is slot 25.
					int fieldNo = 25 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWDISTRICT);
						return value;
					}
				}
			}
			return instance.nEWDISTRICT;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWDISTRICT(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWDISTRICT writes go to slot 25.
					stateManager.setStringField(instance, 25 + OpenAccessEnhancedInheritedFieldCount, instance.nEWDISTRICT, value);
					return;
				}
			}
			instance.nEWDISTRICT = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWHOMENO(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWHOMENO is fieldNo 26.
					int fieldNo = 26 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWHOMENO);
						return value;
					}
				}
			}
			return instance.nEWHOMENO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWHOMENO(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 26 for NEWHOMENO.
					stateManager.setStringField(instance, 26 + OpenAccessEnhancedInheritedFieldCount, instance.nEWHOMENO, value);
					return;
				}
			}
			instance.nEWHOMENO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWMOO(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWMOO is slot 27.
					int fieldNo = 27 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWMOO);
						return value;
					}
				}
			}
			return instance.nEWMOO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWMOO(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 27 handoff for NEWMOO.
					stateManager.setStringField(instance, 27 + OpenAccessEnhancedInheritedFieldCount, instance.nEWMOO, value);
					return;
				}
			}
			instance.nEWMOO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWPOSTALCODE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWPOSTALCODE is slot 28. The postal code is stored as a string, so any
					// leading zeros are kept as entered.
					int fieldNo = 28 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWPOSTALCODE);
						return value;
					}
				}
			}
			return instance.nEWPOSTALCODE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWPOSTALCODE(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 28 for NEWPOSTALCODE.
					stateManager.setStringField(instance, 28 + OpenAccessEnhancedInheritedFieldCount, instance.nEWPOSTALCODE, value);
					return;
				}
			}
			instance.nEWPOSTALCODE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWROAD(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWROAD is slot 29.
					int fieldNo = 29 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWROAD);
						return value;
					}
				}
			}
			return instance.nEWROAD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWROAD(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWROAD writes go to slot 29.
					stateManager.setStringField(instance, 29 + OpenAccessEnhancedInheritedFieldCount, instance.nEWROAD, value);
					return;
				}
			}
			instance.nEWROAD = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWSOI(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWSOI is slot 30.
					int fieldNo = 30 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWSOI);
						return value;
					}
				}
			}
			return instance.nEWSOI;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWSOI(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 30 handoff for NEWSOI.
					stateManager.setStringField(instance, 30 + OpenAccessEnhancedInheritedFieldCount, instance.nEWSOI, value);
					return;
				}
			}
			instance.nEWSOI = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWSUBDISTRICT(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWSUBDISTRICT is slot 31. It sorts after NEWSOI because 'U' comes after
					// 'O'.
					int fieldNo = 31 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWSUBDISTRICT);
						return value;
					}
				}
			}
			return instance.nEWSUBDISTRICT;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWSUBDISTRICT(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 31 for NEWSUBDISTRICT.
					stateManager.setStringField(instance, 31 + OpenAccessEnhancedInheritedFieldCount, instance.nEWSUBDISTRICT, value);
					return;
				}
			}
			instance.nEWSUBDISTRICT = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnEWTROK(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWTROK closes the NEW block at slot 32.
					int fieldNo = 32 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.nEWTROK);
						return value;
					}
				}
			}
			return instance.nEWTROK;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnEWTROK(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// NEWTROK writes go to slot 32.
					stateManager.setStringField(instance, 32 + OpenAccessEnhancedInheritedFieldCount, instance.nEWTROK, value);
					return;
				}
			}
			instance.nEWTROK = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetoCCUPAITION(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// OCCUPAITION is slot 33.
					int fieldNo = 33 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.oCCUPAITION);
						return value;
					}
				}
			}
			return instance.oCCUPAITION;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetoCCUPAITION(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 33 handoff for OCCUPAITION.
					stateManager.setStringField(instance, 33 + OpenAccessEnhancedInheritedFieldCount, instance.oCCUPAITION, value);
					return;
				}
			}
			instance.oCCUPAITION = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetpK14ANS(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// PK14_ANS is slot 34 (backing field pK14ANS, without the underscore that the
					// property name has).
					int fieldNo = 34 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.pK14ANS);
						return value;
					}
				}
			}
			return instance.pK14ANS;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpK14ANS(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 34 for PK14_ANS.
					stateManager.setStringField(instance, 34 + OpenAccessEnhancedInheritedFieldCount, instance.pK14ANS, value);
					return;
				}
			}
			instance.pK14ANS = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetpK14IN(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// PK14_IN is slot 35, after pK14ANS because 'A' sorts before 'I'.
					int fieldNo = 35 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.pK14IN);
						return value;
					}
				}
			}
			return instance.pK14IN;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpK14IN(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 35 handoff for PK14_IN.
					stateManager.setStringField(instance, 35 + OpenAccessEnhancedInheritedFieldCount, instance.pK14IN, value);
					return;
				}
			}
			instance.pK14IN = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetpOSTALCODE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// POSTALCODE is slot 36.
					int fieldNo = 36 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.pOSTALCODE);
						return value;
					}
				}
			}
			return instance.pOSTALCODE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpOSTALCODE(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// POSTALCODE writes go to slot 36.
					stateManager.setStringField(instance, 36 + OpenAccessEnhancedInheritedFieldCount, instance.pOSTALCODE, value);
					return;
				}
			}
			instance.pOSTALCODE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrELIGION(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// RELIGION is slot 37.
					int fieldNo = 37 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.rELIGION);
						return value;
					}
				}
			}
			return instance.rELIGION;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrELIGION(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 37 for RELIGION.
					stateManager.setStringField(instance, 37 + OpenAccessEnhancedInheritedFieldCount, instance.rELIGION, value);
					return;
				}
			}
			instance.rELIGION = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetrEQUESTDATE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// REQUESTDATE is slot 38, the third nullable-date slot. It is read through
					// getObjectField like slots 0, 11 and 42.
					int fieldNo = 38 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						// A null returned by the state manager becomes a REQUESTDATE without a
						// value rather than an exception.
						System.Nullable<System.DateTime> value = ((System.Nullable<System.DateTime>)(stateManager.getObjectField(instance, fieldNo, instance.rEQUESTDATE)));
						return value;
					}
				}
			}
			return instance.rEQUESTDATE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEQUESTDATE(MOVEIN instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Both DateTime? values are boxed for setObjectField. A DateTime? with no
					// value boxes to null.
					stateManager.setObjectField(instance, 38 + OpenAccessEnhancedInheritedFieldCount, instance.rEQUESTDATE, value);
					return;
				}
			}
			instance.rEQUESTDATE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrOAD(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// ROAD is slot 39.
					int fieldNo = 39 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.rOAD);
						return value;
					}
				}
			}
			return instance.rOAD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrOAD(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// ROAD writes go to slot 39.
					stateManager.setStringField(instance, 39 + OpenAccessEnhancedInheritedFieldCount, instance.rOAD, value);
					return;
				}
			}
			instance.rOAD = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsCAR(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SCAR is slot 40, the first of the slots whose backing names start with 's'.
					int fieldNo = 40 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sCAR);
						return value;
					}
				}
			}
			return instance.sCAR;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsCAR(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 40 handoff for SCAR.
					stateManager.setStringField(instance, 40 + OpenAccessEnhancedInheritedFieldCount, instance.sCAR, value);
					return;
				}
			}
			instance.sCAR = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsD9AMPHUR(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9AMPHUR is slot 41. The SD9 names occupy slots 41 to 46 in alphabetical
					// order.
					int fieldNo = 41 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sD9AMPHUR);
						return value;
					}
				}
			}
			return instance.sD9AMPHUR;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsD9AMPHUR(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 41 for SD9AMPHUR.
					stateManager.setStringField(instance, 41 + OpenAccessEnhancedInheritedFieldCount, instance.sD9AMPHUR, value);
					return;
				}
			}
			instance.sD9AMPHUR = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsD9DATE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9DATE is slot 42, the last nullable-date slot, read through
					// getObjectField.
					int fieldNo = 42 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						System.Nullable<System.DateTime> value = ((System.Nullable<System.DateTime>)(stateManager.getObjectField(instance, fieldNo, instance.sD9DATE)));
						return value;
					}
				}
			}
			return instance.sD9DATE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsD9DATE(MOVEIN instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 42 write for SD9DATE, using boxed DateTime? values.
					stateManager.setObjectField(instance, 42 + OpenAccessEnhancedInheritedFieldCount, instance.sD9DATE, value);
					return;
				}
			}
			instance.sD9DATE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsD9DISTRICT(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9DISTRICT is slot 43.
					int fieldNo = 43 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sD9DISTRICT);
						return value;
					}
				}
			}
			return instance.sD9DISTRICT;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsD9DISTRICT(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9DISTRICT writes go to slot 43.
					stateManager.setStringField(instance, 43 + OpenAccessEnhancedInheritedFieldCount, instance.sD9DISTRICT, value);
					return;
				}
			}
			instance.sD9DISTRICT = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsD9LEM(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9LEM is slot 44.
					int fieldNo = 44 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sD9LEM);
						return value;
					}
				}
			}
			return instance.sD9LEM;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsD9LEM(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 44 handoff for SD9LEM.
					stateManager.setStringField(instance, 44 + OpenAccessEnhancedInheritedFieldCount, instance.sD9LEM, value);
					return;
				}
			}
			instance.sD9LEM = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsD9NO(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9NO is slot 45.
					int fieldNo = 45 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sD9NO);
						return value;
					}
				}
			}
			return instance.sD9NO;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsD9NO(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 45 for SD9NO.
					stateManager.setStringField(instance, 45 + OpenAccessEnhancedInheritedFieldCount, instance.sD9NO, value);
					return;
				}
			}
			instance.sD9NO = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsD9PROVINCE(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9PROVINCE is slot 46, the last SD9 slot.
					int fieldNo = 46 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sD9PROVINCE);
						return value;
					}
				}
			}
			return instance.sD9PROVINCE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsD9PROVINCE(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SD9PROVINCE writes go to slot 46.
					stateManager.setStringField(instance, 46 + OpenAccessEnhancedInheritedFieldCount, instance.sD9PROVINCE, value);
					return;
				}
			}
			instance.sD9PROVINCE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsKILL(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SKILL is slot 47.
					int fieldNo = 47 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sKILL);
						return value;
					}
				}
			}
			return instance.sKILL;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsKILL(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 47 handoff for SKILL.
					stateManager.setStringField(instance, 47 + OpenAccessEnhancedInheritedFieldCount, instance.sKILL, value);
					return;
				}
			}
			instance.sKILL = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsOI(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SOI is slot 48.
					int fieldNo = 48 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sOI);
						return value;
					}
				}
			}
			return instance.sOI;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsOI(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SOI writes go to slot 48.
					stateManager.setStringField(instance, 48 + OpenAccessEnhancedInheritedFieldCount, instance.sOI, value);
					return;
				}
			}
			instance.sOI = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsTATUS(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// STATUS is slot 49.
					int fieldNo = 49 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sTATUS);
						return value;
					}
				}
			}
			return instance.sTATUS;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsTATUS(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 49 for STATUS.
					stateManager.setStringField(instance, 49 + OpenAccessEnhancedInheritedFieldCount, instance.sTATUS, value);
					return;
				}
			}
			instance.sTATUS = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsUBDISTRICT(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SUBDISTRICT is slot 50.
					int fieldNo = 50 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.sUBDISTRICT);
						return value;
					}
				}
			}
			return instance.sUBDISTRICT;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsUBDISTRICT(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SUBDISTRICT writes go to slot 50.
					stateManager.setStringField(instance, 50 + OpenAccessEnhancedInheritedFieldCount, instance.sUBDISTRICT, value);
					return;
				}
			}
			instance.sUBDISTRICT = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettROK(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// TROK is slot 51.
					int fieldNo = 51 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.tROK);
						return value;
					}
				}
			}
			return instance.tROK;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettROK(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 51 handoff for TROK.
					stateManager.setStringField(instance, 51 + OpenAccessEnhancedInheritedFieldCount, instance.tROK, value);
					return;
				}
			}
			instance.tROK = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetuSERID(MOVEIN instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// USERID is slot 52, the highest slot, so
					// OpenAccessEnhancedGetManagedFieldCount returns 52 + 1 = 53.
					int fieldNo = 52 + OpenAccessEnhancedInheritedFieldCount;
					if (!(stateManager.isLoaded(instance, fieldNo)))
					{
						string value = stateManager.getStringField(instance, fieldNo, instance.uSERID);
						return value;
					}
				}
			}
			return instance.uSERID;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuSERID(MOVEIN instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 52 for USERID, the last managed field.
					stateManager.setStringField(instance, 52 + OpenAccessEnhancedInheritedFieldCount, instance.uSERID, value);
					return;
				}
			}
			instance.uSERID = value;
		}

		/// <summary>
		/// Swaps in a new state manager. When one is already attached, the current manager decides
		/// what replaces it through replacingStateManager. Only an unmanaged object takes sm
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			if (OpenAccessEnhancedStateManager != null)
			{
				// The result of replacingStateManager becomes the manager, which may differ from
				// sm. Callers should read OpenAccessEnhancedStateManager afterwards rather than
				// assume it holds sm.
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
				return;
			}
			// On a transient object this plain assignment is the only step. It leaves the flags
			// unchanged; OpenAccessEnhancedReplaceFlags must be called to refresh them.
			OpenAccessEnhancedStateManager = sm;
		}

		/// <summary>
		/// Pulls one value from the state manager into its backing field by absolute field number.
		/// There is no null check, so a state manager must be attached before this is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			// Subtracting the inherited count (0 here) turns the absolute index into the local
			// slot. For example, index 38 lands in case 38 and fills rEQUESTDATE.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Slot 0 is a nullable date, so the object result from replacingObjectField is
					// cast back to DateTime?.
					this.bIRTHDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
					return;
				case 1:
					this.bOOKNUMBERNEWTOOLD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 2:
					this.bOOKNUMBEROLDTONEW = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 3:
					this.cITY = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 4:
					this.dISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 5:
					this.fATHERLASTNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 6:
					this.fATHERNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 7:
					this.fNATIONAL = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 8:
					this.gRADUATE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 9:
					this.hOMENO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 10:
					this.iD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 11:
					this.iDCARDDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
					return;
				case 12:
					this.iDCARDNO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 13:
					this.iDCARDPLACE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 14:
					// Slot 14 is the only case using replacingLongField. This and
					// OpenAccessEnhancedCopyKeyFieldsFromObjectId are the shown paths that can
					// write iDX without the setter.
					this.iDX = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
					return;
				case 15:
					this.iNDENTIFICATIONNUMBER = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 16:
					this.lASTNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 17:
					this.lASTSTATUS = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 18:
					this.mNATIONAL = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 19:
					this.mOO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 20:
					this.mOTHERLASTNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 21:
					this.mOTHERNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 22:
					this.nAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 23:
					this.nATIONALITY = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 24:
					this.nEWCITY = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 25:
					this.nEWDISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 26:
					this.nEWHOMENO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 27:
					this.nEWMOO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 28:
					this.nEWPOSTALCODE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 29:
					this.nEWROAD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 30:
					this.nEWSOI = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 31:
					this.nEWSUBDISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 32:
					this.nEWTROK = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 33:
					this.oCCUPAITION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 34:
					this.pK14ANS = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 35:
					this.pK14IN = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 36:
					this.pOSTALCODE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 37:
					this.rELIGION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 38:
					this.rEQUESTDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
					return;
				case 39:
					this.rOAD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 40:
					this.sCAR = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 41:
					this.sD9AMPHUR = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 42:
					this.sD9DATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
					return;
				case 43:
					this.sD9DISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 44:
					this.sD9LEM = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 45:
					this.sD9NO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 46:
					this.sD9PROVINCE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 47:
					this.sKILL = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 48:
					this.sOI = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 49:
					this.sTATUS = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 50:
					this.sUBDISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 51:
					this.tROK = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 52:
					this.uSERID = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				// Any index outside 0 to 52 after the subtraction ends here, including negative
				// indexes, and raises MemberAccessException instead of silently ignoring the slot.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it pushes the current backing value of one slot to the
		/// state manager, reading the raw field with no load check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			// The same slot mapping as ReplaceField. Both switches must stay in step with
			// fieldInfoArray, or values end up in the wrong column.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Nullable dates are handed over as boxed objects through providedObjectField.
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.bIRTHDATE);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.bOOKNUMBERNEWTOOLD);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.bOOKNUMBEROLDTONEW);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.cITY);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.dISTRICT);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERLASTNAME);
					return;
				case 6:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERNAME);
					return;
				case 7:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.fNATIONAL);
					return;
				case 8:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.gRADUATE);
					return;
				case 9:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.hOMENO);
					return;
				case 10:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.iD);
					return;
				case 11:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iDCARDDATE);
					return;
				case 12:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDCARDNO);
					return;
				case 13:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDCARDPLACE);
					return;
				case 14:
					// The key slot is provided as a raw long; this is the only providedLongField
					// call.
					this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iDX);
					return;
				case 15:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.iNDENTIFICATIONNUMBER);
					return;
				case 16:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.lASTNAME);
					return;
				case 17:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.lASTSTATUS);
					return;
				case 18:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mNATIONAL);
					return;
				case 19:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOO);
					return;
				case 20:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERLASTNAME);
					return;
				case 21:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERNAME);
					return;
				case 22:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAME);
					return;
				case 23:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nATIONALITY);
					return;
				case 24:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWCITY);
					return;
				case 25:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWDISTRICT);
					return;
				case 26:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWHOMENO);
					return;
				case 27:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWMOO);
					return;
				case 28:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWPOSTALCODE);
					return;
				case 29:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWROAD);
					return;
				case 30:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWSOI);
					return;
				case 31:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWSUBDISTRICT);
					return;
				case 32:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nEWTROK);
					return;
				case 33:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.oCCUPAITION);
					return;
				case 34:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.pK14ANS);
					return;
				case 35:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.pK14IN);
					return;
				case 36:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.pOSTALCODE);
					return;
				case 37:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.rELIGION);
					return;
				case 38:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rEQUESTDATE);
					return;
				case 39:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.rOAD);
					return;
				case 40:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sCAR);
					return;
				case 41:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sD9AMPHUR);
					return;
				case 42:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sD9DATE);
					return;
				case 43:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sD9DISTRICT);
					return;
				case 44:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sD9LEM);
					return;
				case 45:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sD9NO);
					return;
				case 46:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sD9PROVINCE);
					return;
				case 47:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sKILL);
					return;
				case 48:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sOI);
					return;
				case 49:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sTATUS);
					return;
				case 50:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sUBDISTRICT);
					return;
				case 51:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.tROK);
					return;
				case 52:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.uSERID);
					return;
				// Out-of-range indexes fail in the same way as in ReplaceField, with their own
				// message.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}

		/// <summary>
		/// Lets the state manager prepare before serialization. On an unmanaged object this returns
		/// at once.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.preSerialize(this);
		}

		/// <summary>
		/// Copies the state manager's flag value into OpenAccessEnhancedFlags, which decides
		/// whether the accessors intercept. Without a state manager the old flags stay as they are.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		/// <summary>
		/// Replaces each listed slot in array order. An empty array does nothing, and one bad index
		/// throws partway through, leaving the earlier slots already replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indexes)
		{
			for (int i = 0; i < indexes.Length; i++)
			{
				OpenAccessEnhancedReplaceField(indexes[i]);
			}
		}

		/// <summary>
		/// Provides each listed slot in order. It has the same partial-progress behaviour as
		/// OpenAccessEnhancedReplaceFields when an index is out of range.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] indexes)
		{
			for (int i = 0; i < indexes.Length; i++)
			{
				OpenAccessEnhancedProvideField(indexes[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indexes)
		{
		}

		/// <summary>
		/// Runs once per type. It builds the slot-to-field table and registers the class with the
		/// OpenAccess runtime before any instance use.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static MOVEIN()
		{
			// 53 is the slot count, matching the cases 0 to 52 in both switches.
			OpenAccessEnhancedSlotCount = 53;
			// Array position equals slot number. Each entry must name the backing field that the
			// accessors and switch cases use for that same number.
			System.Reflection.FieldInfo[] fieldInfoArray = new System.Reflection.FieldInfo[53];
			// GetField looks up private instance fields by exact name, so it returns null if a
			// backing field is renamed without this string being updated.
			fieldInfoArray[0] = typeof(MOVEIN).GetField("bIRTHDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[1] = typeof(MOVEIN).GetField("bOOKNUMBERNEWTOOLD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[2] = typeof(MOVEIN).GetField("bOOKNUMBEROLDTONEW", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[3] = typeof(MOVEIN).GetField("cITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[4] = typeof(MOVEIN).GetField("dISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[5] = typeof(MOVEIN).GetField("fATHERLASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[6] = typeof(MOVEIN).GetField("fATHERNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[7] = typeof(MOVEIN).GetField("fNATIONAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[8] = typeof(MOVEIN).GetField("gRADUATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[9] = typeof(MOVEIN).GetField("hOMENO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[10] = typeof(MOVEIN).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[11] = typeof(MOVEIN).GetField("iDCARDDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[12] = typeof(MOVEIN).GetField("iDCARDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[13] = typeof(MOVEIN).GetField("iDCARDPLACE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[14] = typeof(MOVEIN).GetField("iDX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[15] = typeof(MOVEIN).GetField("iNDENTIFICATIONNUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[16] = typeof(MOVEIN).GetField("lASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[17] = typeof(MOVEIN).GetField("lASTSTATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[18] = typeof(MOVEIN).GetField("mNATIONAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[19] = typeof(MOVEIN).GetField("mOO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[20] = typeof(MOVEIN).GetField("mOTHERLASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[21] = typeof(MOVEIN).GetField("mOTHERNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[22] = typeof(MOVEIN).GetField("nAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[23] = typeof(MOVEIN).GetField("nATIONALITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[24] = typeof(MOVEIN).GetField("nEWCITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[25] = typeof(MOVEIN).GetField("nEWDISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[26] = typeof(MOVEIN).GetField("nEWHOMENO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[27] = typeof(MOVEIN).GetField("nEWMOO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[28] = typeof(MOVEIN).GetField("nEWPOSTALCODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[29] = typeof(MOVEIN).GetField("nEWROAD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[30] = typeof(MOVEIN).GetField("nEWSOI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[31] = typeof(MOVEIN).GetField("nEWSUBDISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[32] = typeof(MOVEIN).GetField("nEWTROK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[33] = typeof(MOVEIN).GetField("oCCUPAITION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[34] = typeof(MOVEIN).GetField("pK14ANS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[35] = typeof(MOVEIN).GetField("pK14IN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[36] = typeof(MOVEIN).GetField("pOSTALCODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[37] = typeof(MOVEIN).GetField("rELIGION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[38] = typeof(MOVEIN).GetField("rEQUESTDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[39] = typeof(MOVEIN).GetField("rOAD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[40] = typeof(MOVEIN).GetField("sCAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[41] = typeof(MOVEIN).GetField("sD9AMPHUR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[42] = typeof(MOVEIN).GetField("sD9DATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[43] = typeof(MOVEIN).GetField("sD9DISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[44] = typeof(MOVEIN).GetField("sD9LEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[45] = typeof(MOVEIN).GetField("sD9NO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[46] = typeof(MOVEIN).GetField("sD9PROVINCE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[47] = typeof(MOVEIN).GetField("sKILL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[48] = typeof(MOVEIN).GetField("sOI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[49] = typeof(MOVEIN).GetField("sTATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[50] = typeof(MOVEIN).GetField("sUBDISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[51] = typeof(MOVEIN).GetField("tROK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[52] = typeof(MOVEIN).GetField("uSERID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// A null super type registers MOVEIN as a root persistent class. This is consistent
			// with an inherited field count of 0.
			System.Type superType = null;
			// Registration also receives a prototype built with the public constructor, which has
			// no state manager and zero flags.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MOVEIN), fieldInfoArray, superType, new MOVEIN());
		}

		/// <summary>
		/// Total managed slots including inherited ones: 53 + 0 = 53.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 53 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws for this type. A non-LongIdentity argument fails the cast with
		/// InvalidCastException; otherwise MemberAccessException is raised, so key copying must go
		/// the other way, through OpenAccessEnhancedNewObjectIdInstance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object objectId)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity oID = (Telerik.OpenAccess.RT.OID.LongIdentity)objectId;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier supplier, object objectId)
		{
		}

		/// <summary>
		/// Restores the key from an identity object. The argument must be a LongIdentity; getKey's
		/// result is cast to long and written straight into iDX, bypassing the setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object objectId)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity oID = (Telerik.OpenAccess.RT.OID.LongIdentity)objectId;
			this.iDX = ((long)(oID.getKey()));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer consumer, object objectId)
		{
		}

		/// <summary>
		/// Builds the identity from the current iDX, read directly. An object whose key was never
		/// set gets a LongIdentity holding 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(MOVEIN), this.iDX);
		}

		/// <summary>
		/// Builds a LongIdentity from a string form of the key. Parsing is done by LongIdentity,
		/// not here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string yourKeyFields)
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(MOVEIN), yourKeyFields);
		}

		/// <summary>
		/// Creates a managed instance for a known identity. The order matters: attach sm, then load
		/// the flags from it, then set iDX from the oid.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			MOVEIN result = new MOVEIN() ;
			// On a new object the field is null, so sm is assigned directly without consulting any
			// earlier manager.
			result.OpenAccessEnhancedReplaceStateManager(sm);
			// Must follow the attach step, since ReplaceFlags does nothing while the state manager
			// is null.
			result.OpenAccessEnhancedReplaceFlags();
			// oid must be a LongIdentity, or the cast inside throws. The key is written directly,
			// so no setLongField call is made for it.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}

		/// <summary>
		/// Creates a managed instance with no key: it attaches sm, then refreshes the flags, in the
		/// same order as the overload above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			MOVEIN result = new MOVEIN() ;
			result.OpenAccessEnhancedReplaceStateManager(sm);
			// Without this step the flags stay 0, and the getters would read raw fields instead of
			// asking the state manager about unloaded slots.
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
