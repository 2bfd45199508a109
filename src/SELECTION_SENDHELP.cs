/*
 * Makes a record with one long key and five nullable-number or text columns persistable by the
 * OpenAccess runtime. Each public property forwards to a static get/set pair. That pair either
 * touches the private backing field directly or, when a state manager is attached and the flags
 * allow it, hands the read or write to that manager by slot number. The manager in turn drives the
 * object through ReplaceField, ProvideField, ReplaceFlags and the key-copy methods. All of these
 * use the slot order that the static constructor registers. A new managed instance needs its state
 * manager set before its flags are read and before its key is copied in.
 */
#pragma warning disable 1591

namespace Sysaza.Client.WinApp {
    
    
    /// <summary>
    /// The data fields stay private and are reached through the static OpenAccessEnhanced accessors
    /// so that reads and writes can be routed to a state manager; touching the fields directly
    /// elsewhere in the class skips that routing, which the Replace and key-copy methods rely on.
    /// </summary>
    public class SELECTION_SENDHELP : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Slot 0 and the identity key: OpenAccessEnhancedNewObjectIdInstance wraps this value in a
        /// LongIdentity, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it back from one.
        /// </summary>
        private long iDX;

        /// <summary>
        /// Unlike the other properties, the getter here never asks the state manager whether the
        /// value is loaded, and the setter defers to the manager whenever one is attached, whatever
        /// the flags.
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
        /// Slot 1; it goes through the manager's object-field calls rather than the long-field
        /// calls because the value may be null.
        /// </summary>
        private System.Nullable<long> jTBID;

        public virtual System.Nullable<long> JTB_ID {
            get {
                return OpenAccessEnhancedGetjTBID(this);
            }
            set {
                OpenAccessEnhancedSetjTBID(this, value);
            }
        }
        
        /// <summary>
        /// Slot 3; the slot numbers follow the registration order in the static constructor, not
        /// the order of declaration here.
        /// </summary>
        private string jTBNAME;

        public virtual string JTB_NAME {
            get {
                return OpenAccessEnhancedGetjTBNAME(this);
            }
            set {
                OpenAccessEnhancedSetjTBNAME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 4, handled through the manager's string-field calls.
        /// </summary>
        private string jTBSHORTNAME;

        public virtual string JTB_SHORTNAME {
            get {
                return OpenAccessEnhancedGetjTBSHORTNAME(this);
            }
            set {
                OpenAccessEnhancedSetjTBSHORTNAME(this, value);
            }
        }
        
        /// <summary>
        /// Slot 5, the last slot, handled like JTB_ID through the object-field calls since it is
        /// nullable.
        /// </summary>
        private System.Nullable<long> mTBID;

        public virtual System.Nullable<long> MTB_ID {
            get {
                return OpenAccessEnhancedGetmTBID(this);
            }
            set {
                OpenAccessEnhancedSetmTBID(this, value);
            }
        }
        
        /// <summary>
        /// Slot 2, although it is declared last among the text columns.
        /// </summary>
        private string jTBLOCATION;

        public virtual string JTB_LOCATION {
            get {
                return OpenAccessEnhancedGetjTBLOCATION(this);
            }
            set {
                OpenAccessEnhancedSetjTBLOCATION(this, value);
            }
        }
        
        /// <summary>
        /// No-arg constructor
        ///</summary>
        public SELECTION_SENDHELP() {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // An object with no state manager, such as one made with new or arrived by
            // deserialization, answers false to this and the other state queries.
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// The member name is passed to the manager unchanged; without a manager the answer is
        /// false for any name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string member) {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, member);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string member) {
            // Marking a detached object dirty has no effect and raises no error.
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, member);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Null here means the object is not attached to any persistence manager.
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            // Null when detached; an id can still be built from the key with
            // OpenAccessEnhancedNewObjectIdInstance.
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            // Null when detached, like the plain object id.
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiDX(SELECTION_SENDHELP instance) {
            // Returns the field as stored, with no load check, so the key is readable even before
            // any other slot has been fetched.
            return instance.iDX;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDX(SELECTION_SENDHELP instance, long value) {
            // When a manager is attached, the old and new values both go to it with slot 0, and
            // the field is not written on this path.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                // With the inherited count at 0 the slot is 0 + 0 = 0.
                stateManager.setLongField(instance, global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount + 0, instance.iDX, value);
                return;
            }
            instance.iDX = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetjTBID(SELECTION_SENDHELP instance) {
            // The manager is consulted only when the flags are positive; zero or negative flags
            // read the field directly.
            if (instance.OpenAccessEnhancedFlags > (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // For example, with no inherited fields the slot is 1 + 0 = 1, matching case 1
                    // in ReplaceField and ProvideField.
                    int slot = 1 + global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot is fetched through the manager, which also receives
                    // the current field value; a loaded slot is read from the field.
                    if (!stateManager.isLoaded(instance, slot)) {
                        // The manager returns an object; casting it to a nullable long turns a
                        // null result into a null value and a boxed long into its number.
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, slot, instance.jTBID)));
                    }
                }
            }
            return instance.jTBID;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetjTBID(SELECTION_SENDHELP instance, System.Nullable<long> value) {
            // The write check is != 0, unlike the read check > 0, so negative flags still route
            // writes to the manager even though reads ignore it.
            if (instance.OpenAccessEnhancedFlags != (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // The manager gets slot 1 with the old and new value, and the field is left
                    // for the manager to handle.
                    stateManager.setObjectField(instance, global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount + 1, instance.jTBID, value);
                    return;
                }
            }
            instance.jTBID = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetjTBLOCATION(SELECTION_SENDHELP instance) {
            // Same read rule as JTB_ID: the manager is asked only for positive flags and an
            // unloaded slot.
            if (instance.OpenAccessEnhancedFlags > (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 2 + 0 = 2, which matches fieldInfoList[2] and case 2 in the switches.
                    int slot = 2 + global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot)) {
                        return ((string)(stateManager.getStringField(instance, slot, instance.jTBLOCATION)));
                    }
                }
            }
            return instance.jTBLOCATION;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetjTBLOCATION(SELECTION_SENDHELP instance, string value) {
            // As with the other setters, any non-zero flags plus an attached manager send the
            // write to the manager instead of the field.
            if (instance.OpenAccessEnhancedFlags != (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount + 2, instance.jTBLOCATION, value);
                    return;
                }
            }
            instance.jTBLOCATION = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetjTBNAME(SELECTION_SENDHELP instance) {
            if (instance.OpenAccessEnhancedFlags > (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 3 + 0 = 3; ReplaceField(3) fills jTBNAME and ProvideField(3) hands it
                    // out, so these three numbers must stay in step.
                    int slot = 3 + global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot)) {
                        return ((string)(stateManager.getStringField(instance, slot, instance.jTBNAME)));
                    }
                }
            }
            return instance.jTBNAME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetjTBNAME(SELECTION_SENDHELP instance, string value) {
            // A detached object, with flags 0 or no manager, just stores the string, including
            // null.
            if (instance.OpenAccessEnhancedFlags != (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount + 3, instance.jTBNAME, value);
                    return;
                }
            }
            instance.jTBNAME = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetjTBSHORTNAME(SELECTION_SENDHELP instance) {
            if (instance.OpenAccessEnhancedFlags > (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 4 + 0 = 4, matching fieldInfoList[4].
                    int slot = 4 + global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot)) {
                        return ((string)(stateManager.getStringField(instance, slot, instance.jTBSHORTNAME)));
                    }
                }
            }
            return instance.jTBSHORTNAME;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetjTBSHORTNAME(SELECTION_SENDHELP instance, string value) {
            // Routing is the same as for the other text setters; only the slot number differs.
            if (instance.OpenAccessEnhancedFlags != (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount + 4, instance.jTBSHORTNAME, value);
                    return;
                }
            }
            instance.jTBSHORTNAME = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetmTBID(SELECTION_SENDHELP instance) {
            if (instance.OpenAccessEnhancedFlags > (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Slot 5 + 0 = 5, the highest slot; OpenAccessEnhancedGetManagedFieldCount
                    // reports 6 so that slots 0 through 5 are all valid.
                    int slot = 5 + global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot)) {
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, slot, instance.mTBID)));
                    }
                }
            }
            return instance.mTBID;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmTBID(SELECTION_SENDHELP instance, System.Nullable<long> value) {
            // Writes of null or a number go through setObjectField when managed, the same as
            // JTB_ID.
            if (instance.OpenAccessEnhancedFlags != (short)0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount + 5, instance.mTBID, value);
                    return;
                }
            }
            instance.mTBID = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            // An attached manager is asked to produce the replacement rather than being
            // overwritten; only a detached object takes the new manager as given.
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            } else {
                OpenAccessEnhancedStateManager = sm;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            // The manager's absolute index is turned into a local slot; for example, index 3 minus
            // 0 selects case 3 and fills jTBNAME.
            switch (index - global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    // Fields are assigned directly, not through the setters, so values loaded by
                    // the manager are not sent back to it as new writes. A state manager must be
                    // attached before this is called.
                    this.iDX = ((long)(OpenAccessEnhancedStateManager.replacingLongField(this, index)));
                    break;
                case 1:
                    this.jTBID = ((System.Nullable<long>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 2:
                    this.jTBLOCATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 3:
                    this.jTBNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 4:
                    this.jTBSHORTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 5:
                    this.mTBID = ((System.Nullable<long>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                default:
                    // Any index outside 0 to 5 after the subtraction ends here with an exception,
                    // and no field is changed.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            // This mirrors ReplaceField: it hands each current field value to the manager under
            // the same slot numbers, so the two switches must list the same fields in the same
            // order.
            switch (index - global::Sysaza.Client.WinApp.SELECTION_SENDHELP.OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    // The key is provided as a long, while the nullable columns go out as objects.
                    OpenAccessEnhancedStateManager.providedLongField(this, index, this.iDX);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.jTBID);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.jTBLOCATION);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.jTBNAME);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.jTBSHORTNAME);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.mTBID);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // Does nothing for a detached object.
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            // The flags read by every getter and setter come only from here. A detached object
            // keeps its flags at 0 and so always uses the plain fields.
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices) {
            // Indices are applied in array order. An invalid index throws partway through and
            // leaves earlier slots already replaced, and a null array throws before any slot is
            // touched.
            for (int i = 0; (i < indices.Length); i++) {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices) {
            // Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but values are
            // handed out instead of loaded.
            for (int i = 0; (i < indices.Length); i++) {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] indices) {
        }
        
        /// <summary>
        /// This is never assigned in the class, so it keeps the default 0. With no superclass
        /// registered, local and absolute slot numbers are the same.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Because it is not serialized, a deserialized copy has no manager, and every accessor
        /// falls back to the plain fields.
        /// </summary>
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Also not serialized, so a deserialized copy starts at 0 until ReplaceFlags runs with a
        /// manager attached.
        /// </summary>
        [global::System.NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 6;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static SELECTION_SENDHELP() {
            // The array position of each field is its slot number. Renaming a backing field
            // without changing its string here makes GetField return null for that slot.
            System.Reflection.FieldInfo[] fieldInfoList = new System.Reflection.FieldInfo[6];
            fieldInfoList[0] = typeof(SELECTION_SENDHELP).GetField("iDX", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfoList[1] = typeof(SELECTION_SENDHELP).GetField("jTBID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfoList[2] = typeof(SELECTION_SENDHELP).GetField("jTBLOCATION", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfoList[3] = typeof(SELECTION_SENDHELP).GetField("jTBNAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfoList[4] = typeof(SELECTION_SENDHELP).GetField("jTBSHORTNAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fieldInfoList[5] = typeof(SELECTION_SENDHELP).GetField("mTBID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // A null superclass is what keeps the inherited field count at zero.
            global::System.Type superClass = null;
            // Registration runs once per type and also builds one instance through the public
            // constructor.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_SENDHELP), fieldInfoList, superClass, new SELECTION_SENDHELP());
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // With no inherited fields this is 6 + 0 = 6, the number of registered slots.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObject) {
            global::Telerik.OpenAccess.RT.OID.LongIdentity oid = ((global::Telerik.OpenAccess.RT.OID.LongIdentity)(paramObject));
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier paramObjectSupplier, object fieldNo) {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObject) {
            // The cast throws InvalidCastException for anything but a LongIdentity. The key is
            // written straight to the field, so the manager is not told about it.
            global::Telerik.OpenAccess.RT.OID.LongIdentity oid = ((global::Telerik.OpenAccess.RT.OID.LongIdentity)(paramObject));
            this.iDX = oid.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer paramObjectConsumer, object fieldNo) {
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            // The id is built from the current key value.
            return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_SENDHELP), this.iDX);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key) {
            // The key arrives as text and is handed to LongIdentity as given.
            return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_SENDHELP), key);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager, object paramOID) {
            // The order matters: ReplaceFlags does nothing without a manager, so the manager has
            // to be set first or the flags stay 0. The key is copied last and goes straight to the
            // field.
            global::Sysaza.Client.WinApp.SELECTION_SENDHELP newObj = new global::Sysaza.Client.WinApp.SELECTION_SENDHELP();
            newObj.OpenAccessEnhancedReplaceStateManager(paramStateManager);
            newObj.OpenAccessEnhancedReplaceFlags();
            newObj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(paramOID);
            return newObj;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager) {
            // Same order as the overload above but without an id, so IDX keeps its default until
            // the manager replaces field 0.
            global::Sysaza.Client.WinApp.SELECTION_SENDHELP newObj = new global::Sysaza.Client.WinApp.SELECTION_SENDHELP();
            newObj.OpenAccessEnhancedReplaceStateManager(paramStateManager);
            newObj.OpenAccessEnhancedReplaceFlags();
            return newObj;
        }
    }
}
#pragma warning restore 1591
