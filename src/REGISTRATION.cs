/*
 * Holds one registration record as a Telerik OpenAccess persistence-capable entity. It consists of
 * a parameterless constructor, a state-manager reference with a flags field, and a long run of
 * public virtual properties, each paired with a private backing field. No property body reads or
 * writes its field directly. Every getter passes the instance, and every setter passes the
 * instance and the new value, to an OpenAccessEnhancedGet or OpenAccessEnhancedSet method named
 * after that field. OpenAccessEnhancedIsPersistent reports persistence only once a state manager
 * has been attached. All compiler warnings are disabled from just before the namespace to the end.
 */
using System;

#pragma warning disable
namespace Sysaza.Client.WinApp
{
    public partial class REGISTRATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Static and readonly, so every instance shares this one value, and it can only be
        /// assigned during type initialization. It has no initializer, so it keeps the default for
        /// int until type initialization assigns it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// NonSerialized keeps this field out of runtime binary serialization. A deserialized copy
        /// therefore comes back with it null, and OpenAccessEnhancedIsPersistent returns false for
        /// that copy even if the source object reported true. Being protected, it is reachable from
        /// derived types as well.
        /// </summary>
        [System.NonSerialized]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also excluded from serialization, so a deserialized copy starts again at 0 whatever the
        /// source held. An object made with the empty constructor also starts at 0, because the
        /// declaration has no initializer.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// A second static readonly count shared by all instances. It is set only during type
        /// initialization, the same way as OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Does no work of its own, so each field declared in the class starts at its type default.
        /// Strings and the nullable dates and chars start null, ISACTIVE starts at '\0' and
        /// CREATEDATE at DateTime.MinValue. The state manager starts null, so a new object reports
        /// not persistent until a manager is assigned.
        /// </summary>
        public REGISTRATION()
        {
        }

        /// <summary>
        /// The null check decides the easy case first: with no manager attached, as after
        /// construction or deserialization, the answer is false without any call. Otherwise the
        /// result comes wholly from the manager's isPersistent, which is given this instance.
        /// EditorBrowsable Never hides the method from IntelliSense lists, but it stays public and
        /// callable.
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
        /// Backing storage for ID. It is named as the property with its first letter lowercased, a
        /// pattern that every field below follows except one. That name also appears in the
        /// property's OpenAccessEnhancedGet and OpenAccessEnhancedSet helper names, which is how a
        /// maintainer finds the pair for a given property.
        /// </summary>
        private string iD;
        
        
        /// <summary>
        /// The getter returns whatever OpenAccessEnhancedGetiD yields for this instance instead of
        /// reading iD, and the setter hands the value to OpenAccessEnhancedSetiD. Code inside the
        /// class that assigns iD directly skips both calls. The property is virtual, like every
        /// mapped property here, so a subclass can override it.
        /// </summary>
        public virtual string ID 
        {
            get
            {
                return OpenAccessEnhancedGetiD(this);
            }
            set
            {
                OpenAccessEnhancedSetiD(this, value);
            }
        }
        /// <summary>
        /// A plain string field, so it may hold null or an empty string. Nothing in the property
        /// body checks length or format before the value goes to
        /// OpenAccessEnhancedSetiDENTIFICATIONNUMBER.
        /// </summary>
        private string iDENTIFICATIONNUMBER;
        
        
        public virtual string IDENTIFICATIONNUMBER 
        {
            get
            {
                return OpenAccessEnhancedGetiDENTIFICATIONNUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSetiDENTIFICATIONNUMBER(this, value);
            }
        }
        /// <summary>
        /// WRITTENLOCATION and WRITTENDATE form a pair: the place is free text, and the date is
        /// held separately as a nullable value.
        /// </summary>
        private string wRITTENLOCATION;
        
        
        public virtual string WRITTENLOCATION 
        {
            get
            {
                return OpenAccessEnhancedGetwRITTENLOCATION(this);
            }
            set
            {
                OpenAccessEnhancedSetwRITTENLOCATION(this, value);
            }
        }
        /// <summary>
        /// Nullable, so "no date" is stored as null rather than as a sentinel. For example,
        /// assigning null through WRITTENDATE passes a HasValue == false value to
        /// OpenAccessEnhancedSetwRITTENDATE.
        /// </summary>
        private Nullable<System.DateTime> wRITTENDATE;
        
        
        public virtual System.Nullable<System.DateTime> WRITTENDATE 
        {
            get
            {
                return OpenAccessEnhancedGetwRITTENDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetwRITTENDATE(this, value);
            }
        }
        /// <summary>
        /// A plain char, not Nullable&lt;char&gt;, so it cannot express "unset". A new instance
        /// holds '\0' until a value is assigned, which differs from ISSECTION13_3 further down,
        /// where null is possible.
        /// </summary>
        private char iSACTIVE;
        
        
        /// <summary>
        /// Callers comparing this to specific characters should allow for '\0' on objects that were
        /// never filled in, since the field has no initializer.
        /// </summary>
        public virtual char ISACTIVE 
        {
            get
            {
                return OpenAccessEnhancedGetiSACTIVE(this);
            }
            set
            {
                OpenAccessEnhancedSetiSACTIVE(this, value);
            }
        }
        /// <summary>
        /// Unlike the other date fields, this is a non-nullable DateTime. It always carries a
        /// value, and an object never assigned one reads back DateTime.MinValue from the field
        /// default rather than null.
        /// </summary>
        private System.DateTime cREATEDATE;
        
        
        /// <summary>
        /// Because the type is non-nullable, code that copies a nullable date into CREATEDATE has
        /// to supply a value, for example with GetValueOrDefault, or the conversion fails when the
        /// source is null.
        /// </summary>
        public virtual System.DateTime CREATEDATE 
        {
            get
            {
                return OpenAccessEnhancedGetcREATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetcREATEDATE(this, value);
            }
        }
        /// <summary>
        /// SALUTATION, FIRSTNAME and LASTNAME hold the record's own name in three separate strings.
        /// Each has its own field and helper pair, so setting one leaves the others as they were.
        /// </summary>
        private string sALUTATION;
        
        
        public virtual string SALUTATION 
        {
            get
            {
                return OpenAccessEnhancedGetsALUTATION(this);
            }
            set
            {
                OpenAccessEnhancedSetsALUTATION(this, value);
            }
        }
        private string fIRSTNAME;
        
        
        public virtual string FIRSTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetfIRSTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetfIRSTNAME(this, value);
            }
        }
        private string lASTNAME;
        
        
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
        /// A nullable date, so a missing birth date reads back as null. A getter result of null
        /// means the helper returned no value; it does not mean DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> bIRTHDATE;
        
        
        public virtual System.Nullable<System.DateTime> BIRTHDATE 
        {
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
        /// ZODIAC is stored as free text beside BIRTHDATE. No property body links the two, so
        /// setting BIRTHDATE leaves ZODIAC unchanged.
        /// </summary>
        private string zODIAC;
        
        
        public virtual string ZODIAC 
        {
            get
            {
                return OpenAccessEnhancedGetzODIAC(this);
            }
            set
            {
                OpenAccessEnhancedSetzODIAC(this, value);
            }
        }
        /// <summary>
        /// SECTION and CASENO are two independent strings, each routed through its own
        /// OpenAccessEnhanced helper pair.
        /// </summary>
        private string sECTION;
        
        
        public virtual string SECTION 
        {
            get
            {
                return OpenAccessEnhancedGetsECTION(this);
            }
            set
            {
                OpenAccessEnhancedSetsECTION(this, value);
            }
        }
        private string cASENO;
        
        
        public virtual string CASENO 
        {
            get
            {
                return OpenAccessEnhancedGetcASENO(this);
            }
            set
            {
                OpenAccessEnhancedSetcASENO(this, value);
            }
        }
        /// <summary>
        /// HOMENO starts a nine-part address in this order: HOMENO, MOO, TROK, SOI, ROAD,
        /// SUBDISTRICT, DISTRICT, CITY, POSTALCODE. The same nine components recur later with
        /// CENSUS, REP, REPCENSUS, FATHER and MOTHER prefixes, so a change to one address shape
        /// usually has to be repeated in the others.
        /// </summary>
        private string hOMENO;
        
        
        /// <summary>
        /// A string rather than a number, so values with letters or separators in them, such as
        /// "12/3", can be stored as typed.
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
        /// MOO, TROK and SOI keep the names they have, and each is an ordinary string field with
        /// its own helper pair.
        /// </summary>
        private string mOO;
        
        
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
        private string tROK;
        
        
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
        private string sOI;
        
        
        public virtual string SOI 
        {
            get
            {
                return OpenAccessEnhancedGetsOI(this);
            }
            set
            {
                OpenAccessEnhancedSetsOI(this, value);
            }
        }
        private string rOAD;
        
        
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
        /// SUBDISTRICT, DISTRICT and CITY are three separate strings. Nothing here checks that they
        /// agree with each other.
        /// </summary>
        private string sUBDISTRICT;
        
        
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
        private string dISTRICT;
        
        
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
        private string cITY;
        
        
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
        /// Kept as a string, so a code with a leading zero such as "01234" keeps that zero. Storing
        /// it as an int would not.
        /// </summary>
        private string pOSTALCODE;
        
        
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
        /// PK14 follows the same field-and-helper pattern as its neighbours, with backing field
        /// pK14 and helpers OpenAccessEnhancedGetpK14 and OpenAccessEnhancedSetpK14.
        /// </summary>
        private string pK14;
        
        
        public virtual string PK14 
        {
            get
            {
                return OpenAccessEnhancedGetpK14(this);
            }
            set
            {
                OpenAccessEnhancedSetpK14(this, value);
            }
        }
        /// <summary>
        /// SHERIFFDISTRICT and RELIGIOUS are further independent strings, each forwarded unchanged
        /// to its own setter helper.
        /// </summary>
        private string sHERIFFDISTRICT;
        
        
        public virtual string SHERIFFDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetsHERIFFDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetsHERIFFDISTRICT(this, value);
            }
        }
        private string rELIGIOUS;
        
        
        public virtual string RELIGIOUS 
        {
            get
            {
                return OpenAccessEnhancedGetrELIGIOUS(this);
            }
            set
            {
                OpenAccessEnhancedSetrELIGIOUS(this, value);
            }
        }
        /// <summary>
        /// FATHERNAME and MOTHERNAME are single strings. They are separate from FATHERFIRSTNAME,
        /// FATHERLASTNAME, MOTHERFIRSTNAME and MOTHERLASTNAME further down, and each has its own
        /// field and helper pair.
        /// </summary>
        private string fATHERNAME;
        
        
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
        private string mOTHERNAME;
        
        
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
        /// IDCARDNO, IDCARDISSUEDATE and IDCARDISSUEBY describe one card as a number, a nullable
        /// date and an issuer string. The REP prefix later repeats the same trio.
        /// </summary>
        private string iDCARDNO;
        
        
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
        /// The issue date is nullable, so a card number can be stored with no date; null here is a
        /// normal state, not an error.
        /// </summary>
        private Nullable<System.DateTime> iDCARDISSUEDATE;
        
        
        public virtual System.Nullable<System.DateTime> IDCARDISSUEDATE 
        {
            get
            {
                return OpenAccessEnhancedGetiDCARDISSUEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetiDCARDISSUEDATE(this, value);
            }
        }
        private string iDCARDISSUEBY;
        
        
        public virtual string IDCARDISSUEBY 
        {
            get
            {
                return OpenAccessEnhancedGetiDCARDISSUEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetiDCARDISSUEBY(this, value);
            }
        }
        /// <summary>
        /// CENSUSHOMENO opens the second nine-part address, declared in the same order as the
        /// address starting at HOMENO. Each component has its own field and helper, so the two
        /// addresses never share storage.
        /// </summary>
        private string cENSUSHOMENO;
        
        
        public virtual string CENSUSHOMENO 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSHOMENO(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSHOMENO(this, value);
            }
        }
        private string cENSUSMOO;
        
        
        public virtual string CENSUSMOO 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSMOO(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSMOO(this, value);
            }
        }
        private string cENSUSTROK;
        
        
        public virtual string CENSUSTROK 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSTROK(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSTROK(this, value);
            }
        }
        private string cENSUSSOI;
        
        
        public virtual string CENSUSSOI 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSSOI(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSSOI(this, value);
            }
        }
        private string cENSUSROAD;
        
        
        public virtual string CENSUSROAD 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSROAD(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSROAD(this, value);
            }
        }
        private string cENSUSSUBDISTRICT;
        
        
        public virtual string CENSUSSUBDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSSUBDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSSUBDISTRICT(this, value);
            }
        }
        private string cENSUSDISTRICT;
        
        
        public virtual string CENSUSDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSDISTRICT(this, value);
            }
        }
        private string cENSUSCITY;
        
        
        public virtual string CENSUSCITY 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSCITY(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSCITY(this, value);
            }
        }
        /// <summary>
        /// CENSUSPOSTALCODE ends this address block and, like POSTALCODE, is a string so leading
        /// zeros survive.
        /// </summary>
        private string cENSUSPOSTALCODE;
        
        
        public virtual string CENSUSPOSTALCODE 
        {
            get
            {
                return OpenAccessEnhancedGetcENSUSPOSTALCODE(this);
            }
            set
            {
                OpenAccessEnhancedSetcENSUSPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// BIRTHCERTNO, BIRTHCERTLOCATION and BIRTHCERTDATETIME hold a certificate number, place
        /// and nullable date-time. The REPCENCUSBIRTHCERTNO group later repeats the same three.
        /// </summary>
        private string bIRTHCERTNO;
        
        
        public virtual string BIRTHCERTNO 
        {
            get
            {
                return OpenAccessEnhancedGetbIRTHCERTNO(this);
            }
            set
            {
                OpenAccessEnhancedSetbIRTHCERTNO(this, value);
            }
        }
        private string bIRTHCERTLOCATION;
        
        
        public virtual string BIRTHCERTLOCATION 
        {
            get
            {
                return OpenAccessEnhancedGetbIRTHCERTLOCATION(this);
            }
            set
            {
                OpenAccessEnhancedSetbIRTHCERTLOCATION(this, value);
            }
        }
        /// <summary>
        /// Named DATETIME and typed as DateTime?, so the time of day can be kept as well as the
        /// date. Null means no value was given.
        /// </summary>
        private Nullable<System.DateTime> bIRTHCERTDATETIME;
        
        
        public virtual System.Nullable<System.DateTime> BIRTHCERTDATETIME 
        {
            get
            {
                return OpenAccessEnhancedGetbIRTHCERTDATETIME(this);
            }
            set
            {
                OpenAccessEnhancedSetbIRTHCERTDATETIME(this, value);
            }
        }
        /// <summary>
        /// The only field whose name does not match its property with a lowercased first letter.
        /// The property is ISSECTION13_3, but the field and both helpers use iSSECTION133 with no
        /// underscore, so a search for the property name does not find them.
        /// </summary>
        private Nullable<char> iSSECTION133;
        
        
        /// <summary>
        /// A Nullable&lt;char&gt; gives three kinds of state, null or any char, so unlike ISACTIVE
        /// it can tell "never set" apart from a value. Callers should check HasValue before reading
        /// Value.
        /// </summary>
        public virtual System.Nullable<char> ISSECTION13_3 
        {
            get
            {
                return OpenAccessEnhancedGetiSSECTION133(this);
            }
            set
            {
                OpenAccessEnhancedSetiSSECTION133(this, value);
            }
        }
        /// <summary>
        /// REPFIRSTNAME and REPLASTNAME start the REP-prefixed fields. They hold a second person's
        /// names apart from FIRSTNAME and LASTNAME, so each set changes independently.
        /// </summary>
        private string rEPFIRSTNAME;
        
        
        public virtual string REPFIRSTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPFIRSTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPFIRSTNAME(this, value);
            }
        }
        private string rEPLASTNAME;
        
        
        public virtual string REPLASTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPLASTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPLASTNAME(this, value);
            }
        }
        /// <summary>
        /// REPHOMENO opens the third nine-part address, in the same order HOMENO, MOO, TROK, SOI,
        /// ROAD, SUBDISTRICT, DISTRICT, CITY, POSTALCODE, each with a REP prefix.
        /// </summary>
        private string rEPHOMENO;
        
        
        public virtual string REPHOMENO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPHOMENO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPHOMENO(this, value);
            }
        }
        private string rEPMOO;
        
        
        public virtual string REPMOO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPMOO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPMOO(this, value);
            }
        }
        private string rEPTROK;
        
        
        public virtual string REPTROK 
        {
            get
            {
                return OpenAccessEnhancedGetrEPTROK(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPTROK(this, value);
            }
        }
        private string rEPSOI;
        
        
        public virtual string REPSOI 
        {
            get
            {
                return OpenAccessEnhancedGetrEPSOI(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPSOI(this, value);
            }
        }
        private string rEPROAD;
        
        
        public virtual string REPROAD 
        {
            get
            {
                return OpenAccessEnhancedGetrEPROAD(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPROAD(this, value);
            }
        }
        private string rEPSUBDISTRICT;
        
        
        public virtual string REPSUBDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetrEPSUBDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPSUBDISTRICT(this, value);
            }
        }
        private string rEPDISTRICT;
        
        
        public virtual string REPDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetrEPDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPDISTRICT(this, value);
            }
        }
        private string rEPCITY;
        
        
        public virtual string REPCITY 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCITY(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCITY(this, value);
            }
        }
        /// <summary>
        /// REPPOSTALCODE is a string, for the same leading-zero reason as POSTALCODE.
        /// </summary>
        private string rEPPOSTALCODE;
        
        
        public virtual string REPPOSTALCODE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPPOSTALCODE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// REPIDCARDNO, REPIDCARDISSUEDATE and REPIDCARDISSUEBY mirror the IDCARDNO trio for the
        /// REP person: a string, a nullable date and a string.
        /// </summary>
        private string rEPIDCARDNO;
        
        
        public virtual string REPIDCARDNO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPIDCARDNO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPIDCARDNO(this, value);
            }
        }
        private Nullable<System.DateTime> rEPIDCARDISSUEDATE;
        
        
        public virtual System.Nullable<System.DateTime> REPIDCARDISSUEDATE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPIDCARDISSUEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPIDCARDISSUEDATE(this, value);
            }
        }
        private string rEPIDCARDISSUEBY;
        
        
        public virtual string REPIDCARDISSUEBY 
        {
            get
            {
                return OpenAccessEnhancedGetrEPIDCARDISSUEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPIDCARDISSUEBY(this, value);
            }
        }
        /// <summary>
        /// REPCENSUSHOMENO opens the fourth nine-part address, again in the standard component
        /// order, with the REPCENSUS prefix on each name.
        /// </summary>
        private string rEPCENSUSHOMENO;
        
        
        public virtual string REPCENSUSHOMENO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSHOMENO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSHOMENO(this, value);
            }
        }
        private string rEPCENSUSMOO;
        
        
        public virtual string REPCENSUSMOO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSMOO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSMOO(this, value);
            }
        }
        private string rEPCENSUSTROK;
        
        
        public virtual string REPCENSUSTROK 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSTROK(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSTROK(this, value);
            }
        }
        private string rEPCENSUSSOI;
        
        
        public virtual string REPCENSUSSOI 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSSOI(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSSOI(this, value);
            }
        }
        private string rEPCENSUSROAD;
        
        
        public virtual string REPCENSUSROAD 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSROAD(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSROAD(this, value);
            }
        }
        private string rEPCENSUSSUBDISTRICT;
        
        
        public virtual string REPCENSUSSUBDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSSUBDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSSUBDISTRICT(this, value);
            }
        }
        private string rEPCENSUSDISTRICT;
        
        
        public virtual string REPCENSUSDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSDISTRICT(this, value);
            }
        }
        private string rEPCENSUSCITY;
        
        
        public virtual string REPCENSUSCITY 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSCITY(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSCITY(this, value);
            }
        }
        /// <summary>
        /// REPCENSUSPOSTALCODE closes the REPCENSUS address. Together with the three earlier
        /// blocks, that gives four parallel nine-field address groups before STATUS.
        /// </summary>
        private string rEPCENSUSPOSTALCODE;
        
        
        public virtual string REPCENSUSPOSTALCODE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSPOSTALCODE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// STATUS is a free-form string. No property body restricts which values can be assigned.
        /// </summary>
        private string sTATUS;
        
        
        public virtual string STATUS 
        {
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
        /// INPUTBY, INPUTSTART and INPUTEND are set independently through separate helpers.
        /// Assigning one does not change the others, so a caller that wants both times filled must
        /// set both.
        /// </summary>
        private string iNPUTBY;
        
        
        public virtual string INPUTBY 
        {
            get
            {
                return OpenAccessEnhancedGetiNPUTBY(this);
            }
            set
            {
                OpenAccessEnhancedSetiNPUTBY(this, value);
            }
        }
        /// <summary>
        /// Nullable, so an object can carry a start time with INPUTEND still null, for example
        /// while input is in progress.
        /// </summary>
        private Nullable<System.DateTime> iNPUTSTART;
        
        
        public virtual System.Nullable<System.DateTime> INPUTSTART 
        {
            get
            {
                return OpenAccessEnhancedGetiNPUTSTART(this);
            }
            set
            {
                OpenAccessEnhancedSetiNPUTSTART(this, value);
            }
        }
        /// <summary>
        /// Also nullable and assigned separately from INPUTSTART. A caller computing a duration
        /// must handle null on either side before subtracting.
        /// </summary>
        private Nullable<System.DateTime> iNPUTEND;
        
        
        public virtual System.Nullable<System.DateTime> INPUTEND 
        {
            get
            {
                return OpenAccessEnhancedGetiNPUTEND(this);
            }
            set
            {
                OpenAccessEnhancedSetiNPUTEND(this, value);
            }
        }
        /// <summary>
        /// REPRELATION, REPBIRTHDATE, REPPRENAME and REPPAKKHAM add more REP-prefixed details.
        /// REPBIRTHDATE is nullable like BIRTHDATE, and the other three are strings.
        /// </summary>
        private string rEPRELATION;
        
        
        public virtual string REPRELATION 
        {
            get
            {
                return OpenAccessEnhancedGetrEPRELATION(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPRELATION(this, value);
            }
        }
        private Nullable<System.DateTime> rEPBIRTHDATE;
        
        
        public virtual System.Nullable<System.DateTime> REPBIRTHDATE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPBIRTHDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPBIRTHDATE(this, value);
            }
        }
        private string rEPPRENAME;
        
        
        public virtual string REPPRENAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPPRENAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPPRENAME(this, value);
            }
        }
        private string rEPPAKKHAM;
        
        
        public virtual string REPPAKKHAM 
        {
            get
            {
                return OpenAccessEnhancedGetrEPPAKKHAM(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPPAKKHAM(this, value);
            }
        }
        /// <summary>
        /// The field is rEPORTTODATETIME, following the lowercased-first-letter rule applied to
        /// REPORTTODATETIME. Its helpers are OpenAccessEnhancedGetrEPORTTODATETIME and
        /// OpenAccessEnhancedSetrEPORTTODATETIME, and the value is a nullable date-time.
        /// </summary>
        private Nullable<System.DateTime> rEPORTTODATETIME;
        
        
        public virtual System.Nullable<System.DateTime> REPORTTODATETIME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPORTTODATETIME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPORTTODATETIME(this, value);
            }
        }
        /// <summary>
        /// Spelled CENCUS, whereas the next property is spelled CENSUS. A text search for
        /// REPCENSUSIDCARD finds the date and issuer but not this number, so search both spellings
        /// when changing the group.
        /// </summary>
        private string rEPCENCUSIDCARDNO;
        
        
        public virtual string REPCENCUSIDCARDNO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENCUSIDCARDNO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENCUSIDCARDNO(this, value);
            }
        }
        /// <summary>
        /// REPCENSUSIDCARDISSUEDATE and REPCENSUSIDCARDISSUEBY complete the REPCENCUSIDCARDNO trio
        /// as a nullable date and a string.
        /// </summary>
        private Nullable<System.DateTime> rEPCENSUSIDCARDISSUEDATE;
        
        
        public virtual System.Nullable<System.DateTime> REPCENSUSIDCARDISSUEDATE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSIDCARDISSUEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSIDCARDISSUEDATE(this, value);
            }
        }
        private string rEPCENSUSIDCARDISSUEBY;
        
        
        public virtual string REPCENSUSIDCARDISSUEBY 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSIDCARDISSUEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSIDCARDISSUEBY(this, value);
            }
        }
        /// <summary>
        /// Uses the CENCUS spelling as well, while REPCENSUSBIRTHCERTDATETIME and
        /// REPCENSUSBIRTHCERTLOCATION after it use CENSUS. The three together mirror BIRTHCERTNO,
        /// BIRTHCERTDATETIME and BIRTHCERTLOCATION.
        /// </summary>
        private string rEPCENCUSBIRTHCERTNO;
        
        
        public virtual string REPCENCUSBIRTHCERTNO 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENCUSBIRTHCERTNO(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENCUSBIRTHCERTNO(this, value);
            }
        }
        /// <summary>
        /// A nullable date-time, matching BIRTHCERTDATETIME's type, so values can be copied between
        /// the two without conversion.
        /// </summary>
        private Nullable<System.DateTime> rEPCENSUSBIRTHCERTDATETIME;
        
        
        public virtual System.Nullable<System.DateTime> REPCENSUSBIRTHCERTDATETIME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSBIRTHCERTDATETIME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSBIRTHCERTDATETIME(this, value);
            }
        }
        private string rEPCENSUSBIRTHCERTLOCATION;
        
        
        public virtual string REPCENSUSBIRTHCERTLOCATION 
        {
            get
            {
                return OpenAccessEnhancedGetrEPCENSUSBIRTHCERTLOCATION(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPCENSUSBIRTHCERTLOCATION(this, value);
            }
        }
        /// <summary>
        /// FATHERHOMENO opens the fifth nine-part address. Here SOI is declared before TROK, the
        /// reverse of the HOMENO block. Declaration order does not affect how each property
        /// behaves, but code that walks the groups in a fixed order should follow the names, not
        /// the positions.
        /// </summary>
        private string fATHERHOMENO;
        
        
        public virtual string FATHERHOMENO 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERHOMENO(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERHOMENO(this, value);
            }
        }
        private string fATHERMOO;
        
        
        public virtual string FATHERMOO 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERMOO(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERMOO(this, value);
            }
        }
        private string fATHERSOI;
        
        
        public virtual string FATHERSOI 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERSOI(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERSOI(this, value);
            }
        }
        private string fATHERTROK;
        
        
        public virtual string FATHERTROK 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERTROK(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERTROK(this, value);
            }
        }
        private string fATHERROAD;
        
        
        public virtual string FATHERROAD 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERROAD(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERROAD(this, value);
            }
        }
        private string fATHERSUBDISTRICT;
        
        
        public virtual string FATHERSUBDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERSUBDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERSUBDISTRICT(this, value);
            }
        }
        private string fATHERDISTRICT;
        
        
        public virtual string FATHERDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERDISTRICT(this, value);
            }
        }
        private string fATHERCITY;
        
        
        public virtual string FATHERCITY 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERCITY(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERCITY(this, value);
            }
        }
        /// <summary>
        /// FATHERPOSTALCODE is kept as a string, for the same leading-zero reason as the other
        /// postal codes.
        /// </summary>
        private string fATHERPOSTALCODE;
        
        
        public virtual string FATHERPOSTALCODE 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERPOSTALCODE(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// MOTHERHOMENO opens the sixth and last nine-part address, using the same order as the
        /// FATHER block, with SOI before TROK.
        /// </summary>
        private string mOTHERHOMENO;
        
        
        public virtual string MOTHERHOMENO 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERHOMENO(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERHOMENO(this, value);
            }
        }
        private string mOTHERMOO;
        
        
        public virtual string MOTHERMOO 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERMOO(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERMOO(this, value);
            }
        }
        private string mOTHERSOI;
        
        
        public virtual string MOTHERSOI 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERSOI(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERSOI(this, value);
            }
        }
        private string mOTHERTROK;
        
        
        public virtual string MOTHERTROK 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERTROK(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERTROK(this, value);
            }
        }
        private string mOTHERROAD;
        
        
        public virtual string MOTHERROAD 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERROAD(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERROAD(this, value);
            }
        }
        private string mOTHERSUBDISTRICT;
        
        
        public virtual string MOTHERSUBDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERSUBDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERSUBDISTRICT(this, value);
            }
        }
        private string mOTHERDISTRICT;
        
        
        public virtual string MOTHERDISTRICT 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERDISTRICT(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERDISTRICT(this, value);
            }
        }
        private string mOTHERCITY;
        
        
        public virtual string MOTHERCITY 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERCITY(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERCITY(this, value);
            }
        }
        /// <summary>
        /// MOTHERPOSTALCODE ends the MOTHER address and is a string, like every postal code in the
        /// class.
        /// </summary>
        private string mOTHERPOSTALCODE;
        
        
        public virtual string MOTHERPOSTALCODE 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERPOSTALCODE(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERPOSTALCODE(this, value);
            }
        }
        /// <summary>
        /// USEDCENSUS is a string rather than a bool or char, so any text can be stored. No
        /// property body limits it to particular values.
        /// </summary>
        private string uSEDCENSUS;
        
        
        public virtual string USEDCENSUS 
        {
            get
            {
                return OpenAccessEnhancedGetuSEDCENSUS(this);
            }
            set
            {
                OpenAccessEnhancedSetuSEDCENSUS(this, value);
            }
        }
        /// <summary>
        /// FATHERSALUTE, FATHERFIRSTNAME and FATHERLASTNAME split a name into three strings. The
        /// single FATHERNAME string above is a separate property with its own field.
        /// </summary>
        private string fATHERSALUTE;
        
        
        public virtual string FATHERSALUTE 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERSALUTE(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERSALUTE(this, value);
            }
        }
        private string fATHERFIRSTNAME;
        
        
        public virtual string FATHERFIRSTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERFIRSTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERFIRSTNAME(this, value);
            }
        }
        private string fATHERLASTNAME;
        
        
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
        /// The MOTHER name trio is declared in the same order as the FATHER one, which keeps code
        /// that handles both parents symmetrical.
        /// </summary>
        private string mOTHERSALUTE;
        
        
        public virtual string MOTHERSALUTE 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERSALUTE(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERSALUTE(this, value);
            }
        }
        private string mOTHERFIRSTNAME;
        
        
        public virtual string MOTHERFIRSTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERFIRSTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERFIRSTNAME(this, value);
            }
        }
        private string mOTHERLASTNAME;
        
        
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
        /// FATHERNATIONALITY, MOTHERNATIONALITY and SELFNATIONALITY are three independent strings.
        /// Setting one leaves the others unchanged.
        /// </summary>
        private string fATHERNATIONALITY;
        
        
        public virtual string FATHERNATIONALITY 
        {
            get
            {
                return OpenAccessEnhancedGetfATHERNATIONALITY(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERNATIONALITY(this, value);
            }
        }
        private string mOTHERNATIONALITY;
        
        
        public virtual string MOTHERNATIONALITY 
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERNATIONALITY(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERNATIONALITY(this, value);
            }
        }
        private string sELFNATIONALITY;
        
        
        public virtual string SELFNATIONALITY 
        {
            get
            {
                return OpenAccessEnhancedGetsELFNATIONALITY(this);
            }
            set
            {
                OpenAccessEnhancedSetsELFNATIONALITY(this, value);
            }
        }
        /// <summary>
        /// The name pairs here are REPFATHERNAME with REPFATHERLASTNAME and REPMOTHERNAME with
        /// REPMOTHERLASTNAME. The given-name half ends in NAME rather than FIRSTNAME, unlike
        /// FATHERFIRSTNAME, which matters when mapping fields between the two groups by name.
        /// </summary>
        private string rEPFATHERNAME;
        
        
        public virtual string REPFATHERNAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPFATHERNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPFATHERNAME(this, value);
            }
        }
        private string rEPFATHERLASTNAME;
        
        
        public virtual string REPFATHERLASTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPFATHERLASTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPFATHERLASTNAME(this, value);
            }
        }
        private string rEPMOTHERNAME;
        
        
        public virtual string REPMOTHERNAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPMOTHERNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPMOTHERNAME(this, value);
            }
        }
        private string rEPMOTHERLASTNAME;
        
        
        public virtual string REPMOTHERLASTNAME 
        {
            get
            {
                return OpenAccessEnhancedGetrEPMOTHERLASTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPMOTHERLASTNAME(this, value);
            }
        }
        /// <summary>
        /// REPFATHERSALUTE and REPMOTHERSALUTE complete the REP parents' names as separate strings,
        /// each with its own helper pair.
        /// </summary>
        private string rEPFATHERSALUTE;
        
        
        public virtual string REPFATHERSALUTE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPFATHERSALUTE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPFATHERSALUTE(this, value);
            }
        }
        private string rEPMOTHERSALUTE;
        
        
        public virtual string REPMOTHERSALUTE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPMOTHERSALUTE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPMOTHERSALUTE(this, value);
            }
        }
        /// <summary>
        /// REPNATIONALITY parallels SELFNATIONALITY for the REP person and is assigned
        /// independently of it.
        /// </summary>
        private string rEPNATIONALITY;
        
        
        public virtual string REPNATIONALITY 
        {
            get
            {
                return OpenAccessEnhancedGetrEPNATIONALITY(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPNATIONALITY(this, value);
            }
        }
        /// <summary>
        /// REPSALUTE is the last mapped property. Like every property above, its getter and setter
        /// go only through its OpenAccessEnhanced helpers and never touch rEPSALUTE directly.
        /// </summary>
        private string rEPSALUTE;
        
        
        public virtual string REPSALUTE 
        {
            get
            {
                return OpenAccessEnhancedGetrEPSALUTE(this);
            }
            set
            {
                OpenAccessEnhancedSetrEPSALUTE(this, value);
            }
        }
    }
}

#pragma warning restore
