/*
 * Defines a persistent entity with a long key and two strings that the Telerik OpenAccess runtime
 * can attach to, load and track. The public properties go through static get and set helpers.
 * These helpers use the backing fields directly while no state manager is attached, and otherwise
 * pass through it so that values can be loaded on demand and changes recorded. The static
 * constructor registers the three fields with the runtime by name, in slot order 0 to 2. The
 * runtime then creates instances through OpenAccessEnhancedNewInstance and moves values in and out
 * through the ReplaceField and ProvideField switches. The slot numbers in the helpers, the
 * switches and the registration array must all agree.
 */
namespace Sysaza.Client.WinApp {
    
    
    /// <summary>
    ///Tabel MILITARY
    ///</summary>
    public class MILITARY : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key field in slot 0. It is filled from a LongIdentity object id by
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private long mILITARYID;
        
        private string mILITARYNAME;
        
        private string mILITARYSHORTNAME;
        
        /// <summary>
        /// Offset added to every local slot number. No code here assigns it, so it stays 0 and
        /// slots 0, 1 and 2 are also the absolute indexes.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is detached. Every query method checks for null first and returns
        /// false or null, or does nothing. It is marked NonSerialized, so binary serialization
        /// leaves it out.
        /// </summary>
        [System.NonSerialized()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// The string getters consult the state manager only when this is greater than 0, and the
        /// string setters only when it is not 0. At 0, the fields are read and written directly.
        /// </summary>
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 3 in the static constructor and used to size the registered field array.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        ///Kolom MILITARY dapat dibaca dan ditulis
        ///</summary>
        public virtual long MILITARY_ID {
            get {
                // Unlike the name getters, this reads the field with no flag or state-manager
                // check.
                return MILITARY.OpenAccessEnhancedGetmILITARYID(this);
            }
            set {
                // The setter reports through the state manager whenever one is attached, whatever
                // the flags are.
                MILITARY.OpenAccessEnhancedSetmILITARYID(this, value);
            }
        }
        
        /// <summary>
        ///Kolom MILITARYNAME dapat dibaca dan ditulis
        ///</summary>
        public virtual string MILITARY_NAME {
            get {
                // May ask the state manager to load the name when the slot is not loaded yet.
                return MILITARY.OpenAccessEnhancedGetmILITARYNAME(this);
            }
            set {
                MILITARY.OpenAccessEnhancedSetmILITARYNAME(this, value);
            }
        }
        
        /// <summary>
        ///Kolom MILITARYSHORTNAME dapat dibaca dan ditulis
        ///</summary>
        public virtual string MILITARY_SHORTNAME {
            get {
                return MILITARY.OpenAccessEnhancedGetmILITARYSHORTNAME(this);
            }
            set {
                MILITARY.OpenAccessEnhancedSetmILITARYSHORTNAME(this, value);
            }
        }
        
        /// <summary>
        /// The queries below all answer false when no state manager is attached, so a new object
        /// that was never attached reports as not persistent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// Asks about one field by name, not by slot number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Does nothing while detached, so no change is recorded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null while detached, as do the two object id methods below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        
        /// <summary>
        /// A public parameterless constructor is needed, because the static constructor and both
        /// OpenAccessEnhancedNewInstance overloads create instances with it.
        /// </summary>
        public MILITARY() {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetmILITARYID(Sysaza.Client.WinApp.MILITARY instance) {
            return instance.mILITARYID;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmILITARYID(Sysaza.Client.WinApp.MILITARY instance, long value) {
            // When a manager is attached, it receives the old and the new value for slot 0 + 0 =
            // 0, and this method does not write the field itself.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.setLongField(instance, (0 + Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount), instance.mILITARYID, value);
                return;
            }
            instance.mILITARYID = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmILITARYNAME(Sysaza.Client.WinApp.MILITARY instance) {
            // Fetches through the manager only if the flags are positive, a manager is attached
            // and slot 1 is not loaded. Flags of 0 fall straight to the field. Negative flags also
            // read the field here, even though the setter would go through the manager.
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (1 + Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, index) == false)) {
                        // The current field value goes along with the request.
                        return sm.getStringField(instance, index, instance.mILITARYNAME);
                    }
                }
            }
            return instance.mILITARYNAME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmILITARYNAME(Sysaza.Client.WinApp.MILITARY instance, string value) {
            // Any non-zero flag value, including a negative one, routes the write through the
            // manager.
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // Passes the old and the new name so the manager can record the change. The
                    // field is not assigned on this path.
                    sm.setStringField(instance, (1 + Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount), instance.mILITARYNAME, value);
                    return;
                }
            }
            instance.mILITARYNAME = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmILITARYSHORTNAME(Sysaza.Client.WinApp.MILITARY instance) {
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // Slot 2 plus an offset of 0 gives index 2.
                    int index = (2 + Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, index) == false)) {
                        return sm.getStringField(instance, index, instance.mILITARYSHORTNAME);
                    }
                }
            }
            return instance.mILITARYSHORTNAME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmILITARYSHORTNAME(Sysaza.Client.WinApp.MILITARY instance, string value) {
            // Uses the same routing as the name setter, but for slot 2.
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.setStringField(instance, (2 + Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount), instance.mILITARYSHORTNAME, value);
                    return;
                }
            }
            instance.mILITARYSHORTNAME = value;
        }
        
        /// <summary>
        /// If a manager is already attached, that manager decides what replaces it through
        /// replacingStateManager. Otherwise the given manager is taken as is, and it may be null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            } else {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }
        
        /// <summary>
        /// Receives values pushed in by the manager using absolute indexes. With an offset of 0,
        /// index 1 maps to case 1 and sets the name. This needs an attached manager, and any index
        /// outside 0 to 2 throws MemberAccessException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            switch ((index - Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.mILITARYID = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case 1:
                    this.mILITARYNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 2:
                    this.mILITARYSHORTNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Does the reverse of OpenAccessEnhancedReplaceField: it hands the current field value for
        /// each slot to the manager. The slot mapping and the error for an unknown index are the
        /// same.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            switch ((index - Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.mILITARYID);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mILITARYNAME);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mILITARYSHORTNAME);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Does nothing for any index. OpenAccessEnhancedCopyFields below is empty as well.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) {
        }
        
        /// <summary>
        /// Lets the attached manager act before the object is serialized. It does nothing while
        /// detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        /// <summary>
        /// Reloads the flags from the manager. This is what switches the string helpers from direct
        /// field access to going through the manager. Without a manager, the flags keep their
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the slots in array order. An invalid index throws partway through, and the
        /// slots before it stay replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices) {
            for (int i = 0; (i < indices.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }
        
        /// <summary>
        /// Provides the slots in array order, with the same partial behaviour on an invalid index.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices) {
            for (int i = 0; (i < indices.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indices) {
        }
        
        /// <summary>
        /// Runs once for the type. The fields are looked up by their exact names, so renaming a
        /// field makes its entry null. The array order sets slots 0 to 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static MILITARY() {
            Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedSlotCount = 3;
            global::System.Reflection.FieldInfo[] fieldNames = new global::System.Reflection.FieldInfo[Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedSlotCount];
            fieldNames[0] = typeof(Sysaza.Client.WinApp.MILITARY).GetField("mILITARYID", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldNames[1] = typeof(Sysaza.Client.WinApp.MILITARY).GetField("mILITARYNAME", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            fieldNames[2] = typeof(Sysaza.Client.WinApp.MILITARY).GetField("mILITARYSHORTNAME", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            global::System.Type superClass = null;
            // Registers the type with no superclass, together with the field list and a new
            // instance.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.MILITARY), fieldNames, superClass, new Sysaza.Client.WinApp.MILITARY());
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Gives 3 + 0 = 3 managed fields.
            return (3 + Sysaza.Client.WinApp.MILITARY.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Throws InvalidCastException if obj is not a LongIdentity. Otherwise it always throws
        /// MemberAccessException and copies nothing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object obj) {
            global::Telerik.OpenAccess.RT.OID.LongIdentity oid = ((global::Telerik.OpenAccess.RT.OID.LongIdentity)(obj));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Does nothing. The supplier overload of the key copy in the other direction below is also
        /// empty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oidObject) {
        }
        
        /// <summary>
        /// The object id must be a LongIdentity, and its key is cast to long and stored in slot 0
        /// directly, bypassing the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object obj) {
            global::Telerik.OpenAccess.RT.OID.LongIdentity oid = ((global::Telerik.OpenAccess.RT.OID.LongIdentity)(obj));
            this.mILITARYID = ((long)(oid.getKey()));
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oidObject) {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            // Builds the identity from the type and the current key. For example, key 7 gives a
            // MILITARY identity with key 7.
            return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.MILITARY), this.mILITARYID);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string stringForm) {
            // Builds the identity from its string form rather than from the current key.
            return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.MILITARY), stringForm);
        }
        
        /// <summary>
        /// The order matters here: the manager is attached first so that
        /// OpenAccessEnhancedReplaceFlags can read flags from it, and then the key is filled from
        /// the object id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            Sysaza.Client.WinApp.MILITARY result = new Sysaza.Client.WinApp.MILITARY();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }
        
        /// <summary>
        /// Takes the same steps but copies no key, so the ID stays 0 until it is set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            Sysaza.Client.WinApp.MILITARY result = new Sysaza.Client.WinApp.MILITARY();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
