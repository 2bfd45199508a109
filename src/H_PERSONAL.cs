/*
 * Maps a personal record, with two address blocks and audit fields, onto the Telerik OpenAccess
 * runtime. Each public property forwards to a static get and set pair. Once flags are set and a
 * state manager is attached, that pair sends reads of unloaded fields and all writes through the
 * manager by slot number; otherwise it uses the private backing field. The static constructor
 * registers the 35 backing fields in slot order, and the replace and provide switches let the
 * manager push values into those same slots or pull them out. New instances made for the manager
 * receive the manager, then the flags, then the key, in that order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.RT.OID;
namespace Sysaza.Client.WinApp{
    public partial class H_PERSONAL: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Each property forwards to a static accessor so the mapping layer can load fields on
        /// first read and track writes. The properties are virtual, which lets subclasses override
        /// them.
        /// </summary>
        private string iDENTIFICATION;public virtual string IDENTIFICATION {
            // The key is read from its backing field every time, with no lazy load. It is correct
            // only after it has been assigned, copied from an object id, or replaced at slot 9.
            get {return OpenAccessEnhancedGetiDENTIFICATION(this);}
            // Assigning a new key on an attached object hands the old and new values to the
            // manager instead of storing the new value here.
            set {OpenAccessEnhancedSetiDENTIFICATION(this, value);}
        }
        
        /// <summary>
        /// FIRSTNAME is slot 6. On a managed object whose slot is not yet loaded, the first read
        /// asks the manager for it.
        /// </summary>
        private string fIRSTNAME;public virtual string FIRSTNAME {
            get {return OpenAccessEnhancedGetfIRSTNAME(this);}
            set {OpenAccessEnhancedSetfIRSTNAME(this, value);}
        }
        
        /// <summary>
        /// LASTNAME is slot 10, right after the key in the alphabetical slot order.
        /// </summary>
        private string lASTNAME;public virtual string LASTNAME {
            get {return OpenAccessEnhancedGetlASTNAME(this);}
            set {OpenAccessEnhancedSetlASTNAME(this, value);}
        }
        
        /// <summary>
        /// RANK is slot 20 and is held as text.
        /// </summary>
        private string rANK;public virtual string RANK {
            get {return OpenAccessEnhancedGetrANK(this);}
            set {OpenAccessEnhancedSetrANK(this, value);}
        }
        
        /// <summary>
        /// SOLDIERNUMBER is slot 27. Being a string, it keeps any leading zeros as written.
        /// </summary>
        private string sOLDIERNUMBER;public virtual string SOLDIERNUMBER {
            get {return OpenAccessEnhancedGetsOLDIERNUMBER(this);}
            set {OpenAccessEnhancedSetsOLDIERNUMBER(this, value);}
        }
        
        /// <summary>
        /// NICKNAME is slot 14 and, like every string slot, uses the getStringField and
        /// setStringField calls.
        /// </summary>
        private string nICKNAME;public virtual string NICKNAME {
            get {return OpenAccessEnhancedGetnICKNAME(this);}
            set {OpenAccessEnhancedSetnICKNAME(this, value);}
        }
        
        /// <summary>
        /// BIRTHDATE is slot 0. Because it is a nullable date, it goes through getObjectField and
        /// setObjectField rather than the string calls.
        /// </summary>
        private System.Nullable<System.DateTime> bIRTHDATE;public virtual System.Nullable<System.DateTime> BIRTHDATE {
            get {return OpenAccessEnhancedGetbIRTHDATE(this);}
            set {OpenAccessEnhancedSetbIRTHDATE(this, value);}
        }
        
        /// <summary>
        /// BIRTHPLACE is slot 1.
        /// </summary>
        private string bIRTHPLACE;public virtual string BIRTHPLACE {
            get {return OpenAccessEnhancedGetbIRTHPLACE(this);}
            set {OpenAccessEnhancedSetbIRTHPLACE(this, value);}
        }
        
        /// <summary>
        /// TEAMGROUP is slot 30.
        /// </summary>
        private string tEAMGROUP;public virtual string TEAMGROUP {
            get {return OpenAccessEnhancedGettEAMGROUP(this);}
            set {OpenAccessEnhancedSettEAMGROUP(this, value);}
        }
        
        /// <summary>
        /// RELIGION is slot 21.
        /// </summary>
        private string rELIGION;public virtual string RELIGION {
            get {return OpenAccessEnhancedGetrELIGION(this);}
            set {OpenAccessEnhancedSetrELIGION(this, value);}
        }
        
        /// <summary>
        /// NATIONALITY is slot 13.
        /// </summary>
        private string nATIONALITY;public virtual string NATIONALITY {
            get {return OpenAccessEnhancedGetnATIONALITY(this);}
            set {OpenAccessEnhancedSetnATIONALITY(this, value);}
        }
        
        /// <summary>
        /// RACE is slot 19.
        /// </summary>
        private string rACE;public virtual string RACE {
            get {return OpenAccessEnhancedGetrACE(this);}
            set {OpenAccessEnhancedSetrACE(this, value);}
        }
        
        /// <summary>
        /// HOMENO is slot 7 and starts the first address block.
        /// </summary>
        private string hOMENO;public virtual string HOMENO {
            get {return OpenAccessEnhancedGethOMENO(this);}
            set {OpenAccessEnhancedSethOMENO(this, value);}
        }
        
        /// <summary>
        /// ROAD is slot 22, and its second-block twin ROAD2 takes 23.
        /// </summary>
        private string rOAD;public virtual string ROAD {
            get {return OpenAccessEnhancedGetrOAD(this);}
            set {OpenAccessEnhancedSetrOAD(this, value);}
        }
        
        /// <summary>
        /// TROK is slot 31, followed by TROK2 at 32.
        /// </summary>
        private string tROK;public virtual string TROK {
            get {return OpenAccessEnhancedGettROK(this);}
            set {OpenAccessEnhancedSettROK(this, value);}
        }
        
        /// <summary>
        /// SOI is slot 25, followed by SOI2 at 26.
        /// </summary>
        private string sOI;public virtual string SOI {
            get {return OpenAccessEnhancedGetsOI(this);}
            set {OpenAccessEnhancedSetsOI(this, value);}
        }
        
        /// <summary>
        /// MOO is slot 11, followed by MOO2 at 12.
        /// </summary>
        private string mOO;public virtual string MOO {
            get {return OpenAccessEnhancedGetmOO(this);}
            set {OpenAccessEnhancedSetmOO(this, value);}
        }
        
        /// <summary>
        /// SUBDISTRICT is slot 28, followed by SUBDISTRICT2 at 29.
        /// </summary>
        private string sUBDISTRICT;public virtual string SUBDISTRICT {
            get {return OpenAccessEnhancedGetsUBDISTRICT(this);}
            set {OpenAccessEnhancedSetsUBDISTRICT(this, value);}
        }
        
        /// <summary>
        /// DISTRICT is slot 4, followed by DISTRICT2 at 5.
        /// </summary>
        private string dISTRICT;public virtual string DISTRICT {
            get {return OpenAccessEnhancedGetdISTRICT(this);}
            set {OpenAccessEnhancedSetdISTRICT(this, value);}
        }
        
        /// <summary>
        /// PROVINCE is slot 17, followed by PROVINCE2 at 18.
        /// </summary>
        private string pROVINCE;public virtual string PROVINCE {
            get {return OpenAccessEnhancedGetpROVINCE(this);}
            set {OpenAccessEnhancedSetpROVINCE(this, value);}
        }
        
        /// <summary>
        /// POSTCODE is slot 15 and is stored as text.
        /// </summary>
        private string pOSTCODE;public virtual string POSTCODE {
            get {return OpenAccessEnhancedGetpOSTCODE(this);}
            set {OpenAccessEnhancedSetpOSTCODE(this, value);}
        }
        
        /// <summary>
        /// HOMENO2 is slot 8. Each second-block field sorts right after its first-block
        /// counterpart, so their slots are always adjacent.
        /// </summary>
        private string hOMENO2;public virtual string HOMENO2 {
            get {return OpenAccessEnhancedGethOMENO2(this);}
            set {OpenAccessEnhancedSethOMENO2(this, value);}
        }
        
        private string rOAD2;public virtual string ROAD2 {
            get {return OpenAccessEnhancedGetrOAD2(this);}
            set {OpenAccessEnhancedSetrOAD2(this, value);}
        }
        
        private string tROK2;public virtual string TROK2 {
            get {return OpenAccessEnhancedGettROK2(this);}
            set {OpenAccessEnhancedSettROK2(this, value);}
        }
        
        private string sOI2;public virtual string SOI2 {
            get {return OpenAccessEnhancedGetsOI2(this);}
            set {OpenAccessEnhancedSetsOI2(this, value);}
        }
        
        private string mOO2;public virtual string MOO2 {
            get {return OpenAccessEnhancedGetmOO2(this);}
            set {OpenAccessEnhancedSetmOO2(this, value);}
        }
        
        private string sUBDISTRICT2;public virtual string SUBDISTRICT2 {
            get {return OpenAccessEnhancedGetsUBDISTRICT2(this);}
            set {OpenAccessEnhancedSetsUBDISTRICT2(this, value);}
        }
        
        private string dISTRICT2;public virtual string DISTRICT2 {
            get {return OpenAccessEnhancedGetdISTRICT2(this);}
            set {OpenAccessEnhancedSetdISTRICT2(this, value);}
        }
        
        private string pROVINCE2;public virtual string PROVINCE2 {
            get {return OpenAccessEnhancedGetpROVINCE2(this);}
            set {OpenAccessEnhancedSetpROVINCE2(this, value);}
        }
        
        private string pOSTCODE2;public virtual string POSTCODE2 {
            get {return OpenAccessEnhancedGetpOSTCODE2(this);}
            set {OpenAccessEnhancedSetpOSTCODE2(this, value);}
        }
        
        /// <summary>
        /// The created and updated dates are nullable, so a record without audit dates still maps;
        /// null means the column is empty.
        /// </summary>
        private System.Nullable<System.DateTime> cREATEDATE;public virtual System.Nullable<System.DateTime> CREATEDATE {
            // CREATEDATE is slot 3 and uses the object-field calls.
            get {return OpenAccessEnhancedGetcREATEDATE(this);}
            set {OpenAccessEnhancedSetcREATEDATE(this, value);}
        }
        
        /// <summary>
        /// UPDATEDATE is slot 34, the highest slot.
        /// </summary>
        private System.Nullable<System.DateTime> uPDATEDATE;public virtual System.Nullable<System.DateTime> UPDATEDATE {
            get {return OpenAccessEnhancedGetuPDATEDATE(this);}
            set {OpenAccessEnhancedSetuPDATEDATE(this, value);}
        }
        
        /// <summary>
        /// CREATEBY is slot 2.
        /// </summary>
        private string cREATEBY;public virtual string CREATEBY {
            get {return OpenAccessEnhancedGetcREATEBY(this);}
            set {OpenAccessEnhancedSetcREATEBY(this, value);}
        }
        
        /// <summary>
        /// SCAR is slot 24.
        /// </summary>
        private string sCAR;public virtual string SCAR {
            get {return OpenAccessEnhancedGetsCAR(this);}
            set {OpenAccessEnhancedSetsCAR(this, value);}
        }
        
        /// <summary>
        /// UPDATEBY is slot 33.
        /// </summary>
        private string uPDATEBY;public virtual string UPDATEBY {
            get {return OpenAccessEnhancedGetuPDATEBY(this);}
            set {OpenAccessEnhancedSetuPDATEBY(this, value);}
        }
        
    }
    public partial class H_PERSONAL: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no manager the object counts as transient: this method and the other state
            // queries below return false, and the id and persistence-manager lookups return null.
            if(OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if(OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if(OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string name)
        {
            if(OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isDirty(this, name);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if(OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string name)
        {
            // On a detached object the call returns without recording anything, so nothing is
            // tracked as dirty.
            if(OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.makeDirty(this, name);
        }
        /// <summary>
        /// This attribute belongs to GetPersistenceManager after the blank line.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]

        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if(OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        
        }
        
        /// <summary>
        /// Both id lookups come from the manager; neither builds an id from IDENTIFICATION, which
        /// only OpenAccessEnhancedNewObjectIdInstance does.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if(OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if(OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// The manager and flags are marked NonSerialized, so a deserialized copy starts detached
        /// with flags 0 and then behaves like a transient object until a manager is attached.
        /// </summary>
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// The flags steer every accessor except the key's. A value above zero lets getters consult
        /// the manager, and any non-zero value sends setters to it.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Reads slot 0. The manager is asked only when the flags are above zero, a manager is
        /// attached and isLoaded reports slot 0 as not loaded. The current backing value is passed
        /// as the third argument, and the result is cast back to a nullable date. In every other
        /// case the backing field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetbIRTHDATE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 0 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (System.Nullable<System.DateTime>)sm.getObjectField(inst, field, inst.bIRTHDATE);}}}return inst.bIRTHDATE;}
        /// <summary>
        /// Writes slot 0. With non-zero flags and an attached manager, the old and new dates go to
        /// setObjectField and this method returns without touching bIRTHDATE. With zero flags, or
        /// flags set but no manager, the value is stored directly and the manager is never told.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHDATE(Sysaza.Client.WinApp.H_PERSONAL inst, System.Nullable<System.DateTime> val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setObjectField(inst, 0 + OpenAccessEnhancedInheritedFieldCount, inst.bIRTHDATE, val);return ;}}inst.bIRTHDATE = val;}
        /// <summary>
        /// Reads slot 1. For example, with flags 1, a manager attached and slot 1 unloaded, the
        /// result is getStringField(inst, 1, bIRTHPLACE). Once the manager reports the slot loaded,
        /// later reads return bIRTHPLACE itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetbIRTHPLACE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 1 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.bIRTHPLACE);}}}return inst.bIRTHPLACE;}
        /// <summary>
        /// Writes slot 1. The test here is flags != 0, while the getter tests flags &gt; 0, so a
        /// negative flag value sends writes to the manager but reads straight to the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHPLACE(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 1 + OpenAccessEnhancedInheritedFieldCount, inst.bIRTHPLACE, val);return ;}}inst.bIRTHPLACE = val;}
        /// <summary>
        /// Reads slot 2. The flags test comes first, so a detached object with flags 0 never
        /// reaches isLoaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcREATEBY(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 2 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.cREATEBY);}}}return inst.cREATEBY;}
        /// <summary>
        /// Writes slot 2. When the write is routed to the manager, this method leaves cREATEBY
        /// holding its previous value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEBY(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 2 + OpenAccessEnhancedInheritedFieldCount, inst.cREATEBY, val);return ;}}inst.cREATEBY = val;}
        /// <summary>
        /// Reads slot 3. A null object coming back from getObjectField casts to a null nullable
        /// date rather than failing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcREATEDATE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 3 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (System.Nullable<System.DateTime>)sm.getObjectField(inst, field, inst.cREATEDATE);}}}return inst.cREATEDATE;}
        /// <summary>
        /// Writes slot 3 through setObjectField, the same object-field route as slots 0 and 34.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEDATE(Sysaza.Client.WinApp.H_PERSONAL inst, System.Nullable<System.DateTime> val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setObjectField(inst, 3 + OpenAccessEnhancedInheritedFieldCount, inst.cREATEDATE, val);return ;}}inst.cREATEDATE = val;}
        /// <summary>
        /// Reads slot 4, the first-block district. Flags above zero with no manager still fall
        /// through to the backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdISTRICT(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 4 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.dISTRICT);}}}return inst.dISTRICT;}
        /// <summary>
        /// Writes slot 4. A fresh instance made with new has flags 0, so assigning DISTRICT just
        /// stores the text. The same assignment on a manager-built instance with non-zero flags is
        /// reported to the manager instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 4 + OpenAccessEnhancedInheritedFieldCount, inst.dISTRICT, val);return ;}}inst.dISTRICT = val;}
        /// <summary>
        /// Reads slot 5, the second-block district, one slot past its first-block counterpart.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdISTRICT2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 5 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.dISTRICT2);}}}return inst.dISTRICT2;}
        /// <summary>
        /// Writes slot 5. The number here must stay in step with case 5 in both switches and with
        /// persistentFields[5].
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 5 + OpenAccessEnhancedInheritedFieldCount, inst.dISTRICT2, val);return ;}}inst.dISTRICT2 = val;}
        /// <summary>
        /// Reads slot 6. While the inherited count stays 0, isLoaded and getStringField both
        /// receive 6 + 0 = 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfIRSTNAME(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 6 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.fIRSTNAME);}}}return inst.fIRSTNAME;}
        /// <summary>
        /// Writes slot 6, the first name. The old value handed to the manager is whatever fIRSTNAME
        /// holds at that moment, loaded or not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfIRSTNAME(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 6 + OpenAccessEnhancedInheritedFieldCount, inst.fIRSTNAME, val);return ;}}inst.fIRSTNAME = val;}
        /// <summary>
        /// Reads slot 7, the first-block house number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethOMENO(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 7 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.hOMENO);}}}return inst.hOMENO;}
        /// <summary>
        /// Writes slot 7. The backing field is assigned only on the direct path, never after the
        /// manager call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethOMENO(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 7 + OpenAccessEnhancedInheritedFieldCount, inst.hOMENO, val);return ;}}inst.hOMENO = val;}
        /// <summary>
        /// Reads slot 8, the second-block house number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethOMENO2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 8 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.hOMENO2);}}}return inst.hOMENO2;}
        /// <summary>
        /// Writes slot 8, the last slot before the key at 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethOMENO2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 8 + OpenAccessEnhancedInheritedFieldCount, inst.hOMENO2, val);return ;}}inst.hOMENO2 = val;}
        /// <summary>
        /// The identity number is the key field, so the getter never consults the state manager or
        /// the loaded state. The key is always present once
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId has filled it in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(Sysaza.Client.WinApp.H_PERSONAL inst)
        {return inst.iDENTIFICATION;}
        /// <summary>
        /// Unlike the other setters, this one does not check OpenAccessEnhancedFlags. Whenever a
        /// state manager is attached, a key change is routed through it at slot 9, even when the
        /// flags are zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 9 + OpenAccessEnhancedInheritedFieldCount, inst.iDENTIFICATION, val);return ;}inst.iDENTIFICATION = val;}
        /// <summary>
        /// Reads slot 10, the last name. Unlike the key at slot 9 just before it, this value can be
        /// supplied lazily by the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlASTNAME(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 10 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.lASTNAME);}}}return inst.lASTNAME;}
        /// <summary>
        /// Writes slot 10. With flags 0 the new name is stored with no call to the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlASTNAME(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 10 + OpenAccessEnhancedInheritedFieldCount, inst.lASTNAME, val);return ;}}inst.lASTNAME = val;}
        /// <summary>
        /// Reads slot 11, the first-block moo, with the usual positive-flags, manager and
        /// not-loaded test.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOO(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 11 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.mOO);}}}return inst.mOO;}
        /// <summary>
        /// Writes slot 11. Non-zero flags with no manager take the direct path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOO(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 11 + OpenAccessEnhancedInheritedFieldCount, inst.mOO, val);return ;}}inst.mOO = val;}
        /// <summary>
        /// Reads slot 12, the second-block moo.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOO2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 12 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.mOO2);}}}return inst.mOO2;}
        /// <summary>
        /// Writes slot 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOO2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 12 + OpenAccessEnhancedInheritedFieldCount, inst.mOO2, val);return ;}}inst.mOO2 = val;}
        /// <summary>
        /// Reads slot 13, the nationality. The backing value doubles as the default handed to
        /// getStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnATIONALITY(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 13 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.nATIONALITY);}}}return inst.nATIONALITY;}
        /// <summary>
        /// Writes slot 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnATIONALITY(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 13 + OpenAccessEnhancedInheritedFieldCount, inst.nATIONALITY, val);return ;}}inst.nATIONALITY = val;}
        /// <summary>
        /// Reads slot 14, the nickname.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnICKNAME(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 14 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.nICKNAME);}}}return inst.nICKNAME;}
        /// <summary>
        /// Writes slot 14. The manager receives the current nICKNAME as the old value and val as
        /// the new one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnICKNAME(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 14 + OpenAccessEnhancedInheritedFieldCount, inst.nICKNAME, val);return ;}}inst.nICKNAME = val;}
        /// <summary>
        /// Reads slot 15, the first-block post code, which is stored as text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpOSTCODE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 15 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.pOSTCODE);}}}return inst.pOSTCODE;}
        /// <summary>
        /// Writes slot 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSTCODE(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 15 + OpenAccessEnhancedInheritedFieldCount, inst.pOSTCODE, val);return ;}}inst.pOSTCODE = val;}
        /// <summary>
        /// Reads slot 16, the second-block post code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpOSTCODE2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 16 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.pOSTCODE2);}}}return inst.pOSTCODE2;}
        /// <summary>
        /// Writes slot 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSTCODE2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 16 + OpenAccessEnhancedInheritedFieldCount, inst.pOSTCODE2, val);return ;}}inst.pOSTCODE2 = val;}
        /// <summary>
        /// Reads slot 17, the first-block province code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpROVINCE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 17 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.pROVINCE);}}}return inst.pROVINCE;}
        /// <summary>
        /// Writes slot 17. When routed to the manager, pROVINCE keeps its old value after this
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVINCE(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 17 + OpenAccessEnhancedInheritedFieldCount, inst.pROVINCE, val);return ;}}inst.pROVINCE = val;}
        /// <summary>
        /// Reads slot 18, the second-block province code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpROVINCE2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 18 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.pROVINCE2);}}}return inst.pROVINCE2;}
        /// <summary>
        /// Writes slot 18.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVINCE2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 18 + OpenAccessEnhancedInheritedFieldCount, inst.pROVINCE2, val);return ;}}inst.pROVINCE2 = val;}
        /// <summary>
        /// Reads slot 19, the race.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrACE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 19 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.rACE);}}}return inst.rACE;}
        /// <summary>
        /// Writes slot 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrACE(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 19 + OpenAccessEnhancedInheritedFieldCount, inst.rACE, val);return ;}}inst.rACE = val;}
        /// <summary>
        /// Reads slot 20, the rank text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrANK(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 20 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.rANK);}}}return inst.rANK;}
        /// <summary>
        /// Writes slot 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANK(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 20 + OpenAccessEnhancedInheritedFieldCount, inst.rANK, val);return ;}}inst.rANK = val;}
        /// <summary>
        /// Reads slot 21, the religion. Once the slot is reported loaded, the manager is not asked
        /// again and the field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrELIGION(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 21 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.rELIGION);}}}return inst.rELIGION;}
        /// <summary>
        /// Writes slot 21.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrELIGION(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 21 + OpenAccessEnhancedInheritedFieldCount, inst.rELIGION, val);return ;}}inst.rELIGION = val;}
        /// <summary>
        /// Reads slot 22, the first-block road.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrOAD(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 22 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.rOAD);}}}return inst.rOAD;}
        /// <summary>
        /// Writes slot 22.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrOAD(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 22 + OpenAccessEnhancedInheritedFieldCount, inst.rOAD, val);return ;}}inst.rOAD = val;}
        /// <summary>
        /// Reads slot 23, the second-block road.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrOAD2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 23 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.rOAD2);}}}return inst.rOAD2;}
        /// <summary>
        /// Writes slot 23.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrOAD2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 23 + OpenAccessEnhancedInheritedFieldCount, inst.rOAD2, val);return ;}}inst.rOAD2 = val;}
        /// <summary>
        /// Reads slot 24, the scar text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsCAR(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 24 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.sCAR);}}}return inst.sCAR;}
        /// <summary>
        /// Writes slot 24.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsCAR(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 24 + OpenAccessEnhancedInheritedFieldCount, inst.sCAR, val);return ;}}inst.sCAR = val;}
        /// <summary>
        /// Reads slot 25, the first-block soi.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsOI(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 25 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.sOI);}}}return inst.sOI;}
        /// <summary>
        /// Writes slot 25.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsOI(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 25 + OpenAccessEnhancedInheritedFieldCount, inst.sOI, val);return ;}}inst.sOI = val;}
        /// <summary>
        /// Reads slot 26, the second-block soi.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsOI2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 26 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.sOI2);}}}return inst.sOI2;}
        /// <summary>
        /// Writes slot 26.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsOI2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 26 + OpenAccessEnhancedInheritedFieldCount, inst.sOI2, val);return ;}}inst.sOI2 = val;}
        /// <summary>
        /// Reads slot 27, the soldier number. A number like this one, held as a string, goes
        /// through the string calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsOLDIERNUMBER(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 27 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.sOLDIERNUMBER);}}}return inst.sOLDIERNUMBER;}
        /// <summary>
        /// Writes slot 27.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsOLDIERNUMBER(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 27 + OpenAccessEnhancedInheritedFieldCount, inst.sOLDIERNUMBER, val);return ;}}inst.sOLDIERNUMBER = val;}
        /// <summary>
        /// Reads slot 28, the first-block sub-district.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsUBDISTRICT(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 28 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.sUBDISTRICT);}}}return inst.sUBDISTRICT;}
        /// <summary>
        /// Writes slot 28.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsUBDISTRICT(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 28 + OpenAccessEnhancedInheritedFieldCount, inst.sUBDISTRICT, val);return ;}}inst.sUBDISTRICT = val;}
        /// <summary>
        /// Reads slot 29, the second-block sub-district.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsUBDISTRICT2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 29 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.sUBDISTRICT2);}}}return inst.sUBDISTRICT2;}
        /// <summary>
        /// Writes slot 29.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsUBDISTRICT2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 29 + OpenAccessEnhancedInheritedFieldCount, inst.sUBDISTRICT2, val);return ;}}inst.sUBDISTRICT2 = val;}
        /// <summary>
        /// Reads slot 30, the team group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettEAMGROUP(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 30 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.tEAMGROUP);}}}return inst.tEAMGROUP;}
        /// <summary>
        /// Writes slot 30.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettEAMGROUP(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 30 + OpenAccessEnhancedInheritedFieldCount, inst.tEAMGROUP, val);return ;}}inst.tEAMGROUP = val;}
        /// <summary>
        /// Reads slot 31, the first-block trok.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettROK(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 31 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.tROK);}}}return inst.tROK;}
        /// <summary>
        /// Writes slot 31.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettROK(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 31 + OpenAccessEnhancedInheritedFieldCount, inst.tROK, val);return ;}}inst.tROK = val;}
        /// <summary>
        /// Reads slot 32, the second-block trok.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettROK2(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 32 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.tROK2);}}}return inst.tROK2;}
        /// <summary>
        /// Writes slot 32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettROK2(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 32 + OpenAccessEnhancedInheritedFieldCount, inst.tROK2, val);return ;}}inst.tROK2 = val;}
        /// <summary>
        /// Reads slot 33, the updater. It is a string slot wedged between the two audit dates at 3
        /// and 34.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 33 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (string)sm.getStringField(inst, field, inst.uPDATEBY);}}}return inst.uPDATEBY;}
        /// <summary>
        /// Writes slot 33.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(Sysaza.Client.WinApp.H_PERSONAL inst, string val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setStringField(inst, 33 + OpenAccessEnhancedInheritedFieldCount, inst.uPDATEBY, val);return ;}}inst.uPDATEBY = val;}
        /// <summary>
        /// Reads slot 34, the last slot, through getObjectField and a nullable-date cast, like
        /// slots 0 and 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(Sysaza.Client.WinApp.H_PERSONAL inst)
        {if(inst.OpenAccessEnhancedFlags > 0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){int field = 34 + OpenAccessEnhancedInheritedFieldCount;if (!sm.isLoaded(inst, field))
                {return (System.Nullable<System.DateTime>)sm.getObjectField(inst, field, inst.uPDATEDATE);}}}return inst.uPDATEDATE;}
        /// <summary>
        /// Writes slot 34 through setObjectField. Any index above 34 has no accessor and is
        /// rejected by both switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(Sysaza.Client.WinApp.H_PERSONAL inst, System.Nullable<System.DateTime> val)
        {if(inst.OpenAccessEnhancedFlags!=0){Telerik.OpenAccess.SPI.dataobjects.StateManager sm = inst.OpenAccessEnhancedStateManager;if(sm!=null){sm.setObjectField(inst, 34 + OpenAccessEnhancedInheritedFieldCount, inst.uPDATEDATE, val);return ;}}inst.uPDATEDATE = val;}
        /// <summary>
        /// When a manager is already attached, it decides its own replacement through
        /// replacingStateManager, and the result may differ from sm. A manager is assigned directly
        /// only when none is attached yet.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {if(OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager =OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                OpenAccessEnhancedStateManager = sm;
        }        
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // This requires an attached state manager. If called while
            // OpenAccessEnhancedStateManager is null, a valid slot throws NullReferenceException.
            switch(index - OpenAccessEnhancedInheritedFieldCount)
            {
                // The global index is reduced by the inherited count to find the local slot. Date
                // slots 0, 3 and 34 go through the object-field calls, and every other slot goes
                // through the string-field calls. A new field of another type needs the matching
                // call.
                case 0:{ bIRTHDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);return;}
                // Each case assigns the backing field directly rather than the property, so a
                // value loaded from the manager never runs back through setStringField.
                case 1:{ bIRTHPLACE = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 2:{ cREATEBY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                // Slot 3, like 0 and 34, is a date and casts the returned object to a nullable
                // date; a null comes through as null.
                case 3:{ cREATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);return;}
                case 4:{ dISTRICT = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 5:{ dISTRICT2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 6:{ fIRSTNAME = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 7:{ hOMENO = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 8:{ hOMENO2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                // Slot 9 loads the key the same way as any other string slot, with no identity
                // check.
                case 9:{ iDENTIFICATION = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 10:{ lASTNAME = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 11:{ mOO = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 12:{ mOO2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 13:{ nATIONALITY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 14:{ nICKNAME = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 15:{ pOSTCODE = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 16:{ pOSTCODE2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 17:{ pROVINCE = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 18:{ pROVINCE2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 19:{ rACE = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 20:{ rANK = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 21:{ rELIGION = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 22:{ rOAD = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 23:{ rOAD2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 24:{ sCAR = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 25:{ sOI = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 26:{ sOI2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 27:{ sOLDIERNUMBER = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 28:{ sUBDISTRICT = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 29:{ sUBDISTRICT2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 30:{ tEAMGROUP = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 31:{ tROK = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 32:{ tROK2 = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                case 33:{ uPDATEBY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);return;}
                // Slot 34 is the last valid case, so an index of 35 falls to the default and
                // throws.
                case 34:{ uPDATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);return;}
                // Any index outside 0 to 34 after subtracting the inherited count throws
                // MemberAccessException. The message's slot=-1 is fixed text and not the actual
                // index.
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            // This hands the current in-memory value of each slot to the manager. It needs an
            // attached manager and uses the same slot numbering as OpenAccessEnhancedReplaceField.
            switch(index - OpenAccessEnhancedInheritedFieldCount)
            {
                // The raw backing field is handed over rather than the property, so providing a
                // value never triggers the getter's lazy-load branch.
                case 0:{ OpenAccessEnhancedStateManager.providedObjectField(this, index, bIRTHDATE);return;}
                case 1:{ OpenAccessEnhancedStateManager.providedStringField(this, index, bIRTHPLACE);return;}
                case 2:{ OpenAccessEnhancedStateManager.providedStringField(this, index, cREATEBY);return;}
                case 3:{ OpenAccessEnhancedStateManager.providedObjectField(this, index, cREATEDATE);return;}
                case 4:{ OpenAccessEnhancedStateManager.providedStringField(this, index, dISTRICT);return;}
                case 5:{ OpenAccessEnhancedStateManager.providedStringField(this, index, dISTRICT2);return;}
                case 6:{ OpenAccessEnhancedStateManager.providedStringField(this, index, fIRSTNAME);return;}
                case 7:{ OpenAccessEnhancedStateManager.providedStringField(this, index, hOMENO);return;}
                case 8:{ OpenAccessEnhancedStateManager.providedStringField(this, index, hOMENO2);return;}
                // The key at slot 9 is provided like any other string.
                case 9:{ OpenAccessEnhancedStateManager.providedStringField(this, index, iDENTIFICATION);return;}
                case 10:{ OpenAccessEnhancedStateManager.providedStringField(this, index, lASTNAME);return;}
                case 11:{ OpenAccessEnhancedStateManager.providedStringField(this, index, mOO);return;}
                case 12:{ OpenAccessEnhancedStateManager.providedStringField(this, index, mOO2);return;}
                case 13:{ OpenAccessEnhancedStateManager.providedStringField(this, index, nATIONALITY);return;}
                case 14:{ OpenAccessEnhancedStateManager.providedStringField(this, index, nICKNAME);return;}
                case 15:{ OpenAccessEnhancedStateManager.providedStringField(this, index, pOSTCODE);return;}
                case 16:{ OpenAccessEnhancedStateManager.providedStringField(this, index, pOSTCODE2);return;}
                case 17:{ OpenAccessEnhancedStateManager.providedStringField(this, index, pROVINCE);return;}
                case 18:{ OpenAccessEnhancedStateManager.providedStringField(this, index, pROVINCE2);return;}
                case 19:{ OpenAccessEnhancedStateManager.providedStringField(this, index, rACE);return;}
                case 20:{ OpenAccessEnhancedStateManager.providedStringField(this, index, rANK);return;}
                case 21:{ OpenAccessEnhancedStateManager.providedStringField(this, index, rELIGION);return;}
                case 22:{ OpenAccessEnhancedStateManager.providedStringField(this, index, rOAD);return;}
                case 23:{ OpenAccessEnhancedStateManager.providedStringField(this, index, rOAD2);return;}
                case 24:{ OpenAccessEnhancedStateManager.providedStringField(this, index, sCAR);return;}
                case 25:{ OpenAccessEnhancedStateManager.providedStringField(this, index, sOI);return;}
                case 26:{ OpenAccessEnhancedStateManager.providedStringField(this, index, sOI2);return;}
                case 27:{ OpenAccessEnhancedStateManager.providedStringField(this, index, sOLDIERNUMBER);return;}
                case 28:{ OpenAccessEnhancedStateManager.providedStringField(this, index, sUBDISTRICT);return;}
                case 29:{ OpenAccessEnhancedStateManager.providedStringField(this, index, sUBDISTRICT2);return;}
                case 30:{ OpenAccessEnhancedStateManager.providedStringField(this, index, tEAMGROUP);return;}
                case 31:{ OpenAccessEnhancedStateManager.providedStringField(this, index, tROK);return;}
                case 32:{ OpenAccessEnhancedStateManager.providedStringField(this, index, tROK2);return;}
                case 33:{ OpenAccessEnhancedStateManager.providedStringField(this, index, uPDATEBY);return;}
                // 34 again ends the range. These case numbers must match the ones used by the
                // getters and setters.
                case 34:{ OpenAccessEnhancedStateManager.providedObjectField(this, index, uPDATEDATE);return;}
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The body is empty, so copy requests for any index do nothing for this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // With no manager attached there is nothing to prepare, so serialization goes ahead on
            // the plain fields.
            if(OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // With no state manager the flags keep their current value, which is 0 for a fresh
            // instance, so the accessors fall through to the plain backing fields.
            if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Indexes are processed in array order. A null array throws, an empty array does
            // nothing, and the first invalid index stops the loop with earlier slots already
            // replaced.
            for(int i = 0; i< fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same rules as OpenAccessEnhancedReplaceFields: a null array throws, and an invalid
            // index aborts partway through.
            for(int i = 0; i< fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        /// <summary>
        /// The body is empty, so neither obj nor fieldNumbers is read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldNumbers)
        {}
        
        /// <summary>
        /// Added to every local slot number to form the global index used by the state manager. No
        /// assignment is shown, so it stays 0; for example, the birth date slot is 0 + 0 = 0 and
        /// the last-update date slot is 34 + 0 = 34.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This is used only to size the persistentFields array in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        static H_PERSONAL()
        {
            // The slot count of 35 must match the number of entries in persistentFields, the case
            // labels 0 to 34 in OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField,
            // and the 35 returned by OpenAccessEnhancedGetManagedFieldCount; adding or removing a
            // persisted field means changing all four together.
            OpenAccessEnhancedSlotCount = 35;
            System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            // Slot numbers follow the alphabetical order of the backing field names, not the order
            // the properties are declared in. A new field slotted into the middle shifts every
            // later index, so each hard-coded "n + OpenAccessEnhancedInheritedFieldCount" in the
            // accessors and both switches has to shift with it.
            persistentFields[0] = typeof(H_PERSONAL).GetField("bIRTHDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // GetField returns null when no field has the given name, so a misspelled or renamed
            // backing field leaves a null entry in its slot.
            persistentFields[1] = typeof(H_PERSONAL).GetField("bIRTHPLACE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[2] = typeof(H_PERSONAL).GetField("cREATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[3] = typeof(H_PERSONAL).GetField("cREATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[4] = typeof(H_PERSONAL).GetField("dISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[5] = typeof(H_PERSONAL).GetField("dISTRICT2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[6] = typeof(H_PERSONAL).GetField("fIRSTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[7] = typeof(H_PERSONAL).GetField("hOMENO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[8] = typeof(H_PERSONAL).GetField("hOMENO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The key field is registered at 9 like any other slot. Nothing in this array marks it
            // as the key; that comes from the StringIdentity methods below.
            persistentFields[9] = typeof(H_PERSONAL).GetField("iDENTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[10] = typeof(H_PERSONAL).GetField("lASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[11] = typeof(H_PERSONAL).GetField("mOO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[12] = typeof(H_PERSONAL).GetField("mOO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[13] = typeof(H_PERSONAL).GetField("nATIONALITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[14] = typeof(H_PERSONAL).GetField("nICKNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[15] = typeof(H_PERSONAL).GetField("pOSTCODE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[16] = typeof(H_PERSONAL).GetField("pOSTCODE2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[17] = typeof(H_PERSONAL).GetField("pROVINCE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[18] = typeof(H_PERSONAL).GetField("pROVINCE2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[19] = typeof(H_PERSONAL).GetField("rACE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[20] = typeof(H_PERSONAL).GetField("rANK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[21] = typeof(H_PERSONAL).GetField("rELIGION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[22] = typeof(H_PERSONAL).GetField("rOAD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[23] = typeof(H_PERSONAL).GetField("rOAD2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[24] = typeof(H_PERSONAL).GetField("sCAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[25] = typeof(H_PERSONAL).GetField("sOI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[26] = typeof(H_PERSONAL).GetField("sOI2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[27] = typeof(H_PERSONAL).GetField("sOLDIERNUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[28] = typeof(H_PERSONAL).GetField("sUBDISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[29] = typeof(H_PERSONAL).GetField("sUBDISTRICT2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[30] = typeof(H_PERSONAL).GetField("tEAMGROUP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[31] = typeof(H_PERSONAL).GetField("tROK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[32] = typeof(H_PERSONAL).GetField("tROK2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[33] = typeof(H_PERSONAL).GetField("uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Slot 34 fills the last element, so all 35 entries, 0 to 34, are set.
            persistentFields[34] = typeof(H_PERSONAL).GetField("uPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // A null base type registers H_PERSONAL as a root persistent class.
            // OpenAccessEnhancedInheritedFieldCount is never assigned, so it stays at its default
            // of 0 and every slot index equals its local number.
            System.Type persistentBaseType = null;
            // RegisterType receives a prototype instance. Because the static constructor runs
            // before that instance is created, creating it does not run this constructor again.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_PERSONAL), persistentFields, persistentBaseType, new H_PERSONAL());
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // This returns 35 plus the inherited count, which must equal
            // OpenAccessEnhancedSlotCount plus the same offset.
            return 35 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidAsObject)
        {
            // This class uses a single-field string identity, so this overload always throws. The
            // cast runs first, so a wrong id type fails with InvalidCastException before the
            // MemberAccessException is reached.
            Telerik.OpenAccess.RT.OID.StringIdentity oid = (Telerik.OpenAccess.RT.OID.StringIdentity)oidAsObject;throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The body is empty, so the field-supplier form of the key copy does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oidAsObject)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oidAsObject)
        {
            // The cast throws InvalidCastException if the id passed in is anything other than a
            // StringIdentity, and a null id throws on getKey.
            Telerik.OpenAccess.RT.OID.StringIdentity oid = (Telerik.OpenAccess.RT.OID.StringIdentity)oidAsObject;
                // This assigns the backing field directly rather than going through the setter, so
                // restoring the key from an id never marks the record dirty.
                iDENTIFICATION = oid.getKey();
        }
        
        /// <summary>
        /// The body is empty, so the field-consumer form of the key copy does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oidAsObject)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // The object identity is built from the current identity number. A null or duplicate
            // identity number yields a null-keyed or colliding StringIdentity, so IDENTIFICATION
            // must be set before the object becomes persistent.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(H_PERSONAL), iDENTIFICATION);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string keyAsString)
        {
            // This builds an identity straight from the given key string without touching this
            // instance's fields.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(H_PERSONAL), keyAsString);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object objectId)
        {
            // Order matters here. The state manager is attached first,
            // OpenAccessEnhancedReplaceFlags then reads the flags from it, and only after that is
            // the key copied in. Without a manager the flags step returns early and leaves the
            // flags at 0.
            Sysaza.Client.WinApp.H_PERSONAL result = new Sysaza.Client.WinApp.H_PERSONAL();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            // This runs after the flags are set. It writes iDENTIFICATION directly, so the key is
            // present even though the key getter never asks the manager.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(objectId);
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same order as the overload above, but no key is copied, so IDENTIFICATION stays null
            // until it is assigned or loaded.
            Sysaza.Client.WinApp.H_PERSONAL result = new Sysaza.Client.WinApp.H_PERSONAL();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
