/*
 * Holds one record's ten values in private fields and exposes each through a public virtual
 * property that forwards to a static get or set accessor taking the instance. When a Telerik
 * OpenAccess state manager is attached and the flags field allows it, those accessors send reads
 * of unloaded fields and writes through the manager, naming each field by a fixed slot number.
 * Otherwise they use the backing field directly. The static constructor registers the fields with
 * PersistentClassesRegistry in that same slot order, and ReplaceField and ProvideField let the
 * manager push values in or pull them out by slot. Instances the manager creates get the manager
 * attached first, then their flags, then the iD key copied from a LongIdentity.
 */
#pragma warning disable
namespace Sysaza.Client.WinApp {
using System;
    /// <summary>
    /// De klasse die de tabel repersenteert 'H_INSIGNI'
    /// </summary>
    public class H_INSIGNIum : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable{
        /// <summary>
        /// Backing store for IDENTIFICATION and slot 3 in the registered order, so its managed
        /// field number is 3 + OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        private string iDENTIFICATION;
        /// <summary>
        /// Backing store for INSIGNIATYPE and slot 7. The slot must match the index in the static
        /// constructor's field array and the case in ReplaceField and ProvideField.
        /// </summary>
        private string iNSIGNIATYPE;
        /// <summary>
        /// Backing store for INSIGNIALEVEL and slot 6.
        /// </summary>
        private string iNSIGNIALEVEL;
        /// <summary>
        /// Backing store for INSIGNIADATE and slot 5. Null means no date, and it is exchanged with
        /// the manager through the object-field calls.
        /// </summary>
        private System.Nullable<System.DateTime> iNSIGNIADATE;
        /// <summary>
        /// Backing store for INSIGNIACMD and slot 4.
        /// </summary>
        private string iNSIGNIACMD;
        /// <summary>
        /// Backing store for CRATEDATE and slot 1, exchanged through the object-field calls like
        /// the other nullable dates.
        /// </summary>
        private System.Nullable<System.DateTime> cRATEDATE;
        /// <summary>
        /// Backing store for CRATEBY and slot 0. Slots follow the alphabetical order of the field
        /// names, not the order in which the fields are declared here.
        /// </summary>
        private string cRATEBY;
        /// <summary>
        /// Backing store for UPDATEDATE and slot 9, the last slot.
        /// </summary>
        private System.Nullable<System.DateTime> uPDATEDATE;
        /// <summary>
        /// Backing store for UPDATEBY and slot 8.
        /// </summary>
        private string uPDATEBY;
        /// <summary>
        /// Key field and slot 2. It is filled from and turned into a LongIdentity, and its getter
        /// never consults the state manager.
        /// </summary>
        private long iD;
        /// <summary>
        /// This value is never assigned in this class, so it keeps its default of 0. Every slot
        /// computation adds it, so the field numbers are exactly 0 to 9 here.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 10 by the static constructor, matching the field array length and the ten cases
        /// in ReplaceField and ProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Like every property here, it holds no logic of its own. Reads and writes go through the
        /// static accessors, so the manager can see them.
        /// </summary>
        public virtual string IDENTIFICATION {
            get {
                // Reads slot 3. The manager is asked only when flags are positive and the slot is
                // not yet loaded.
                return OpenAccessEnhancedGetiDENTIFICATION(this);
            }
            set {
                // Writes slot 3. With nonzero flags and a manager attached, the manager receives
                // the value and the field is not written here.
                OpenAccessEnhancedSetiDENTIFICATION(this, value);
            }
        }
        
        /// <summary>
        /// Property over slot 7, routed the same way as IDENTIFICATION.
        /// </summary>
        public virtual string INSIGNIATYPE {
            get {
                return OpenAccessEnhancedGetiNSIGNIATYPE(this);
            }
            set {
                OpenAccessEnhancedSetiNSIGNIATYPE(this, value);
            }
        }
        
        /// <summary>
        /// Property over slot 6.
        /// </summary>
        public virtual string INSIGNIALEVEL {
            get {
                return OpenAccessEnhancedGetiNSIGNIALEVEL(this);
            }
            set {
                OpenAccessEnhancedSetiNSIGNIALEVEL(this, value);
            }
        }
        
        /// <summary>
        /// Nullable date over slot 5. A null returned by the manager becomes a null
        /// Nullable&lt;DateTime&gt; through the cast in the getter.
        /// </summary>
        public virtual System.Nullable<System.DateTime> INSIGNIADATE {
            get {
                return OpenAccessEnhancedGetiNSIGNIADATE(this);
            }
            set {
                OpenAccessEnhancedSetiNSIGNIADATE(this, value);
            }
        }
        
        /// <summary>
        /// Property over slot 4.
        /// </summary>
        public virtual string INSIGNIACMD {
            get {
                return OpenAccessEnhancedGetiNSIGNIACMD(this);
            }
            set {
                OpenAccessEnhancedSetiNSIGNIACMD(this, value);
            }
        }
        
        /// <summary>
        /// Nullable date over slot 1.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CRATEDATE {
            get {
                return OpenAccessEnhancedGetcRATEDATE(this);
            }
            set {
                OpenAccessEnhancedSetcRATEDATE(this, value);
            }
        }
        
        /// <summary>
        /// Property over slot 0.
        /// </summary>
        public virtual string CRATEBY {
            get {
                return OpenAccessEnhancedGetcRATEBY(this);
            }
            set {
                OpenAccessEnhancedSetcRATEBY(this, value);
            }
        }
        
        /// <summary>
        /// Nullable date over slot 9.
        /// </summary>
        public virtual System.Nullable<System.DateTime> UPDATEDATE {
            get {
                return OpenAccessEnhancedGetuPDATEDATE(this);
            }
            set {
                OpenAccessEnhancedSetuPDATEDATE(this, value);
            }
        }
        
        /// <summary>
        /// Property over slot 8.
        /// </summary>
        public virtual string UPDATEBY {
            get {
                return OpenAccessEnhancedGetuPDATEBY(this);
            }
            set {
                OpenAccessEnhancedSetuPDATEBY(this, value);
            }
        }
        
        /// <summary>
        /// Key property. Its getter always returns the field, and its setter goes through the
        /// manager whenever one is attached, whatever the flags say.
        /// </summary>
        public virtual long ID {
            get {
                return OpenAccessEnhancedGetiD(this);
            }
            set {
                OpenAccessEnhancedSetiD(this, value);
            }
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public H_INSIGNIum() {
        }

        /// <summary>
        /// Returns false for an object with no manager. Otherwise the answer comes from the
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        /// <summary>
        /// Returns false when no manager is attached, so a transient object never counts as
        /// transactional.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        /// <summary>
        /// Returns false without a manager. Otherwise the manager decides whether the object is
        /// new.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// The field name is passed on unchanged to the manager. With no manager the result is
        /// always false, whatever the name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns false when detached. Otherwise the manager reports whether the object is
        /// deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Does nothing when no manager is attached, so marking a transient object as dirty has no
        /// effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Yields null for a transient object. Callers must handle that before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Null when there is no manager. Otherwise it returns the identity the manager holds,
        /// which for this class is built by OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        /// <summary>
        /// Null when detached. Otherwise the manager supplies the transactional identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        
        /// <summary>
        /// Slot 0, so fieldNo is 0 + 0 = 0. The manager's getStringField is used only when flags
        /// are above 0, a manager is attached and slot 0 is not loaded, and it receives the current
        /// field value as well. In every other case the field is returned as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcRATEBY(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            // Zero or negative flags skip the manager entirely, so a detached object reads its
            // fields at no extra cost.
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
            // A loaded slot falls through to the plain field read below, and only an unloaded one
            // is fetched.
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((string)(stateManager.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.cRATEBY)));
            }
            }
            }
            // Reached when the flags are not positive, no manager is attached or the slot is
            // already loaded.
            return instance.cRATEBY;
        }
        
        /// <summary>
        /// With nonzero flags and an attached manager, it hands slot 0 with the old and new value
        /// to setStringField and returns, leaving cRATEBY untouched on that path. Otherwise it
        /// assigns the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEBY(H_INSIGNIum instance, string value) {
            short flags = instance.OpenAccessEnhancedFlags;
            // This test is != 0, not > 0 as in the getter, so negative flags still route writes
            // through the manager while reads use the field.
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            // Passing the old value lets the manager compare it with the new one.
            stateManager.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (0 + OpenAccessEnhancedInheritedFieldCount), instance.cRATEBY, value);
            // Returning here skips the direct assignment, so the manager path and the plain path
            // never both run.
            return ;
            }
            }
            instance.cRATEBY = value;
        }
        
        /// <summary>
        /// Same lazy-read pattern as the CRATEBY getter but for slot 1. It uses getObjectField and
        /// casts the result back to a nullable date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcRATEDATE(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            // The cast turns a null object into a null date. An object that is not a DateTime
            // would throw InvalidCastException here.
            return ((System.Nullable<System.DateTime>)(stateManager.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.cRATEDATE)));
            }
            }
            }
            return instance.cRATEDATE;
        }
        
        /// <summary>
        /// Slot 1 write. The nullable value is boxed as an object for setObjectField, and the field
        /// is left unchanged when the manager takes the write.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEDATE(H_INSIGNIum instance, System.Nullable<System.DateTime> value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (1 + OpenAccessEnhancedInheritedFieldCount), instance.cRATEDATE, value);
            return ;
            }
            }
            instance.cRATEDATE = value;
        }
        
        /// <summary>
        /// Always returns the field, with no flag or manager check, so reading the key never
        /// triggers a fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(H_INSIGNIum instance) {
            return (long)instance.iD;
        }
        
        /// <summary>
        /// Unlike the other setters it ignores the flags, so any attached manager receives key
        /// writes for slot 2 through setLongField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(H_INSIGNIum instance, long value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setLongField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (2 + OpenAccessEnhancedInheritedFieldCount), instance.iD, value);
            return ;
            }
            instance.iD = value;
        }
        
        /// <summary>
        /// Slot 3, so fieldNo is 3 + 0 = 3. It reads through the manager only when flags are
        /// positive and the slot is unloaded, and otherwise returns iDENTIFICATION.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((string)(stateManager.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.iDENTIFICATION)));
            }
            }
            }
            return instance.iDENTIFICATION;
        }
        
        /// <summary>
        /// Slot 3 write. It goes to the manager when the flags are nonzero and one is attached, and
        /// otherwise to the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(H_INSIGNIum instance, string value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (3 + OpenAccessEnhancedInheritedFieldCount), instance.iDENTIFICATION, value);
            return ;
            }
            }
            instance.iDENTIFICATION = value;
        }
        
        /// <summary>
        /// Slot 4 read with the same conditions. A loaded slot or a missing manager returns
        /// iNSIGNIACMD directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiNSIGNIACMD(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((string)(stateManager.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.iNSIGNIACMD)));
            }
            }
            }
            return instance.iNSIGNIACMD;
        }
        
        /// <summary>
        /// Slot 4 write. The direct assignment at the end runs only when the manager path was not
        /// taken.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNSIGNIACMD(H_INSIGNIum instance, string value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (4 + OpenAccessEnhancedInheritedFieldCount), instance.iNSIGNIACMD, value);
            return ;
            }
            }
            instance.iNSIGNIACMD = value;
        }
        
        /// <summary>
        /// Slot 5 read through getObjectField, cast to a nullable date as in the CRATEDATE getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetiNSIGNIADATE(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((System.Nullable<System.DateTime>)(stateManager.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.iNSIGNIADATE)));
            }
            }
            }
            return instance.iNSIGNIADATE;
        }
        
        /// <summary>
        /// Slot 5 write through setObjectField. Null is a valid value and is passed on like any
        /// other.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNSIGNIADATE(H_INSIGNIum instance, System.Nullable<System.DateTime> value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (5 + OpenAccessEnhancedInheritedFieldCount), instance.iNSIGNIADATE, value);
            return ;
            }
            }
            instance.iNSIGNIADATE = value;
        }
        
        /// <summary>
        /// Slot 6 read, following the same pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiNSIGNIALEVEL(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((string)(stateManager.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.iNSIGNIALEVEL)));
            }
            }
            }
            return instance.iNSIGNIALEVEL;
        }
        
        /// <summary>
        /// Slot 6 write, following the same pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNSIGNIALEVEL(H_INSIGNIum instance, string value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (6 + OpenAccessEnhancedInheritedFieldCount), instance.iNSIGNIALEVEL, value);
            return ;
            }
            }
            instance.iNSIGNIALEVEL = value;
        }
        
        /// <summary>
        /// Slot 7 read. fieldNo is 7 + 0 = 7, which must equal index 7 in the static constructor's
        /// array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiNSIGNIATYPE(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((string)(stateManager.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.iNSIGNIATYPE)));
            }
            }
            }
            return instance.iNSIGNIATYPE;
        }
        
        /// <summary>
        /// Slot 7 write, following the same pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNSIGNIATYPE(H_INSIGNIum instance, string value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (7 + OpenAccessEnhancedInheritedFieldCount), instance.iNSIGNIATYPE, value);
            return ;
            }
            }
            instance.iNSIGNIATYPE = value;
        }
        
        /// <summary>
        /// Slot 8 read, following the same pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((string)(stateManager.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.uPDATEBY)));
            }
            }
            }
            return instance.uPDATEBY;
        }
        
        /// <summary>
        /// Slot 8 write, following the same pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(H_INSIGNIum instance, string value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (8 + OpenAccessEnhancedInheritedFieldCount), instance.uPDATEBY, value);
            return ;
            }
            }
            instance.uPDATEBY = value;
        }
        
        /// <summary>
        /// Slot 9 read through getObjectField, the highest slot. Adding another field would need a
        /// new slot and matching changes everywhere slots are listed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(H_INSIGNIum instance) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (fieldNo))) {
            return ((System.Nullable<System.DateTime>)(stateManager.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), fieldNo, instance.uPDATEDATE)));
            }
            }
            }
            return instance.uPDATEDATE;
        }
        
        /// <summary>
        /// Slot 9 write through setObjectField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(H_INSIGNIum instance, System.Nullable<System.DateTime> value) {
            short flags = instance.OpenAccessEnhancedFlags;
            if (flags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
            stateManager.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (9 + OpenAccessEnhancedInheritedFieldCount), instance.uPDATEDATE, value);
            return ;
            }
            }
            instance.uPDATEDATE = value;
        }
        
        /// <summary>
        /// An attached manager chooses its own successor through replacingStateManager. Only a
        /// detached object takes the given manager directly, which could be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            if (this.OpenAccessEnhancedStateManager != null)
            {
            this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            } else {
            this.OpenAccessEnhancedStateManager = sm;
            }
        }
        
        /// <summary>
        /// Lets the manager write one value into the object by slot. For example, fieldNumber 5
        /// minus 0 gives case 5, and iNSIGNIADATE is filled from replacingObjectField. It assigns
        /// the fields directly, bypassing the setters, so no write loops back into the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count turns a managed field number back into this class's
            // slot from 0 to 9.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
            case (0):
            this.cRATEBY = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber)));
            break;
            case (1):
            this.cRATEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber)));
            break;
            case (2):
            this.iD = ((long)(OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber)));
            break;
            case (3):
            this.iDENTIFICATION = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber)));
            break;
            case (4):
            this.iNSIGNIACMD = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber)));
            break;
            case (5):
            this.iNSIGNIADATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber)));
            break;
            case (6):
            this.iNSIGNIALEVEL = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber)));
            break;
            case (7):
            this.iNSIGNIATYPE = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber)));
            break;
            case (8):
            this.uPDATEBY = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber)));
            break;
            case (9):
            this.uPDATEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber)));
            break;
            // Any number outside 0 to 9, such as 10 or -1, ends here with a MemberAccessException.
            default:
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The mirror of ReplaceField. It hands the current value of one slot to the manager's
        /// matching provided call. It needs an attached manager, because a null one throws
        /// NullReferenceException on the first case.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
            case (0):
            OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.cRATEBY);
            break;
            case (1):
            OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.cRATEDATE);
            break;
            case (2):
            OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, this.iD);
            break;
            case (3):
            OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.iDENTIFICATION);
            break;
            case (4):
            OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.iNSIGNIACMD);
            break;
            case (5):
            OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.iNSIGNIADATE);
            break;
            case (6):
            OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.iNSIGNIALEVEL);
            break;
            case (7):
            OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.iNSIGNIATYPE);
            break;
            case (8):
            OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, this.uPDATEBY);
            break;
            case (9):
            OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.uPDATEDATE);
            break;
            // Slot numbers outside 0 to 9 are rejected here.
            default:
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldNumber) {
        }
        
        /// <summary>
        /// Lets an attached manager act before serialization. A detached object does nothing here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Copies the manager's flags into the object, which decides how the accessors route from
        /// then on. With no manager the flags keep their current value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the slots in array order. An empty array changes nothing, and a null array
        /// throws. A bad number stops the loop after the earlier slots have already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
            OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides the slots in array order, with the same behaviour on empty, null and invalid
        /// input as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
            OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] fieldNumbers) {
        }

        /// <summary>
        /// Runs once before the type is first used. It lists the ten private fields in slot order
        /// and registers them with the persistence registry together with a prototype instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static H_INSIGNIum() {
        OpenAccessEnhancedSlotCount = 10;
            System.Reflection.FieldInfo[] fieldInfoArray;
            // Ten entries, one per slot. The index of each entry is the slot number the accessors
            // and switch statements use.
            fieldInfoArray = new System.Reflection.FieldInfo[10];
            // Type.GetField returns null when no field has this name, so renaming a backing field
            // without changing its string here leaves a null entry.
            fieldInfoArray[0] = typeof(H_INSIGNIum).GetField("cRATEBY", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[1] = typeof(H_INSIGNIum).GetField("cRATEDATE", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[2] = typeof(H_INSIGNIum).GetField("iD", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[3] = typeof(H_INSIGNIum).GetField("iDENTIFICATION", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[4] = typeof(H_INSIGNIum).GetField("iNSIGNIACMD", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[5] = typeof(H_INSIGNIum).GetField("iNSIGNIADATE", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[6] = typeof(H_INSIGNIum).GetField("iNSIGNIALEVEL", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[7] = typeof(H_INSIGNIum).GetField("iNSIGNIATYPE", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[8] = typeof(H_INSIGNIum).GetField("uPDATEBY", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            fieldInfoArray[9] = typeof(H_INSIGNIum).GetField("uPDATEDATE", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            // Null tells the registry there is no persistent base class, which fits the inherited
            // field count of 0.
            System.Type baseType = null;
            // The prototype passed here is built with the default constructor, so it has no
            // manager and flags of 0.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_INSIGNIum), fieldInfoArray, baseType, ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(new H_INSIGNIum())));
        }
        
        /// <summary>
        /// 10 + 0 gives 10 managed fields for this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (10 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Every call ends in an exception. A non-null argument that is not a LongIdentity fails at
        /// the cast with InvalidCastException, and any other argument reaches the
        /// MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObjectIdField) {
            Telerik.OpenAccess.RT.OID.LongIdentity oid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(paramObjectIdField));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier paramObjectIdFieldSupplier, object paramObjectIdField) {
        }
        
        /// <summary>
        /// Sets iD from the key of the LongIdentity. A null argument throws NullReferenceException
        /// at getKey, and another identity type fails at the cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObjectIdField) {
            Telerik.OpenAccess.RT.OID.LongIdentity oid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(paramObjectIdField));
            // Assigns the field directly rather than through the iD setter, so the manager is not
            // told about this write.
            this.iD = ((long)(oid.getKey()));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer paramObjectIdFieldConsumer, object paramObjectIdField) {
        }
        
        /// <summary>
        /// Builds the object identity from this type and the current iD. For example, iD 42 gives a
        /// LongIdentity for H_INSIGNIum with key 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_INSIGNIum), (System.Int64)iD);
        }
        
        /// <summary>
        /// Passes the string form of the key on to LongIdentity unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string paramObjectIdString) {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_INSIGNIum), paramObjectIdString);
        }
        
        /// <summary>
        /// Creates an instance bound to the given manager and identity, with each step depending on
        /// the one before.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager, object paramIdentityObject) {
            H_INSIGNIum retValue = new H_INSIGNIum();
            // The manager has to be attached first, because OpenAccessEnhancedReplaceFlags returns
            // early while no manager is set.
            retValue.OpenAccessEnhancedReplaceStateManager(paramStateManager);
            // The flags are loaded before any field access, so the accessors route correctly from
            // the start.
            retValue.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into iD, which needs paramIdentityObject to be a
            // non-null LongIdentity.
            retValue.OpenAccessEnhancedCopyKeyFieldsFromObjectId(paramIdentityObject);
            return retValue;
        }
        
        /// <summary>
        /// Same as the overload above but with no identity, so iD keeps its default of 0 until it
        /// is set later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager) {
            H_INSIGNIum retValue = new H_INSIGNIum();
            retValue.OpenAccessEnhancedReplaceStateManager(paramStateManager);
            retValue.OpenAccessEnhancedReplaceFlags();
            return retValue;
        }
    }
}
