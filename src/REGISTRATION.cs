using System;

#pragma warning disable
namespace Sysaza.Client.WinApp
{
    public partial class REGISTRATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Static and read-only, and never assigned in this class, so it keeps the default of 0
        /// unless a static initializer elsewhere in this partial class sets it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// NonSerialized keeps the state manager out of serialized copies. A copy rebuilt from that
        /// data has a null manager, so OpenAccessEnhancedIsPersistent reports false for it.
        /// </summary>
        [System.NonSerialized]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also left out of serialization. A rebuilt copy starts with flags at 0 whatever the
        /// source object held.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Like the inherited field count, this is static and read-only and never assigned here, so
        /// it stays 0 unless a static initializer elsewhere in this partial class sets it.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The constructor leaves every field at its default. Strings and the nullable dates start
        /// as null, CREATEDATE starts as DateTime.MinValue, and ISACTIVE starts as '\0'.
        /// </summary>
        public REGISTRATION()
        {
        }

        /// <summary>
        /// Hidden from IntelliSense only. Callers can still invoke it, and it stays part of the
        /// public surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A null state manager means no manager has ever been attached to this object, or the
            // object came back from serialization. Either way the record counts as not stored, and
            // no exception is thrown.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            // Once a manager is attached, the answer comes from the manager and not from any field
            // of this class.
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }

        /// <summary>
        /// Every property below reads and writes through a matching OpenAccessEnhancedGet or
        /// OpenAccessEnhancedSet method and never touches its backing field directly. Any new
        /// property that bypasses these methods with direct field access would depart from that
        /// pattern.
        /// </summary>
        private string iD;
        
        
        /// <summary>
        /// ID, like every property in this class, is virtual, so a subclass can override it.
        /// </summary>
        public virtual string ID 
        {
            get
            {
                // The accessor receives this as an explicit argument instead of reading the field,
                // so the value returned may not be what the field iD holds.
                return this.OpenAccessEnhancedGetiD(this);
            }
            set
            {
                // The assignment passes through the setter method. The field iD is never written
                // directly here.
                this.OpenAccessEnhancedSetiD(this, value);
            }
        }
        private string iDENTIFICATIONNUMBER;
        
        
        public virtual string IDENTIFICATIONNUMBER 
        {
            get
            {
                return this.OpenAccessEnhancedGetiDENTIFICATIONNUMBER(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiDENTIFICATIONNUMBER(this, value);
            }
        }
        private string wRITTENLOCATION;
        
        
        public virtual string WRITTENLOCATION 
        {
            get
            {
                return this.OpenAccessEnhancedGetwRITTENLOCATION(this);
            }
            set
            {
                this.OpenAccessEnhancedSetwRITTENLOCATION(this, value);
            }
        }
        /// <summary>
        /// Nullable, so an unknown written date is held as null rather than as a sentinel date.
        /// </summary>
        private Nullable<System.DateTime> wRITTENDATE;
        
        
        public virtual System.Nullable<System.DateTime> WRITTENDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetwRITTENDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetwRITTENDATE(this, value);
            }
        }
        /// <summary>
        /// Held as a single char, not a bool. The type places no limit on which characters it may
        /// hold, and a new instance holds '\0' until it is set.
        /// </summary>
        private char iSACTIVE;
        
        
        public virtual char ISACTIVE 
        {
            get
            {
                return this.OpenAccessEnhancedGetiSACTIVE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiSACTIVE(this, value);
            }
        }
        /// <summary>
        /// The only non-nullable date in the record. A new instance reads DateTime.MinValue until
        /// it is assigned, so a check for "unset" must compare against that value, not against
        /// null.
        /// </summary>
        private System.DateTime cREATEDATE;
        
        
        /// <summary>
        /// A non-nullable DateTime, so assigning null is a compile error. Callers holding a
        /// DateTime? must unwrap it first.
        /// </summary>
        public virtual System.DateTime CREATEDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetcREATEDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcREATEDATE(this, value);
            }
        }
        private string sALUTATION;
        
        
        public virtual string SALUTATION 
        {
            get
            {
                return this.OpenAccessEnhancedGetsALUTATION(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsALUTATION(this, value);
            }
        }
        private string fIRSTNAME;
        
        
        public virtual string FIRSTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetfIRSTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfIRSTNAME(this, value);
            }
        }
        private string lASTNAME;
        
        
        public virtual string LASTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetlASTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetlASTNAME(this, value);
            }
        }
        /// <summary>
        /// Nullable, unlike CREATEDATE, so a missing birth date stays null.
        /// </summary>
        private Nullable<System.DateTime> bIRTHDATE;
        
        
        public virtual System.Nullable<System.DateTime> BIRTHDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetbIRTHDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetbIRTHDATE(this, value);
            }
        }
        private string zODIAC;
        
        
        public virtual string ZODIAC 
        {
            get
            {
                return this.OpenAccessEnhancedGetzODIAC(this);
            }
            set
            {
                this.OpenAccessEnhancedSetzODIAC(this, value);
            }
        }
        private string sECTION;
        
        
        public virtual string SECTION 
        {
            get
            {
                return this.OpenAccessEnhancedGetsECTION(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsECTION(this, value);
            }
        }
        private string cASENO;
        
        
        public virtual string CASENO 
        {
            get
            {
                return this.OpenAccessEnhancedGetcASENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcASENO(this, value);
            }
        }
        private string hOMENO;
        
        
        public virtual string HOMENO 
        {
            get
            {
                return this.OpenAccessEnhancedGethOMENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSethOMENO(this, value);
            }
        }
        private string mOO;
        
        
        public virtual string MOO 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOO(this, value);
            }
        }
        private string tROK;
        
        
        public virtual string TROK 
        {
            get
            {
                return this.OpenAccessEnhancedGettROK(this);
            }
            set
            {
                this.OpenAccessEnhancedSettROK(this, value);
            }
        }
        private string sOI;
        
        
        public virtual string SOI 
        {
            get
            {
                return this.OpenAccessEnhancedGetsOI(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsOI(this, value);
            }
        }
        private string rOAD;
        
        
        public virtual string ROAD 
        {
            get
            {
                return this.OpenAccessEnhancedGetrOAD(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrOAD(this, value);
            }
        }
        private string sUBDISTRICT;
        
        
        public virtual string SUBDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetsUBDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsUBDISTRICT(this, value);
            }
        }
        private string dISTRICT;
        
        
        public virtual string DISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetdISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetdISTRICT(this, value);
            }
        }
        private string cITY;
        
        
        public virtual string CITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetcITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcITY(this, value);
            }
        }
        private string pOSTALCODE;
        
        
        public virtual string POSTALCODE 
        {
            get
            {
                return this.OpenAccessEnhancedGetpOSTALCODE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetpOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// The name is used as it stands. The only rule the code applies is the same accessor
        /// routing used by every other string property.
        /// </summary>
        private string pK14;
        
        
        public virtual string PK14 
        {
            get
            {
                return this.OpenAccessEnhancedGetpK14(this);
            }
            set
            {
                this.OpenAccessEnhancedSetpK14(this, value);
            }
        }
        private string sHERIFFDISTRICT;
        
        
        public virtual string SHERIFFDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetsHERIFFDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsHERIFFDISTRICT(this, value);
            }
        }
        private string rELIGIOUS;
        
        
        public virtual string RELIGIOUS 
        {
            get
            {
                return this.OpenAccessEnhancedGetrELIGIOUS(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrELIGIOUS(this, value);
            }
        }
        /// <summary>
        /// This single name field sits alongside FATHERFIRSTNAME and FATHERLASTNAME further down.
        /// The class does not keep them in step, so each must be set on its own.
        /// </summary>
        private string fATHERNAME;
        
        
        public virtual string FATHERNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERNAME(this, value);
            }
        }
        /// <summary>
        /// This single name field sits alongside MOTHERFIRSTNAME and MOTHERLASTNAME. Nothing here
        /// keeps them consistent.
        /// </summary>
        private string mOTHERNAME;
        
        
        public virtual string MOTHERNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERNAME(this, value);
            }
        }
        private string iDCARDNO;
        
        
        public virtual string IDCARDNO 
        {
            get
            {
                return this.OpenAccessEnhancedGetiDCARDNO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiDCARDNO(this, value);
            }
        }
        private Nullable<System.DateTime> iDCARDISSUEDATE;
        
        
        public virtual System.Nullable<System.DateTime> IDCARDISSUEDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetiDCARDISSUEDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiDCARDISSUEDATE(this, value);
            }
        }
        private string iDCARDISSUEBY;
        
        
        public virtual string IDCARDISSUEBY 
        {
            get
            {
                return this.OpenAccessEnhancedGetiDCARDISSUEBY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiDCARDISSUEBY(this, value);
            }
        }
        /// <summary>
        /// The census address fields are separate from the home address fields above. Setting one
        /// set never changes the other.
        /// </summary>
        private string cENSUSHOMENO;
        
        
        public virtual string CENSUSHOMENO 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSHOMENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSHOMENO(this, value);
            }
        }
        private string cENSUSMOO;
        
        
        public virtual string CENSUSMOO 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSMOO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSMOO(this, value);
            }
        }
        private string cENSUSTROK;
        
        
        public virtual string CENSUSTROK 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSTROK(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSTROK(this, value);
            }
        }
        private string cENSUSSOI;
        
        
        public virtual string CENSUSSOI 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSSOI(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSSOI(this, value);
            }
        }
        private string cENSUSROAD;
        
        
        public virtual string CENSUSROAD 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSROAD(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSROAD(this, value);
            }
        }
        private string cENSUSSUBDISTRICT;
        
        
        public virtual string CENSUSSUBDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSSUBDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSSUBDISTRICT(this, value);
            }
        }
        private string cENSUSDISTRICT;
        
        
        public virtual string CENSUSDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSDISTRICT(this, value);
            }
        }
        private string cENSUSCITY;
        
        
        public virtual string CENSUSCITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSCITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSCITY(this, value);
            }
        }
        private string cENSUSPOSTALCODE;
        
        
        public virtual string CENSUSPOSTALCODE 
        {
            get
            {
                return this.OpenAccessEnhancedGetcENSUSPOSTALCODE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetcENSUSPOSTALCODE(this, value);
            }
        }
        private string bIRTHCERTNO;
        
        
        public virtual string BIRTHCERTNO 
        {
            get
            {
                return this.OpenAccessEnhancedGetbIRTHCERTNO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetbIRTHCERTNO(this, value);
            }
        }
        private string bIRTHCERTLOCATION;
        
        
        public virtual string BIRTHCERTLOCATION 
        {
            get
            {
                return this.OpenAccessEnhancedGetbIRTHCERTLOCATION(this);
            }
            set
            {
                this.OpenAccessEnhancedSetbIRTHCERTLOCATION(this, value);
            }
        }
        private Nullable<System.DateTime> bIRTHCERTDATETIME;
        
        
        public virtual System.Nullable<System.DateTime> BIRTHCERTDATETIME 
        {
            get
            {
                return this.OpenAccessEnhancedGetbIRTHCERTDATETIME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetbIRTHCERTDATETIME(this, value);
            }
        }
        /// <summary>
        /// The field name drops the underscore that appears in the property name ISSECTION13_3.
        /// Code that looks a member up by name must use the right spelling for each.
        /// </summary>
        private Nullable<char> iSSECTION133;
        
        
        /// <summary>
        /// A nullable char, so there are three states: null, or any character value. Unlike
        /// ISACTIVE, an unset value here is null, not '\0'.
        /// </summary>
        public virtual System.Nullable<char> ISSECTION13_3 
        {
            get
            {
                // The accessor is named after the field iSSECTION133, not after the property.
                return this.OpenAccessEnhancedGetiSSECTION133(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiSSECTION133(this, value);
            }
        }
        private string rEPFIRSTNAME;
        
        
        public virtual string REPFIRSTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPFIRSTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPFIRSTNAME(this, value);
            }
        }
        private string rEPLASTNAME;
        
        
        public virtual string REPLASTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPLASTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPLASTNAME(this, value);
            }
        }
        private string rEPHOMENO;
        
        
        public virtual string REPHOMENO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPHOMENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPHOMENO(this, value);
            }
        }
        private string rEPMOO;
        
        
        public virtual string REPMOO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPMOO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPMOO(this, value);
            }
        }
        private string rEPTROK;
        
        
        public virtual string REPTROK 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPTROK(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPTROK(this, value);
            }
        }
        private string rEPSOI;
        
        
        public virtual string REPSOI 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPSOI(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPSOI(this, value);
            }
        }
        private string rEPROAD;
        
        
        public virtual string REPROAD 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPROAD(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPROAD(this, value);
            }
        }
        private string rEPSUBDISTRICT;
        
        
        public virtual string REPSUBDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPSUBDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPSUBDISTRICT(this, value);
            }
        }
        private string rEPDISTRICT;
        
        
        public virtual string REPDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPDISTRICT(this, value);
            }
        }
        private string rEPCITY;
        
        
        public virtual string REPCITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCITY(this, value);
            }
        }
        private string rEPPOSTALCODE;
        
        
        public virtual string REPPOSTALCODE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPPOSTALCODE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPPOSTALCODE(this, value);
            }
        }
        private string rEPIDCARDNO;
        
        
        public virtual string REPIDCARDNO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPIDCARDNO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPIDCARDNO(this, value);
            }
        }
        private Nullable<System.DateTime> rEPIDCARDISSUEDATE;
        
        
        public virtual System.Nullable<System.DateTime> REPIDCARDISSUEDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPIDCARDISSUEDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPIDCARDISSUEDATE(this, value);
            }
        }
        private string rEPIDCARDISSUEBY;
        
        
        public virtual string REPIDCARDISSUEBY 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPIDCARDISSUEBY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPIDCARDISSUEBY(this, value);
            }
        }
        /// <summary>
        /// The representative's census address is kept apart from the representative's home
        /// address, with no copying between the two.
        /// </summary>
        private string rEPCENSUSHOMENO;
        
        
        public virtual string REPCENSUSHOMENO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSHOMENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSHOMENO(this, value);
            }
        }
        private string rEPCENSUSMOO;
        
        
        public virtual string REPCENSUSMOO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSMOO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSMOO(this, value);
            }
        }
        private string rEPCENSUSTROK;
        
        
        public virtual string REPCENSUSTROK 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSTROK(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSTROK(this, value);
            }
        }
        private string rEPCENSUSSOI;
        
        
        public virtual string REPCENSUSSOI 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSSOI(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSSOI(this, value);
            }
        }
        private string rEPCENSUSROAD;
        
        
        public virtual string REPCENSUSROAD 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSROAD(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSROAD(this, value);
            }
        }
        private string rEPCENSUSSUBDISTRICT;
        
        
        public virtual string REPCENSUSSUBDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSSUBDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSSUBDISTRICT(this, value);
            }
        }
        private string rEPCENSUSDISTRICT;
        
        
        public virtual string REPCENSUSDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSDISTRICT(this, value);
            }
        }
        private string rEPCENSUSCITY;
        
        
        public virtual string REPCENSUSCITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSCITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSCITY(this, value);
            }
        }
        private string rEPCENSUSPOSTALCODE;
        
        
        public virtual string REPCENSUSPOSTALCODE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSPOSTALCODE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// Held as free text. Nothing in this class limits which values it may take.
        /// </summary>
        private string sTATUS;
        
        
        public virtual string STATUS 
        {
            get
            {
                return this.OpenAccessEnhancedGetsTATUS(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsTATUS(this, value);
            }
        }
        private string iNPUTBY;
        
        
        public virtual string INPUTBY 
        {
            get
            {
                return this.OpenAccessEnhancedGetiNPUTBY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiNPUTBY(this, value);
            }
        }
        /// <summary>
        /// Nullable, so an input that has not started is held as null. No ordering against INPUTEND
        /// is enforced here.
        /// </summary>
        private Nullable<System.DateTime> iNPUTSTART;
        
        
        public virtual System.Nullable<System.DateTime> INPUTSTART 
        {
            get
            {
                return this.OpenAccessEnhancedGetiNPUTSTART(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiNPUTSTART(this, value);
            }
        }
        /// <summary>
        /// Nullable and independent of INPUTSTART. This class allows an end without a start, and an
        /// end before the start.
        /// </summary>
        private Nullable<System.DateTime> iNPUTEND;
        
        
        public virtual System.Nullable<System.DateTime> INPUTEND 
        {
            get
            {
                return this.OpenAccessEnhancedGetiNPUTEND(this);
            }
            set
            {
                this.OpenAccessEnhancedSetiNPUTEND(this, value);
            }
        }
        private string rEPRELATION;
        
        
        public virtual string REPRELATION 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPRELATION(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPRELATION(this, value);
            }
        }
        private Nullable<System.DateTime> rEPBIRTHDATE;
        
        
        public virtual System.Nullable<System.DateTime> REPBIRTHDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPBIRTHDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPBIRTHDATE(this, value);
            }
        }
        private string rEPPRENAME;
        
        
        public virtual string REPPRENAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPPRENAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPPRENAME(this, value);
            }
        }
        private string rEPPAKKHAM;
        
        
        public virtual string REPPAKKHAM 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPPAKKHAM(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPPAKKHAM(this, value);
            }
        }
        /// <summary>
        /// The name begins with REP, like the representative fields, but nothing in this class ties
        /// it to them. It is simply one more nullable date.
        /// </summary>
        private Nullable<System.DateTime> rEPORTTODATETIME;
        
        
        public virtual System.Nullable<System.DateTime> REPORTTODATETIME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPORTTODATETIME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPORTTODATETIME(this, value);
            }
        }
        /// <summary>
        /// The spelling CENCUS in this name differs from the CENSUS spelling of the neighbouring
        /// fields. Mapping or lookup by name must use it exactly as written.
        /// </summary>
        private string rEPCENCUSIDCARDNO;
        
        
        public virtual string REPCENCUSIDCARDNO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENCUSIDCARDNO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENCUSIDCARDNO(this, value);
            }
        }
        private Nullable<System.DateTime> rEPCENSUSIDCARDISSUEDATE;
        
        
        public virtual System.Nullable<System.DateTime> REPCENSUSIDCARDISSUEDATE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSIDCARDISSUEDATE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSIDCARDISSUEDATE(this, value);
            }
        }
        private string rEPCENSUSIDCARDISSUEBY;
        
        
        public virtual string REPCENSUSIDCARDISSUEBY 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSIDCARDISSUEBY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSIDCARDISSUEBY(this, value);
            }
        }
        /// <summary>
        /// Spelled CENCUS here as well, while the date and location fields that pair with it use
        /// CENSUS.
        /// </summary>
        private string rEPCENCUSBIRTHCERTNO;
        
        
        public virtual string REPCENCUSBIRTHCERTNO 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENCUSBIRTHCERTNO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENCUSBIRTHCERTNO(this, value);
            }
        }
        /// <summary>
        /// Paired with REPCENCUSBIRTHCERTNO even though the names are spelled differently.
        /// Searching for one spelling will not find the other.
        /// </summary>
        private Nullable<System.DateTime> rEPCENSUSBIRTHCERTDATETIME;
        
        
        public virtual System.Nullable<System.DateTime> REPCENSUSBIRTHCERTDATETIME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSBIRTHCERTDATETIME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSBIRTHCERTDATETIME(this, value);
            }
        }
        private string rEPCENSUSBIRTHCERTLOCATION;
        
        
        public virtual string REPCENSUSBIRTHCERTLOCATION 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPCENSUSBIRTHCERTLOCATION(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPCENSUSBIRTHCERTLOCATION(this, value);
            }
        }
        /// <summary>
        /// The father's address fields are independent of the record's own address, and nothing
        /// here fills them from it.
        /// </summary>
        private string fATHERHOMENO;
        
        
        public virtual string FATHERHOMENO 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERHOMENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERHOMENO(this, value);
            }
        }
        private string fATHERMOO;
        
        
        public virtual string FATHERMOO 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERMOO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERMOO(this, value);
            }
        }
        private string fATHERSOI;
        
        
        public virtual string FATHERSOI 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERSOI(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERSOI(this, value);
            }
        }
        private string fATHERTROK;
        
        
        public virtual string FATHERTROK 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERTROK(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERTROK(this, value);
            }
        }
        private string fATHERROAD;
        
        
        public virtual string FATHERROAD 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERROAD(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERROAD(this, value);
            }
        }
        private string fATHERSUBDISTRICT;
        
        
        public virtual string FATHERSUBDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERSUBDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERSUBDISTRICT(this, value);
            }
        }
        private string fATHERDISTRICT;
        
        
        public virtual string FATHERDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERDISTRICT(this, value);
            }
        }
        private string fATHERCITY;
        
        
        public virtual string FATHERCITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERCITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERCITY(this, value);
            }
        }
        private string fATHERPOSTALCODE;
        
        
        public virtual string FATHERPOSTALCODE 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERPOSTALCODE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// Likewise, the mother's address fields are independent of the record's own address and of
        /// the father's.
        /// </summary>
        private string mOTHERHOMENO;
        
        
        public virtual string MOTHERHOMENO 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERHOMENO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERHOMENO(this, value);
            }
        }
        private string mOTHERMOO;
        
        
        public virtual string MOTHERMOO 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERMOO(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERMOO(this, value);
            }
        }
        private string mOTHERSOI;
        
        
        public virtual string MOTHERSOI 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERSOI(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERSOI(this, value);
            }
        }
        private string mOTHERTROK;
        
        
        public virtual string MOTHERTROK 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERTROK(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERTROK(this, value);
            }
        }
        private string mOTHERROAD;
        
        
        public virtual string MOTHERROAD 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERROAD(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERROAD(this, value);
            }
        }
        private string mOTHERSUBDISTRICT;
        
        
        public virtual string MOTHERSUBDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERSUBDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERSUBDISTRICT(this, value);
            }
        }
        private string mOTHERDISTRICT;
        
        
        public virtual string MOTHERDISTRICT 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERDISTRICT(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERDISTRICT(this, value);
            }
        }
        private string mOTHERCITY;
        
        
        public virtual string MOTHERCITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERCITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERCITY(this, value);
            }
        }
        private string mOTHERPOSTALCODE;
        
        
        public virtual string MOTHERPOSTALCODE 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERPOSTALCODE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// A string, not a flag type, so any text can be stored here. This class gives no meaning
        /// to particular values.
        /// </summary>
        private string uSEDCENSUS;
        
        
        public virtual string USEDCENSUS 
        {
            get
            {
                return this.OpenAccessEnhancedGetuSEDCENSUS(this);
            }
            set
            {
                this.OpenAccessEnhancedSetuSEDCENSUS(this, value);
            }
        }
        private string fATHERSALUTE;
        
        
        public virtual string FATHERSALUTE 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERSALUTE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERSALUTE(this, value);
            }
        }
        private string fATHERFIRSTNAME;
        
        
        public virtual string FATHERFIRSTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERFIRSTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERFIRSTNAME(this, value);
            }
        }
        private string fATHERLASTNAME;
        
        
        public virtual string FATHERLASTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERLASTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERLASTNAME(this, value);
            }
        }
        private string mOTHERSALUTE;
        
        
        public virtual string MOTHERSALUTE 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERSALUTE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERSALUTE(this, value);
            }
        }
        private string mOTHERFIRSTNAME;
        
        
        public virtual string MOTHERFIRSTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERFIRSTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERFIRSTNAME(this, value);
            }
        }
        private string mOTHERLASTNAME;
        
        
        public virtual string MOTHERLASTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERLASTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERLASTNAME(this, value);
            }
        }
        private string fATHERNATIONALITY;
        
        
        public virtual string FATHERNATIONALITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetfATHERNATIONALITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetfATHERNATIONALITY(this, value);
            }
        }
        private string mOTHERNATIONALITY;
        
        
        public virtual string MOTHERNATIONALITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetmOTHERNATIONALITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetmOTHERNATIONALITY(this, value);
            }
        }
        /// <summary>
        /// Held separately from FATHERNATIONALITY and MOTHERNATIONALITY. Nothing here derives one
        /// from the others.
        /// </summary>
        private string sELFNATIONALITY;
        
        
        public virtual string SELFNATIONALITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetsELFNATIONALITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetsELFNATIONALITY(this, value);
            }
        }
        private string rEPFATHERNAME;
        
        
        public virtual string REPFATHERNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPFATHERNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPFATHERNAME(this, value);
            }
        }
        private string rEPFATHERLASTNAME;
        
        
        public virtual string REPFATHERLASTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPFATHERLASTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPFATHERLASTNAME(this, value);
            }
        }
        private string rEPMOTHERNAME;
        
        
        public virtual string REPMOTHERNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPMOTHERNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPMOTHERNAME(this, value);
            }
        }
        private string rEPMOTHERLASTNAME;
        
        
        public virtual string REPMOTHERLASTNAME 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPMOTHERLASTNAME(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPMOTHERLASTNAME(this, value);
            }
        }
        private string rEPFATHERSALUTE;
        
        
        public virtual string REPFATHERSALUTE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPFATHERSALUTE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPFATHERSALUTE(this, value);
            }
        }
        private string rEPMOTHERSALUTE;
        
        
        public virtual string REPMOTHERSALUTE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPMOTHERSALUTE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPMOTHERSALUTE(this, value);
            }
        }
        private string rEPNATIONALITY;
        
        
        public virtual string REPNATIONALITY 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPNATIONALITY(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPNATIONALITY(this, value);
            }
        }
        private string rEPSALUTE;
        
        
        public virtual string REPSALUTE 
        {
            get
            {
                return this.OpenAccessEnhancedGetrEPSALUTE(this);
            }
            set
            {
                this.OpenAccessEnhancedSetrEPSALUTE(this, value);
            }
        }
    }
}

#pragma warning restore
