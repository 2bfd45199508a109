/*
 * Defines a record type whose 24 private fields, mostly strings plus a nullable long and a long
 * key, are stored and tracked by the Telerik OpenAccess runtime through its PersistenceCapable
 * contract. Each public property goes through a static get/set pair that either touches the
 * private field directly or, once a StateManager is attached and the flags allow it, routes the
 * value through that manager by slot number. The runtime moves values in and out of the object
 * with ReplaceField and ProvideField, using the same slot numbers. The static constructor
 * registers the type with a reflection table in slot order. IDX is the single long identity key.
 */
using System;

namespace Sysaza.Client.WinApp
{
    #region Using Directives
    using System;
    using Telerik.OpenAccess;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using Telerik.OpenAccess.Metadata;
    #endregion

    /// <summary>
    /// Instances made with the constructor start with a null state manager and zero flags, so every
    /// accessor reads and writes the private fields directly until the runtime attaches a manager
    /// through OpenAccessEnhancedReplaceStateManager. Slot numbers 0 to 23 tie each field to the
    /// same position in the accessors, ReplaceField, ProvideField and the static constructor's
    /// reflection table. Any change to one of these must be matched in all four places.
    /// </summary>
    public class BASICDATum : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    
        /// <summary>
        /// Slot 21, the only nullable field, so its accessors and ReplaceField/ProvideField use the
        /// object-typed state manager calls rather than the string or long ones.
        /// </summary>
        private System.Nullable<long> uNITID;
        
        /// <summary>
        /// Slot 5.
        /// </summary>
        private string hOMENO;
        
        /// <summary>
        /// Slot 14.
        /// </summary>
        private string rOAD;
        
        /// <summary>
        /// Slot 19.
        /// </summary>
        private string tROK;
        
        /// <summary>
        /// Slot 16.
        /// </summary>
        private string sOI;
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        private string mOO;
        
        /// <summary>
        /// Slot 1.
        /// </summary>
        private string dISTRICT;
        
        /// <summary>
        /// Slot 0. Its getter and setter are the first accessor pair and show the pattern the other
        /// string fields repeat.
        /// </summary>
        private string aMPHUR;
        
        /// <summary>
        /// Slot 13.
        /// </summary>
        private string pROVINCE;
        
        /// <summary>
        /// Slot 12.
        /// </summary>
        private string pOSTCODE;
        
        /// <summary>
        /// Slot 17.
        /// </summary>
        private string tELEPHONEMOI;
        
        /// <summary>
        /// Slot 18.
        /// </summary>
        private string tELEPHONETOT;
        
        /// <summary>
        /// Slot 2.
        /// </summary>
        private string eMAIL;
        
        /// <summary>
        /// Slot 4.
        /// </summary>
        private string gOVNUMBERMOI;
        
        /// <summary>
        /// Slot 3.
        /// </summary>
        private string gOVNUMBERMOD;
        
        /// <summary>
        /// Slot 11.
        /// </summary>
        private string pOLICESTATION;
        
        /// <summary>
        /// Slot 6 and the identity key. NewObjectIdInstance reads it, and CopyKeyFieldsFromObjectId
        /// writes it. Its getter never asks the state manager whether the value is loaded.
        /// </summary>
        private long iDX;
        
        /// <summary>
        /// Slot 9.
        /// </summary>
        private string nAMEGOVMOI;
        
        /// <summary>
        /// Slot 8.
        /// </summary>
        private string nAMEGOVMOD;
        
        /// <summary>
        /// Slot 10.
        /// </summary>
        private string nAMEPOSITIONPOLICESTATION;
        
        /// <summary>
        /// Slot 22.
        /// </summary>
        private string uNITID2;
        
        /// <summary>
        /// Slot 23.
        /// </summary>
        private string uNITID3;
        
        /// <summary>
        /// Slot 20. In ordinal order the '2' sorts before 'I', so it gets a lower number than
        /// uNITID.
        /// </summary>
        private string uNIT2NAME;

        /// <summary>
        /// Slot 15. It is declared last but numbered between rOAD (14) and sOI (16), because the
        /// slots follow the ordinal order of the field names and not the order of declaration.
        /// </summary>
        private string sHORTNAMEUNIT;

        /// <summary>
        /// Both directions go through the slot-21 static accessors. A managed instance can then
        /// fetch an unloaded value, and the setter hands old and new values to the state manager.
        /// Assigning uNITID directly elsewhere would skip that call.
        /// </summary>
        public virtual System.Nullable<long> UNIT_ID {
            get {
                return OpenAccessEnhancedGetuNITID(this);
            }
            set {
                OpenAccessEnhancedSetuNITID(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-5 accessors. Reading may return the state manager's value instead
        /// of the field when slot 5 is not yet loaded.
        /// </summary>
        public virtual string HOMENO {
            get {
                return OpenAccessEnhancedGethOMENO(this);
            }
            set {
                OpenAccessEnhancedSethOMENO(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-14 accessors.
        /// </summary>
        public virtual string ROAD {
            get {
                return OpenAccessEnhancedGetrOAD(this);
            }
            set {
                OpenAccessEnhancedSetrOAD(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-19 accessors.
        /// </summary>
        public virtual string TROK {
            get {
                return OpenAccessEnhancedGettROK(this);
            }
            set {
                OpenAccessEnhancedSettROK(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-16 accessors.
        /// </summary>
        public virtual string SOI {
            get {
                return OpenAccessEnhancedGetsOI(this);
            }
            set {
                OpenAccessEnhancedSetsOI(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-7 accessors.
        /// </summary>
        public virtual string MOO {
            get {
                return OpenAccessEnhancedGetmOO(this);
            }
            set {
                OpenAccessEnhancedSetmOO(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-1 accessors.
        /// </summary>
        public virtual string DISTRICT {
            get {
                return OpenAccessEnhancedGetdISTRICT(this);
            }
            set {
                OpenAccessEnhancedSetdISTRICT(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-0 accessors.
        /// </summary>
        public virtual string AMPHUR {
            get {
                return OpenAccessEnhancedGetaMPHUR(this);
            }
            set {
                OpenAccessEnhancedSetaMPHUR(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-13 accessors.
        /// </summary>
        public virtual string PROVINCE {
            get {
                return OpenAccessEnhancedGetpROVINCE(this);
            }
            set {
                OpenAccessEnhancedSetpROVINCE(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-12 accessors.
        /// </summary>
        public virtual string POSTCODE {
            get {
                return OpenAccessEnhancedGetpOSTCODE(this);
            }
            set {
                OpenAccessEnhancedSetpOSTCODE(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-17 accessors.
        /// </summary>
        public virtual string TELEPHONE_MOI {
            get {
                return OpenAccessEnhancedGettELEPHONEMOI(this);
            }
            set {
                OpenAccessEnhancedSettELEPHONEMOI(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-18 accessors.
        /// </summary>
        public virtual string TELEPHONE_TOT {
            get {
                return OpenAccessEnhancedGettELEPHONETOT(this);
            }
            set {
                OpenAccessEnhancedSettELEPHONETOT(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-2 accessors.
        /// </summary>
        public virtual string EMAIL {
            get {
                return OpenAccessEnhancedGeteMAIL(this);
            }
            set {
                OpenAccessEnhancedSeteMAIL(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-4 accessors.
        /// </summary>
        public virtual string GOVNUMBER_MOI {
            get {
                return OpenAccessEnhancedGetgOVNUMBERMOI(this);
            }
            set {
                OpenAccessEnhancedSetgOVNUMBERMOI(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-3 accessors.
        /// </summary>
        public virtual string GOVNUMBER_MOD {
            get {
                return OpenAccessEnhancedGetgOVNUMBERMOD(this);
            }
            set {
                OpenAccessEnhancedSetgOVNUMBERMOD(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-11 accessors.
        /// </summary>
        public virtual string POLICESTATION {
            get {
                return OpenAccessEnhancedGetpOLICESTATION(this);
            }
            set {
                OpenAccessEnhancedSetpOLICESTATION(this, value);
            }
        }
        
        /// <summary>
        /// Unlike the string properties, reading the key never consults the state manager. Writing
        /// it goes through setLongField whenever a manager is attached, whatever the flags hold.
        /// </summary>
        public virtual long IDX {
            get {
                return OpenAccessEnhancedGetiDX(this);
            }
            set {
                OpenAccessEnhancedSetiDX(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-9 accessors.
        /// </summary>
        public virtual string NAME_GOV_MOI {
            get {
                return OpenAccessEnhancedGetnAMEGOVMOI(this);
            }
            set {
                OpenAccessEnhancedSetnAMEGOVMOI(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-8 accessors.
        /// </summary>
        public virtual string NAME_GOV_MOD {
            get {
                return OpenAccessEnhancedGetnAMEGOVMOD(this);
            }
            set {
                OpenAccessEnhancedSetnAMEGOVMOD(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-10 accessors.
        /// </summary>
        public virtual string NAME_POSITION_POLICESTATION {
            get {
                return OpenAccessEnhancedGetnAMEPOSITIONPOLICESTATION(this);
            }
            set {
                OpenAccessEnhancedSetnAMEPOSITIONPOLICESTATION(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-22 accessors.
        /// </summary>
        public virtual string UNIT_ID2 {
            get {
                return OpenAccessEnhancedGetuNITID2(this);
            }
            set {
                OpenAccessEnhancedSetuNITID2(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-23 accessors.
        /// </summary>
        public virtual string UNIT_ID3 {
            get {
                return OpenAccessEnhancedGetuNITID3(this);
            }
            set {
                OpenAccessEnhancedSetuNITID3(this, value);
            }
        }
        
        /// <summary>
        /// Delegates to the slot-20 accessors.
        /// </summary>
        public virtual string UNIT2_NAME {
            get {
                return OpenAccessEnhancedGetuNIT2NAME(this);
            }
            set {
                OpenAccessEnhancedSetuNIT2NAME(this, value);
            }
        }

        /// <summary>
        /// Delegates to the slot-15 accessors.
        /// </summary>
        public virtual string SHORTNAME_UNIT
        {
            get
            {
                return OpenAccessEnhancedGetsHORTNAMEUNIT(this);
            }
            set
            {
                OpenAccessEnhancedSetsHORTNAMEUNIT(this, value);
            }
        }
        /// <summary>
        /// The constructor does nothing, so a new object is detached with all fields at their
        /// defaults. The static constructor and both NewInstance overloads create objects through
        /// it.
        /// </summary>
        public BASICDATum() {
        }
        /// <summary>
        /// This and the state queries below share one rule: with no state manager attached they
        /// answer false, or null for the object-returning ones, instead of throwing. A detached
        /// object therefore reports itself as not persistent, not new, not dirty and not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        /// <summary>
        /// Returns false when detached; otherwise the attached manager decides.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        /// <summary>
        /// Returns false when detached, so an object built with the constructor and not yet handed
        /// to the runtime does not count as new here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// The string names the field to test. Without a manager the answer is false for any name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string a) {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, a);
        }
        
        /// <summary>
        /// Returns false when detached; otherwise the attached manager decides.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Silently does nothing on a detached object. Marking a field dirty only takes effect
        /// after a state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string a) {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, a);
        }
        
        /// <summary>
        /// Yields null for a detached object, so callers must handle null before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Null when detached; otherwise the attached manager supplies the identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        /// <summary>
        /// Null when detached, like the plain object-id query above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        
        /// <summary>
        /// The lazy-read path for slot 0. It intercepts only when the flags are positive, a manager
        /// is attached and isLoaded reports slot 0 as not loaded. Only then is the manager's
        /// getStringField result returned, with the current field value passed along. With the
        /// inherited count at 0, the field number is 0 + 0 = 0. In every other case, including zero
        /// or negative flags, the private field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaMPHUR(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    // The field number passed to the state manager is the slot plus the inherited
                    // count. It must equal the index used for aMPHUR in ReplaceField, ProvideField
                    // and the reflection table.
                    int var_fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.aMPHUR);
                    }
                }
            }
            return a.aMPHUR;
        }
        
        /// <summary>
        /// The setter's test is flags != 0, broader than the getter's &gt; 0, so negative flags
        /// also send writes through the manager. On that path the old value and the new value go to
        /// setStringField and the method returns without assigning the field. Any change to aMPHUR
        /// is then left to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaMPHUR(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (0 + OpenAccessEnhancedInheritedFieldCount), a.aMPHUR, val);
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached, for example on a freshly
            // constructed object. The value is stored directly with no tracking.
            a.aMPHUR = val;
        }
        
        /// <summary>
        /// Same lazy-read path at field number 1 + 0 = 1. The manager's value is used only while
        /// slot 1 is unloaded on an intercepted instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdISTRICT(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.dISTRICT);
                    }
                }
            }
            return a.dISTRICT;
        }
        
        /// <summary>
        /// Routes writes to slot 1 through setStringField when flags are non-zero and a manager
        /// exists; otherwise it assigns dISTRICT directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (1 + OpenAccessEnhancedInheritedFieldCount), a.dISTRICT, val);
                    return;
                }
            }
            a.dISTRICT = val;
        }
        
        /// <summary>
        /// Lazy read for slot 2. When intercepted and unloaded, getStringField receives the field
        /// number 2 and the current eMAIL value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteMAIL(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.eMAIL);
                    }
                }
            }
            return a.eMAIL;
        }
        
        /// <summary>
        /// Intercepted writes pass field number 2 and the old eMAIL to the manager and leave the
        /// field untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteMAIL(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (2 + OpenAccessEnhancedInheritedFieldCount), a.eMAIL, val);
                    return;
                }
            }
            a.eMAIL = val;
        }
        
        /// <summary>
        /// Lazy read for slot 3. Note that the MOD variant comes before the MOI variant in slot
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetgOVNUMBERMOD(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.gOVNUMBERMOD);
                    }
                }
            }
            return a.gOVNUMBERMOD;
        }
        
        /// <summary>
        /// Write path for slot 3, with the same flags != 0 rule as the other setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetgOVNUMBERMOD(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (3 + OpenAccessEnhancedInheritedFieldCount), a.gOVNUMBERMOD, val);
                    return;
                }
            }
            a.gOVNUMBERMOD = val;
        }
        
        /// <summary>
        /// Lazy read for slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetgOVNUMBERMOI(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.gOVNUMBERMOI);
                    }
                }
            }
            return a.gOVNUMBERMOI;
        }
        
        /// <summary>
        /// Write path for slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetgOVNUMBERMOI(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (4 + OpenAccessEnhancedInheritedFieldCount), a.gOVNUMBERMOI, val);
                    return;
                }
            }
            a.gOVNUMBERMOI = val;
        }
        
        /// <summary>
        /// Lazy read for slot 5. For example, with flags 1, a manager attached and slot 5 unloaded,
        /// the manager's string is returned instead of hOMENO.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethOMENO(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.hOMENO);
                    }
                }
            }
            return a.hOMENO;
        }
        
        /// <summary>
        /// Write path for slot 5. With flags 0 the value lands in hOMENO even if a manager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethOMENO(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (5 + OpenAccessEnhancedInheritedFieldCount), a.hOMENO, val);
                    return;
                }
            }
            a.hOMENO = val;
        }
        
        /// <summary>
        /// Returns the key exactly as stored. Unlike the string getters it skips both the flags
        /// test and the isLoaded check for slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiDX(BASICDATum a) {
            // no interception.
            return a.iDX;
        }
        
        /// <summary>
        /// Ignores the flags entirely. Any attached manager receives setLongField at field number 6
        /// + 0 = 6 with old and new keys, and only a detached object gets iDX assigned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDX(BASICDATum a, long val) {
            // no interception.
            Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
            if ((var_OpenAccessEnhancedStateManager != null)) {
                var_OpenAccessEnhancedStateManager.setLongField(a, (6 + OpenAccessEnhancedInheritedFieldCount), a.iDX, val);
            }
            else {
                a.iDX = val;
            }
        }
        
        /// <summary>
        /// Lazy read for slot 7, the first string slot after the key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOO(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.mOO);
                    }
                }
            }
            return a.mOO;
        }
        
        /// <summary>
        /// Write path for slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOO(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (7 + OpenAccessEnhancedInheritedFieldCount), a.mOO, val);
                    return;
                }
            }
            a.mOO = val;
        }
        
        /// <summary>
        /// Lazy read for slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAMEGOVMOD(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (8 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.nAMEGOVMOD);
                    }
                }
            }
            return a.nAMEGOVMOD;
        }
        
        /// <summary>
        /// Write path for slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAMEGOVMOD(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (8 + OpenAccessEnhancedInheritedFieldCount), a.nAMEGOVMOD, val);
                    return;
                }
            }
            a.nAMEGOVMOD = val;
        }
        
        /// <summary>
        /// Lazy read for slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAMEGOVMOI(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.nAMEGOVMOI);
                    }
                }
            }
            return a.nAMEGOVMOI;
        }
        
        /// <summary>
        /// Write path for slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAMEGOVMOI(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (9 + OpenAccessEnhancedInheritedFieldCount), a.nAMEGOVMOI, val);
                    return;
                }
            }
            a.nAMEGOVMOI = val;
        }
        
        /// <summary>
        /// Lazy read for slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAMEPOSITIONPOLICESTATION(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.nAMEPOSITIONPOLICESTATION);
                    }
                }
            }
            return a.nAMEPOSITIONPOLICESTATION;
        }
        
        /// <summary>
        /// Write path for slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAMEPOSITIONPOLICESTATION(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (10 + OpenAccessEnhancedInheritedFieldCount), a.nAMEPOSITIONPOLICESTATION, val);
                    return;
                }
            }
            a.nAMEPOSITIONPOLICESTATION = val;
        }
        
        /// <summary>
        /// Lazy read for slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpOLICESTATION(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.pOLICESTATION);
                    }
                }
            }
            return a.pOLICESTATION;
        }
        
        /// <summary>
        /// Write path for slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOLICESTATION(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (11 + OpenAccessEnhancedInheritedFieldCount), a.pOLICESTATION, val);
                    return;
                }
            }
            a.pOLICESTATION = val;
        }
        
        /// <summary>
        /// Lazy read for slot 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpOSTCODE(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (12 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.pOSTCODE);
                    }
                }
            }
            return a.pOSTCODE;
        }
        
        /// <summary>
        /// Write path for slot 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSTCODE(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (12 + OpenAccessEnhancedInheritedFieldCount), a.pOSTCODE, val);
                    return;
                }
            }
            a.pOSTCODE = val;
        }
        
        /// <summary>
        /// Lazy read for slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpROVINCE(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (13 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.pROVINCE);
                    }
                }
            }
            return a.pROVINCE;
        }
        
        /// <summary>
        /// Write path for slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVINCE(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (13 + OpenAccessEnhancedInheritedFieldCount), a.pROVINCE, val);
                    return;
                }
            }
            a.pROVINCE = val;
        }
        
        /// <summary>
        /// Lazy read for slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrOAD(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (14 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.rOAD);
                    }
                }
            }
            return a.rOAD;
        }
        
        /// <summary>
        /// Write path for slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrOAD(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (14 + OpenAccessEnhancedInheritedFieldCount), a.rOAD, val);
                    return;
                }
            }
            a.rOAD = val;
        }

        /// <summary>
        /// Lazy read for slot 15. It sits between rOAD and sOI because of its field name, not
        /// because of where the field or property is declared.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsHORTNAMEUNIT(BASICDATum a)
        {
            if ((a.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null))
                {
                    int var_fieldNo = (15 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false))
                    {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.sHORTNAMEUNIT);
                    }
                }
            }
            return a.sHORTNAMEUNIT;
        }

        /// <summary>
        /// Write path for slot 15. Here too the field is not assigned when the manager takes the
        /// write.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsHORTNAMEUNIT(BASICDATum a, string val)
        {
            if ((a.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null))
                {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (15 + OpenAccessEnhancedInheritedFieldCount), a.sHORTNAMEUNIT, val);
                    return;
                }
            }
            a.sHORTNAMEUNIT = val;
        }

        
        /// <summary>
        /// Lazy read for slot 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsOI(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (16 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.sOI);
                    }
                }
            }
            return a.sOI;
        }
        
        /// <summary>
        /// Write path for slot 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsOI(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (16 + OpenAccessEnhancedInheritedFieldCount), a.sOI, val);
                    return;
                }
            }
            a.sOI = val;
        }
        
        /// <summary>
        /// Lazy read for slot 17.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettELEPHONEMOI(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (17 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.tELEPHONEMOI);
                    }
                }
            }
            return a.tELEPHONEMOI;
        }
        
        /// <summary>
        /// Write path for slot 17.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettELEPHONEMOI(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (17 + OpenAccessEnhancedInheritedFieldCount), a.tELEPHONEMOI, val);
                    return;
                }
            }
            a.tELEPHONEMOI = val;
        }
        
        /// <summary>
        /// Lazy read for slot 18.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettELEPHONETOT(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (18 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.tELEPHONETOT);
                    }
                }
            }
            return a.tELEPHONETOT;
        }
        
        /// <summary>
        /// Write path for slot 18.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettELEPHONETOT(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (18 + OpenAccessEnhancedInheritedFieldCount), a.tELEPHONETOT, val);
                    return;
                }
            }
            a.tELEPHONETOT = val;
        }
        
        /// <summary>
        /// Lazy read for slot 19.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettROK(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (19 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.tROK);
                    }
                }
            }
            return a.tROK;
        }
        
        /// <summary>
        /// Write path for slot 19.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettROK(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (19 + OpenAccessEnhancedInheritedFieldCount), a.tROK, val);
                    return;
                }
            }
            a.tROK = val;
        }
        
        /// <summary>
        /// Lazy read for slot 20.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuNIT2NAME(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (20 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.uNIT2NAME);
                    }
                }
            }
            return a.uNIT2NAME;
        }
        
        /// <summary>
        /// Write path for slot 20.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuNIT2NAME(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (20 + OpenAccessEnhancedInheritedFieldCount), a.uNIT2NAME, val);
                    return;
                }
            }
            a.uNIT2NAME = val;
        }
        
        /// <summary>
        /// Lazy read for slot 21 using the object-typed call. The current uNITID is boxed on the
        /// way in, and the returned object is cast back to a nullable long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetuNITID(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (21 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        // The cast yields null for a null object and the value for a boxed long. A
                        // boxed value of any other type would throw InvalidCastException.
                        return ((System.Nullable<long>)(var_OpenAccessEnhancedStateManager.getObjectField(a, var_fieldNo, a.uNITID)));
                    }
                }
            }
            return a.uNITID;
        }
        
        /// <summary>
        /// Write path for slot 21. The nullable old and new values are boxed for setObjectField,
        /// with a missing value passed as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuNITID(BASICDATum a, System.Nullable<long> val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setObjectField(a, (21 + OpenAccessEnhancedInheritedFieldCount), a.uNITID, val);
                    return;
                }
            }
            a.uNITID = val;
        }
        
        /// <summary>
        /// Lazy read for slot 22.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuNITID2(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (22 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.uNITID2);
                    }
                }
            }
            return a.uNITID2;
        }
        
        /// <summary>
        /// Write path for slot 22.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuNITID2(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (22 + OpenAccessEnhancedInheritedFieldCount), a.uNITID2, val);
                    return;
                }
            }
            a.uNITID2 = val;
        }
        
        /// <summary>
        /// Lazy read for slot 23, the highest slot, matching the count of 24 used by the static
        /// constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuNITID3(BASICDATum a) {
            if ((a.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    int var_fieldNo = (23 + OpenAccessEnhancedInheritedFieldCount);
                    if ((var_OpenAccessEnhancedStateManager.isLoaded(a, var_fieldNo) == false)) {
                        return var_OpenAccessEnhancedStateManager.getStringField(a, var_fieldNo, a.uNITID3);
                    }
                }
            }
            return a.uNITID3;
        }
        
        /// <summary>
        /// Write path for slot 23.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuNITID3(BASICDATum a, string val) {
            if ((a.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_OpenAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
                if ((var_OpenAccessEnhancedStateManager != null)) {
                    var_OpenAccessEnhancedStateManager.setStringField(a, (23 + OpenAccessEnhancedInheritedFieldCount), a.uNITID3, val);
                    return;
                }
            }
            a.uNITID3 = val;
        }

        /// <summary>
        /// Marked NonSerialized, so a deserialized copy comes back with a null manager. All
        /// accessors on that copy then fall through to the plain fields, and the state queries
        /// return false or null.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also NonSerialized, so it is 0 after deserialization. Its value comes from the manager
        /// through OpenAccessEnhancedReplaceFlags. Getters intercept only while it is positive, and
        /// setters whenever it is non-zero.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// No assignment to this appears in the class, so as a static readonly int it keeps the
        /// default 0. Every field number is therefore just the slot: slot n plus 0 gives n.
        /// ReplaceField and ProvideField subtract it to get back the slot.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 24 by the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The first attachment simply stores sm. Once a manager exists, the current manager's
        /// replacingStateManager decides what to store, which may differ from sm. Both NewInstance
        /// overloads call this before ReplaceFlags, because ReplaceFlags does nothing without a
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }
        
        /// <summary>
        /// Pulls a value from the state manager into one field. The index minus the inherited count
        /// selects the slot, and the typed call in each case matches the field's type: string, long
        /// or object. An index outside 0 to 23 reaches the default branch and throws
        /// MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.aMPHUR = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 1:
                    this.dISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 2:
                    this.eMAIL = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 3:
                    this.gOVNUMBERMOD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 4:
                    this.gOVNUMBERMOI = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 5:
                    this.hOMENO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                // The key slot uses the long-typed call, the same type the key setter passes to
                // setLongField.
                case 6:
                    this.iDX = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case 7:
                    this.mOO = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 8:
                    this.nAMEGOVMOD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 9:
                    this.nAMEGOVMOI = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 10:
                    this.nAMEPOSITIONPOLICESTATION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 11:
                    this.pOLICESTATION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 12:
                    this.pOSTCODE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 13:
                    this.pROVINCE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 14:
                    this.rOAD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 15:
                    this.sHORTNAMEUNIT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 16:
                    this.sOI = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 17:
                    this.tELEPHONEMOI = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 18:
                    this.tELEPHONETOT = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 19:
                    this.tROK = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 20:
                    this.uNIT2NAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                // The object result is cast back to a nullable long, as in the slot-21 getter.
                case 21:
                    this.uNITID = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 22:
                    this.uNITID2 = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 23:
                    this.uNITID3 = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                // The message text is fixed and does not include the index that was rejected.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: it pushes the current value of the selected field to the
        /// manager, using the same slot-to-field mapping and typed calls. Out-of-range indexes
        /// throw in the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.aMPHUR);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.dISTRICT);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.eMAIL);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.gOVNUMBERMOD);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.gOVNUMBERMOI);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.hOMENO);
                    return;
                // The key is supplied with providedLongField, matching the long-typed calls used
                // for slot 6 elsewhere.
                case 6:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iDX);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOO);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAMEGOVMOD);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAMEGOVMOI);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAMEPOSITIONPOLICESTATION);
                    return;
                case 11:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.pOLICESTATION);
                    return;
                case 12:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.pOSTCODE);
                    return;
                case 13:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.pROVINCE);
                    return;
                case 14:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.rOAD);
                    return;
                case 15:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sHORTNAMEUNIT);
                    return;
                case 16:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sOI);
                    return;
                case 17:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.tELEPHONEMOI);
                    return;
                case 18:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.tELEPHONETOT);
                    return;
                case 19:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.tROK);
                    return;
                case 20:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.uNIT2NAME);
                    return;
                // The nullable value is boxed for providedObjectField, so an empty UNIT_ID arrives
                // as null.
                case 21:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uNITID);
                    return;
                case 22:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.uNITID2);
                    return;
                case 23:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.uNITID3);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int slot) {
        }

        /// <summary>
        /// Gives the attached manager a chance to act on the object before it is serialized. A
        /// detached object skips this and serializes its fields as they are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags, which the accessors then test.
        /// Without a manager the flags keep their current value, which is 0 on a new object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        /// <summary>
        /// Replaces each listed field in array order. Numbers below the inherited count, which with
        /// a count of 0 means only negative numbers, are skipped. For example, {0, 6, 21} reloads
        /// aMPHUR, iDX and uNITID. A number of 24 or more throws from ReplaceField, and a null
        /// array throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNos) {
            for (int i = 0; (i < fieldNos.Length); i = (i + 1)) {
                if ((fieldNos[i] >= OpenAccessEnhancedInheritedFieldCount))
                {
                    OpenAccessEnhancedReplaceField(fieldNos[i]);
                }
            }
        }
        
        /// <summary>
        /// The same loop as above, but it provides the fields to the manager. Skip and throw
        /// behaviour are identical.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNos) {
            for (int i = 0; (i < fieldNos.Length); i = (i + 1)) {
                if ((fieldNos[i] >= OpenAccessEnhancedInheritedFieldCount))
                {
                    OpenAccessEnhancedProvideField(fieldNos[i]);
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldNos) {
        }

        /// <summary>
        /// Runs once per type, before first use. It fills the slot count and a FieldInfo array
        /// whose index equals each field's slot, then registers the type with a throwaway instance
        /// built by the default constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static BASICDATum() {
            OpenAccessEnhancedSlotCount = 24;
            // The array length and the counts of 24 elsewhere must agree with the highest slot,
            // 23, plus one.
            System.Reflection.FieldInfo[] OpenAccessEnhancedManagedFieldsReflectionInfos = new System.Reflection.FieldInfo[24];
            // Lookups use NonPublic | Instance because the fields are private. A field name that
            // does not match exactly makes GetField return null for that slot.
            OpenAccessEnhancedManagedFieldsReflectionInfos[0] = typeof(BASICDATum).GetField("aMPHUR", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[1] = typeof(BASICDATum).GetField("dISTRICT", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[2] = typeof(BASICDATum).GetField("eMAIL", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[3] = typeof(BASICDATum).GetField("gOVNUMBERMOD", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[4] = typeof(BASICDATum).GetField("gOVNUMBERMOI", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[5] = typeof(BASICDATum).GetField("hOMENO", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[6] = typeof(BASICDATum).GetField("iDX", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[7] = typeof(BASICDATum).GetField("mOO", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[8] = typeof(BASICDATum).GetField("nAMEGOVMOD", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[9] = typeof(BASICDATum).GetField("nAMEGOVMOI", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[10] = typeof(BASICDATum).GetField("nAMEPOSITIONPOLICESTATION", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[11] = typeof(BASICDATum).GetField("pOLICESTATION", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[12] = typeof(BASICDATum).GetField("pOSTCODE", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[13] = typeof(BASICDATum).GetField("pROVINCE", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[14] = typeof(BASICDATum).GetField("rOAD", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[15] = typeof(BASICDATum).GetField("sHORTNAMEUNIT", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[16] = typeof(BASICDATum).GetField("sOI", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[17] = typeof(BASICDATum).GetField("tELEPHONEMOI", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[18] = typeof(BASICDATum).GetField("tELEPHONETOT", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[19] = typeof(BASICDATum).GetField("tROK", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[20] = typeof(BASICDATum).GetField("uNIT2NAME", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[21] = typeof(BASICDATum).GetField("uNITID", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[22] = typeof(BASICDATum).GetField("uNITID2", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            OpenAccessEnhancedManagedFieldsReflectionInfos[23] = typeof(BASICDATum).GetField("uNITID3", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
            // Passed as null, so no complex-type mediator is registered for this class.
            System.Type OpenAccessEnhancedComplexTypesMediatorType = null;
            // The registration hands the runtime the type, the slot-ordered field table and a
            // prototype instance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BASICDATum), OpenAccessEnhancedManagedFieldsReflectionInfos, OpenAccessEnhancedComplexTypesMediatorType, new BASICDATum());
        }
        
        /// <summary>
        /// With no inherited fields this is 24 + 0 = 24, one past the highest field number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (24 + OpenAccessEnhancedInheritedFieldCount);
        }

        #region OID handling
        
        /// <summary>
        /// Casts the handler to LongIdentity, which throws InvalidCastException for any other type.
        /// It then throws MemberAccessException in every case, so key values cannot be written into
        /// an identity through this overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidHandler) {
            Telerik.OpenAccess.RT.OID.LongIdentity oid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oidHandler));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid) {
        }
        
        /// <summary>
        /// Writes the identity's key straight into iDX rather than through the key setter, so no
        /// setLongField call reaches the manager. A null handler casts fine but fails with
        /// NullReferenceException at getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oidHandler) {
            Telerik.OpenAccess.RT.OID.LongIdentity oid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oidHandler));
            this.iDX = oid.getKey();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid) {
        }
        
        /// <summary>
        /// Builds a LongIdentity from this type and the current in-memory key. The key must be set
        /// before calling for the identity to carry it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(BASICDATum), this.iDX);
        }
        
        /// <summary>
        /// Builds a LongIdentity from this type and the key's string form; how the text is read is
        /// left to LongIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string keyAsString) {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(BASICDATum), keyAsString);
        }
        
        /// <summary>
        /// The steps must run in this order. Attaching the manager first lets ReplaceFlags fetch
        /// real flags, since it returns early when detached. The key is then copied from oid into
        /// iDX, so the new object carries the requested identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            BASICDATum pc = new BASICDATum();
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return pc;
        }
        
        /// <summary>
        /// Same as the overload above without the key step, so iDX keeps its default until the
        /// runtime fills it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            BASICDATum pc = new BASICDATum();
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }
        #endregion    
    }
}
