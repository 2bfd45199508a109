/*
 * Stores one record for Telerik OpenAccess persistence: a nullable date, three start/end pairs of
 * time strings, two nullable long values PROVICE and DISTRICT, a work-time start/end pair and a
 * long key. Each public property forwards to a static get/set helper. Once a state manager is
 * attached and the flags allow it, the helper routes the read or write through that manager using
 * a fixed slot number; otherwise it uses the private field directly. The manager reads values out
 * through ProvideField and writes values in through ReplaceField, using the same slot numbering
 * that the static constructor registers with the runtime. NewInstance builds managed copies in a
 * fixed order: attach the manager, fetch the flags, then copy the key.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    /// <summary>
    /// Slot numbers 0 to 11 follow the alphabetical order of the private field names (dISTRICT=0,
    /// iD=1, pROVICE=2, sELECTIONDATE=3, tIMEENDT1..3=4..6, tIMESTARTT1..3=7..9, wORKTIMEEND=10,
    /// wORKTIMESTART=11), not the order in which the fields are declared. The accessor helpers,
    /// ReplaceField, ProvideField and the static field map all depend on this one numbering, so
    /// adding or renaming a field means updating all four together.
    /// </summary>
    public class SELECTION_TIME : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field in slot 1. The ID getter reads it with no state-manager check,
        /// NewObjectIdInstance wraps it in a LongIdentity, and CopyKeyFieldsFromObjectId writes it
        /// directly from an object id.
        /// </summary>
        private long iD;
        /// <summary>
        /// Slot 3. Because it is nullable, an absent date is held as null, and the accessors pass
        /// null through to the state manager and back without converting it.
        /// </summary>
        private System.Nullable<System.DateTime> sELECTIONDATE;
        /// <summary>
        /// The three start/end pairs are plain strings. Nothing in this class parses, orders or
        /// validates them, so an empty string, null or any other text is stored exactly as given.
        /// Start fields use slots 7 to 9 and end fields use slots 4 to 6.
        /// </summary>
        private string tIMESTARTT1;
        private string tIMEENDT1;
        private string tIMESTARTT2;
        private string tIMEENDT2;
        private string tIMESTARTT3;
        private string tIMEENDT3;
        /// <summary>
        /// Slot 2. Nullable, so null means no value is held; the accessors move it through the
        /// state manager as a boxed object field.
        /// </summary>
        private System.Nullable<long> pROVICE;
        /// <summary>
        /// Slot 0, which makes it the first entry in the static field map and the first branch in
        /// ReplaceField and ProvideField.
        /// </summary>
        private System.Nullable<long> dISTRICT;
        /// <summary>
        /// Work-time pair, also unparsed strings. The end field sits in slot 10 and the start field
        /// in slot 11, so in slot order the end comes before the start.
        /// </summary>
        private string wORKTIMESTART;
        private string wORKTIMEEND;
        
        /// <summary>
        /// Offset added to every local slot number to get the field index the runtime uses. It is
        /// never assigned in this class, so it stays 0 and local slot n is field index n. For
        /// example, TIMEEND_T1 uses 4 + 0 = 4, and OpenAccessEnhancedGetManagedFieldCount returns
        /// 12 + 0 = 12.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set only through ReplaceStateManager. While it is null, every accessor falls back to the
        /// plain field, every status query returns false or null, and MakeDirty does nothing.
        /// NonSerialized keeps it out of serialized copies, so a deserialized object starts out
        /// detached.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Assigned only from the state manager in ReplaceFlags; it is 0 until then. Getters route
        /// through the manager only when this value is above 0, and setters whenever it is not 0. A
        /// negative value therefore sends writes through the manager while reads still come from
        /// the plain field.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 12 in the static constructor, which matches the length of the registered field
        /// map.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The getter always returns the stored iD with no lazy load. The setter reports the change
        /// to the state manager whenever one is attached, whatever the flags say.
        /// </summary>
        public virtual long ID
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
        /// Both directions go through static helpers so the state manager can load the value on
        /// demand and record changes. Every property below follows the same pattern, each with its
        /// own slot number.
        /// </summary>
        public virtual System.Nullable<System.DateTime> SELECTIONDATE
        {
            get
            {
                return OpenAccessEnhancedGetsELECTIONDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetsELECTIONDATE(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 7 for both reading and writing.
        /// </summary>
        public virtual string TIMESTART_T1
        {
            get
            {
                return OpenAccessEnhancedGettIMESTARTT1(this);
            }
            set
            {
                OpenAccessEnhancedSettIMESTARTT1(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 4; both directions go through the string-field calls of the state manager.
        /// </summary>
        public virtual string TIMEEND_T1
        {
            get
            {
                return OpenAccessEnhancedGettIMEENDT1(this);
            }
            set
            {
                OpenAccessEnhancedSettIMEENDT1(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 8.
        /// </summary>
        public virtual string TIMESTART_T2
        {
            get
            {
                return OpenAccessEnhancedGettIMESTARTT2(this);
            }
            set
            {
                OpenAccessEnhancedSettIMESTARTT2(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 5.
        /// </summary>
        public virtual string TIMEEND_T2
        {
            get
            {
                return OpenAccessEnhancedGettIMEENDT2(this);
            }
            set
            {
                OpenAccessEnhancedSettIMEENDT2(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 9.
        /// </summary>
        public virtual string TIMESTART_T3
        {
            get
            {
                return OpenAccessEnhancedGettIMESTARTT3(this);
            }
            set
            {
                OpenAccessEnhancedSettIMESTARTT3(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 6.
        /// </summary>
        public virtual string TIMEEND_T3
        {
            get
            {
                return OpenAccessEnhancedGettIMEENDT3(this);
            }
            set
            {
                OpenAccessEnhancedSettIMEENDT3(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 2. Null is a legal value and is handed to the state manager unchanged.
        /// </summary>
        public virtual System.Nullable<long> PROVICE
        {
            get
            {
                return OpenAccessEnhancedGetpROVICE(this);
            }
            set
            {
                OpenAccessEnhancedSetpROVICE(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 0. Its getter and setter are the first helper pair below.
        /// </summary>
        public virtual System.Nullable<long> DISTRICT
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
        /// Uses slot 11, the last slot.
        /// </summary>
        public virtual string WORKTIMESTART
        {
            get
            {
                return OpenAccessEnhancedGetwORKTIMESTART(this);
            }
            set
            {
                OpenAccessEnhancedSetwORKTIMESTART(this, value);
            }
        }
        
        /// <summary>
        /// Uses slot 10.
        /// </summary>
        public virtual string WORKTIMEEND
        {
            get
            {
                return OpenAccessEnhancedGetwORKTIMEEND(this);
            }
            set
            {
                OpenAccessEnhancedSetwORKTIMEEND(this, value);
            }
        }
        /// <summary>
        /// Does nothing, so iD starts at 0, every other field at null, and no state manager is
        /// attached. Until the runtime attaches a manager, the object behaves as a plain in-memory
        /// value and every accessor uses its fields directly.
        /// </summary>
        public SELECTION_TIME()
        {
        }
        
        /// <summary>
        /// Returns false for any instance that never received a state manager; otherwise the
        /// manager decides.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        /// <summary>
        /// Returns false while detached; otherwise the result comes from the attached manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        /// <summary>
        /// Returns false while detached, even for a freshly constructed object that has not been
        /// handed to the runtime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// The member name is passed on unchanged, so the manager decides how it is matched. With
        /// no manager attached, every member is reported clean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string memberName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDirty(this, memberName);
        }
        
        /// <summary>
        /// Returns false while detached; only the attached manager can report a deletion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Does nothing when no state manager is attached, so marking a detached object has no
        /// lasting effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string memberName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.makeDirty(this, memberName);
        }
        
        /// <summary>
        /// Returns null for a detached object, so callers must check the result before using it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null while detached. Otherwise the id comes from the manager, not from iD or
        /// NewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        /// <summary>
        /// Returns null while detached; otherwise the manager supplies its transactional id for
        /// this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        
        /// <summary>
        /// Read path shared by every nullable and string field: use the manager only when the flags
        /// are positive, a manager exists and the field is not loaded yet. In every other case,
        /// read the private field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetdISTRICT(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                // Copied to a local so the null check and the calls that follow use the same
                // reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Local slot 0 plus the inherited offset, which is 0 in this class.
                    int fieldIndex = (0 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    // Only a field the manager reports as not yet loaded is fetched through it; a
                    // loaded field is read from dISTRICT below.
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        // The current value is passed along, and the returned object is unboxed to
                        // long?. This method does not store the result into dISTRICT.
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, fieldIndex, instance.dISTRICT)));
                    }
                }
            }
            // Reached when the object is detached, when the flags are 0 or below, or when the
            // field is already loaded.
            return instance.dISTRICT;
        }
        
        /// <summary>
        /// Write path shared by every nullable and string field. If the flags are non-zero and a
        /// manager is attached, the old and new values go to the manager and the method returns
        /// without assigning dISTRICT itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT(SELECTION_TIME instance, System.Nullable<long> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setObjectField(instance, (0 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.dISTRICT, value);
                    return;
                }
            }
            // Direct write, used when the flags are 0 or no manager is attached.
            instance.dISTRICT = value;
        }
        
        /// <summary>
        /// Skips the flag and load checks, so the key is always read from the field itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(SELECTION_TIME instance)
        {
            return instance.iD;
        }
        
        /// <summary>
        /// Unlike the other setters, this one ignores the flags. It goes through the manager with
        /// setLongField for slot 1 whenever a manager is attached, and writes iD directly only when
        /// none is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(SELECTION_TIME instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.setLongField(instance, (1 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.iD, value);
                return;
            }
            instance.iD = value;
        }
        
        /// <summary>
        /// Same read path as DISTRICT, using slot 2; the manager's result is unboxed to long?.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpROVICE(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (2 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, fieldIndex, instance.pROVICE)));
                    }
                }
            }
            return instance.pROVICE;
        }
        
        /// <summary>
        /// Same write path as DISTRICT, using slot 2; the previous pROVICE value goes to the
        /// manager alongside the new one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVICE(SELECTION_TIME instance, System.Nullable<long> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setObjectField(instance, (2 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.pROVICE, value);
                    return;
                }
            }
            instance.pROVICE = value;
        }
        
        /// <summary>
        /// Slot 3. The manager returns a boxed object, which is unboxed to DateTime?, so a null
        /// result comes back as a date with no value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsELECTIONDATE(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (3 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return ((System.Nullable<System.DateTime>)(stateManager.getObjectField(instance, fieldIndex, instance.sELECTIONDATE)));
                    }
                }
            }
            return instance.sELECTIONDATE;
        }
        
        /// <summary>
        /// Slot 3. When the manager handles the write, sELECTIONDATE itself is left unchanged by
        /// this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsELECTIONDATE(SELECTION_TIME instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setObjectField(instance, (3 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.sELECTIONDATE, value);
                    return;
                }
            }
            instance.sELECTIONDATE = value;
        }
        
        /// <summary>
        /// String fields use getStringField, which returns a string directly, so no cast is needed;
        /// the condition and fallback are the same as for the nullable fields. Slot 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMEENDT1(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (4 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.tIMEENDT1);
                    }
                }
            }
            return instance.tIMEENDT1;
        }
        
        /// <summary>
        /// Slot 4. Passes the old and new strings to setStringField when the manager is in charge.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMEENDT1(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (4 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.tIMEENDT1, value);
                    return;
                }
            }
            instance.tIMEENDT1 = value;
        }
        
        /// <summary>
        /// Slot 5; read from the manager only while the field is unloaded and the flags are
        /// positive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMEENDT2(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (5 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.tIMEENDT2);
                    }
                }
            }
            return instance.tIMEENDT2;
        }
        
        /// <summary>
        /// Slot 5; writes tIMEENDT2 directly only when detached or when the flags are 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMEENDT2(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (5 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.tIMEENDT2, value);
                    return;
                }
            }
            instance.tIMEENDT2 = value;
        }
        
        /// <summary>
        /// Slot 6, the last of the end-time strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMEENDT3(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (6 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.tIMEENDT3);
                    }
                }
            }
            return instance.tIMEENDT3;
        }
        
        /// <summary>
        /// Slot 6; same write path as the other string fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMEENDT3(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (6 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.tIMEENDT3, value);
                    return;
                }
            }
            instance.tIMEENDT3 = value;
        }
        
        /// <summary>
        /// Slot 7. The start strings come after the end strings because the slots follow the
        /// alphabetical order of the field names.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMESTARTT1(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (7 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.tIMESTARTT1);
                    }
                }
            }
            return instance.tIMESTARTT1;
        }
        
        /// <summary>
        /// Slot 7; same write path as the other string fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMESTARTT1(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (7 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.tIMESTARTT1, value);
                    return;
                }
            }
            instance.tIMESTARTT1 = value;
        }
        
        /// <summary>
        /// Slot 8; same conditional read through the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMESTARTT2(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (8 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.tIMESTARTT2);
                    }
                }
            }
            return instance.tIMESTARTT2;
        }
        
        /// <summary>
        /// Slot 8; same write path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMESTARTT2(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (8 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.tIMESTARTT2, value);
                    return;
                }
            }
            instance.tIMESTARTT2 = value;
        }
        
        /// <summary>
        /// Slot 9; same conditional read through the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMESTARTT3(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (9 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.tIMESTARTT3);
                    }
                }
            }
            return instance.tIMESTARTT3;
        }
        
        /// <summary>
        /// Slot 9; same write path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMESTARTT3(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (9 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.tIMESTARTT3, value);
                    return;
                }
            }
            instance.tIMESTARTT3 = value;
        }
        
        /// <summary>
        /// Slot 10; wORKTIMEEND comes before wORKTIMESTART in slot order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetwORKTIMEEND(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (10 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.wORKTIMEEND);
                    }
                }
            }
            return instance.wORKTIMEEND;
        }
        
        /// <summary>
        /// Slot 10; same write path as the other string fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwORKTIMEEND(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (10 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.wORKTIMEEND, value);
                    return;
                }
            }
            instance.wORKTIMEEND = value;
        }
        
        /// <summary>
        /// Slot 11, the highest slot that ReplaceField and ProvideField accept.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetwORKTIMESTART(SELECTION_TIME instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldIndex = (11 
                                + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return stateManager.getStringField(instance, fieldIndex, instance.wORKTIMESTART);
                    }
                }
            }
            return instance.wORKTIMESTART;
        }
        
        /// <summary>
        /// Slot 11; same write path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwORKTIMESTART(SELECTION_TIME instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setStringField(instance, (11 
                                    + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount), instance.wORKTIMESTART, value);
                    return;
                }
            }
            instance.wORKTIMESTART = value;
        }
        
        /// <summary>
        /// If a manager is already attached, it is asked through replacingStateManager to hand over
        /// to sm, and whatever it returns becomes the attached manager, so the result need not be
        /// sm itself. Only a detached object takes sm directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }
        
        /// <summary>
        /// The state manager calls this to push a value into one private field, writing the field
        /// directly and bypassing the accessor helpers. For example, field index 4 with offset 0
        /// gives local slot 4, so tIMEENDT1 receives replacingStringField. A manager must already
        /// be attached, because it is dereferenced without a null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // Subtracts the inherited offset, so with offset 0 the field index and the local slot
            // are the same number.
            int index = (fieldIndex - SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
            if ((index == 0))
            {
                // Nullable fields come back as boxed objects and are unboxed here; a null result
                // leaves the field empty.
                this.dISTRICT = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
            }
            else
            {
                if ((index == 1))
                {
                    // The key alone uses the long-typed call, matching setLongField in its setter.
                    this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldIndex);
                }
                else
                {
                    if ((index == 2))
                    {
                        this.pROVICE = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
                    }
                    else
                    {
                        if ((index == 3))
                        {
                            this.sELECTIONDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
                        }
                        else
                        {
                            if ((index == 4))
                            {
                                this.tIMEENDT1 = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                            }
                            else
                            {
                                if ((index == 5))
                                {
                                    this.tIMEENDT2 = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                }
                                else
                                {
                                    if ((index == 6))
                                    {
                                        this.tIMEENDT3 = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                    }
                                    else
                                    {
                                        if ((index == 7))
                                        {
                                            this.tIMESTARTT1 = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                        }
                                        else
                                        {
                                            if ((index == 8))
                                            {
                                                this.tIMESTARTT2 = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                            }
                                            else
                                            {
                                                if ((index == 9))
                                                {
                                                    this.tIMESTARTT3 = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                                }
                                                else
                                                {
                                                    if ((index == 10))
                                                    {
                                                        this.wORKTIMEEND = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                                    }
                                                    else
                                                    {
                                                        if ((index == 11))
                                                        {
                                                            this.wORKTIMESTART = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
                                                        }
                                                        else
                                                        {
                                                            // Reached by any local slot outside 0 to 11, such as
                                                            // field index 12 or -1 with no inherited fields. The
                                                            // message text is fixed and does not include the
                                                            // actual index.
                                                            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Reverse of ReplaceField: hands the current value of one field to the state manager
        /// through the provided*Field call that matches its type. It uses the same slot numbering
        /// and also needs an attached manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            int index = (fieldIndex - SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
            if ((index == 0))
            {
                // Passes the raw nullable value; a null DISTRICT is provided as null.
                this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.dISTRICT);
            }
            else
            {
                if ((index == 1))
                {
                    // The key goes out through the long-typed call, mirroring replacingLongField
                    // in ReplaceField.
                    this.OpenAccessEnhancedStateManager.providedLongField(this, fieldIndex, this.iD);
                }
                else
                {
                    if ((index == 2))
                    {
                        this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.pROVICE);
                    }
                    else
                    {
                        if ((index == 3))
                        {
                            this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.sELECTIONDATE);
                        }
                        else
                        {
                            if ((index == 4))
                            {
                                this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.tIMEENDT1);
                            }
                            else
                            {
                                if ((index == 5))
                                {
                                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.tIMEENDT2);
                                }
                                else
                                {
                                    if ((index == 6))
                                    {
                                        this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.tIMEENDT3);
                                    }
                                    else
                                    {
                                        if ((index == 7))
                                        {
                                            this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.tIMESTARTT1);
                                        }
                                        else
                                        {
                                            if ((index == 8))
                                            {
                                                this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.tIMESTARTT2);
                                            }
                                            else
                                            {
                                                if ((index == 9))
                                                {
                                                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.tIMESTARTT3);
                                                }
                                                else
                                                {
                                                    if ((index == 10))
                                                    {
                                                        this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.wORKTIMEEND);
                                                    }
                                                    else
                                                    {
                                                        if ((index == 11))
                                                        {
                                                            this.OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.wORKTIMESTART);
                                                        }
                                                        else
                                                        {
                                                            // Any slot outside 0 to 11 throws here, just as in
                                                            // ReplaceField.
                                                            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }
        
        /// <summary>
        /// Does nothing for a detached object. Otherwise the manager gets a chance to prepare this
        /// instance before serialization, since the manager field itself is not serialized.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        /// <summary>
        /// Must run after a state manager is attached. A detached object keeps its current flags, 0
        /// by default, and so keeps using its plain fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        /// <summary>
        /// Handles the indices in array order. An empty array does nothing, a null array throws, a
        /// repeated index is replaced twice, and an invalid index throws after the earlier entries
        /// have already been written.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Handles the indices in array order with the same edge cases as ReplaceFields; values
        /// already provided stay with the manager if a later index throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldNumbers)
        {
        }
        /// <summary>
        /// Runs once, before the type is first used. It fixes the slot count, builds the field map,
        /// and registers the type with the runtime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SELECTION_TIME()
        {
            // Must equal the number of fieldMap entries and the range of slots that ReplaceField
            // and ProvideField accept.
            SELECTION_TIME.OpenAccessEnhancedSlotCount = 12;
            // The array position of each FieldInfo is its slot number and must match the index
            // used by the accessors, ReplaceField and ProvideField. Renaming a private field
            // without updating its string here makes GetField return null for that slot.
            System.Reflection.FieldInfo[] fieldMap = new System.Reflection.FieldInfo[12];
            fieldMap[0] = typeof(SELECTION_TIME).GetField("dISTRICT", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[1] = typeof(SELECTION_TIME).GetField("iD", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[2] = typeof(SELECTION_TIME).GetField("pROVICE", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[3] = typeof(SELECTION_TIME).GetField("sELECTIONDATE", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[4] = typeof(SELECTION_TIME).GetField("tIMEENDT1", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[5] = typeof(SELECTION_TIME).GetField("tIMEENDT2", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[6] = typeof(SELECTION_TIME).GetField("tIMEENDT3", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[7] = typeof(SELECTION_TIME).GetField("tIMESTARTT1", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[8] = typeof(SELECTION_TIME).GetField("tIMESTARTT2", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[9] = typeof(SELECTION_TIME).GetField("tIMESTARTT3", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[10] = typeof(SELECTION_TIME).GetField("wORKTIMEEND", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            fieldMap[11] = typeof(SELECTION_TIME).GetField("wORKTIMESTART", (System.Reflection.BindingFlags.NonPublic
                            | System.Reflection.BindingFlags.Instance));
            // Passed to RegisterType as null.
            System.Type managedType = null;
            // Registers the type, its field map and a fresh detached instance with the
            // persistent-classes registry. Building that instance inside the static constructor is
            // fine here because the instance constructor is empty.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_TIME), fieldMap, managedType, new SELECTION_TIME());
        }
        
        /// <summary>
        /// With no inherited fields this is 12 + 0 = 12, one for each registered slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (12 + SELECTION_TIME.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Casts oid to LongIdentity, so any other id type fails with InvalidCastException. The
        /// method then throws MemberAccessException in every case, so no key is ever copied out
        /// through this overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity localOid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }
        
        /// <summary>
        /// Any id other than a LongIdentity fails the cast, and a null oid makes getKey throw
        /// NullReferenceException. The key is written to iD directly, bypassing
        /// OpenAccessEnhancedSetiD, so the state manager is not told about the change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity localOid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            this.iD = localOid.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }
        
        /// <summary>
        /// Wraps the current iD. A new object whose ID was never set still has 0 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_TIME), this.iD);
        }
        
        /// <summary>
        /// Builds the identity from a key string; parsing the string is left to LongIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_TIME), key);
        }
        
        /// <summary>
        /// The order matters. The manager must be attached before ReplaceFlags, which returns early
        /// while detached and would leave the flags at 0. The key is copied last, directly into iD,
        /// so the manager is not notified of the write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            SELECTION_TIME instance = new SELECTION_TIME();
            // A brand-new instance has no previous manager, so sm is taken as given.
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            // Requires a LongIdentity oid; anything else throws before the instance is returned.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }
        
        /// <summary>
        /// Same as the overload above but without an object id, so iD stays 0 until it is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            SELECTION_TIME instance = new SELECTION_TIME();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
