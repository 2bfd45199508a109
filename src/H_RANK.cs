/*
 * Maps a record of ten persisted values (strings, nullable dates and a long key) onto the Telerik
 * OpenAccess persistence-capable contract. Each public property forwards to a static Get/Set
 * helper. Once a state manager is attached and the flags allow it, that helper hands the read or
 * write to the manager under a fixed slot number; otherwise it uses the private backing field. The
 * static constructor registers the ten backing fields with the OpenAccess runtime in slot order.
 * The runtime then pushes values in through OpenAccessEnhancedReplaceField and pulls them out
 * through OpenAccessEnhancedProvideField, using the same numbers.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    
    /// <summary>
    /// Entity whose slot layout is 0 cRATEBY, 1 cRATEEDATE, 2 iD, 3 iDENTIFICATION, 4 rANK, 5
    /// rANKCMD, 6 rANKEND, 7 rANKSTART, 8 uPDATEBY, 9 uPDATEDATE, ordered by backing-field name.
    /// The static constructor's array, every Get/Set offset and both slot switches must keep this
    /// same numbering, or reads and writes land on the wrong field.
    /// </summary>
    public class H_RANK : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Designer generated code
    
        /// <summary>
        /// Backing fields hold the in-memory values. The static constructor finds them by these
        /// exact names through reflection, so renaming one without changing its GetField string
        /// leaves a null entry in the registered array.
        /// </summary>
        private string iDENTIFICATION;
        private string rANK;
        private Nullable<System.DateTime> rANKSTART;
        private Nullable<System.DateTime> rANKEND;
        private string rANKCMD;
        private Nullable<System.DateTime> cRATEEDATE;
        private string cRATEBY;
        private Nullable<System.DateTime> uPDATEDATE;
        private string uPDATEBY;
        /// <summary>
        /// Key value, slot 2; it is what gets wrapped into and read out of a LongIdentity object
        /// id.
        /// </summary>
        private long iD;
    
        #region Persistent Property Master
    
        /// <summary>
        /// Each public property is virtual and does no work itself: reads and writes go through the
        /// static helper for its backing field, so the state-manager checks apply whichever way the
        /// value is reached.
        /// </summary>
        public virtual string IDENTIFICATION
        {
            get
            {
                return OpenAccessEnhancedGetiDENTIFICATION(this);
            }
            set
            {
                OpenAccessEnhancedSetiDENTIFICATION(this, value);
            }
        }
    
        public virtual string RANK
        {
            get
            {
                return OpenAccessEnhancedGetrANK(this);
            }
            set
            {
                OpenAccessEnhancedSetrANK(this, value);
            }
        }
    
        public virtual Nullable<System.DateTime> RANKSTART
        {
            get
            {
                return OpenAccessEnhancedGetrANKSTART(this);
            }
            set
            {
                OpenAccessEnhancedSetrANKSTART(this, value);
            }
        }
    
        public virtual Nullable<System.DateTime> RANKEND
        {
            get
            {
                return OpenAccessEnhancedGetrANKEND(this);
            }
            set
            {
                OpenAccessEnhancedSetrANKEND(this, value);
            }
        }
    
        public virtual string RANKCMD
        {
            get
            {
                return OpenAccessEnhancedGetrANKCMD(this);
            }
            set
            {
                OpenAccessEnhancedSetrANKCMD(this, value);
            }
        }
    
        public virtual Nullable<System.DateTime> CRATEEDATE
        {
            get
            {
                return OpenAccessEnhancedGetcRATEEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetcRATEEDATE(this, value);
            }
        }
    
        public virtual string CRATEBY
        {
            get
            {
                return OpenAccessEnhancedGetcRATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetcRATEBY(this, value);
            }
        }
    
        public virtual Nullable<System.DateTime> UPDATEDATE
        {
            get
            {
                return OpenAccessEnhancedGetuPDATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetuPDATEDATE(this, value);
            }
        }
    
        public virtual string UPDATEBY
        {
            get
            {
                return OpenAccessEnhancedGetuPDATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetuPDATEBY(this, value);
            }
        }
    
        /// <summary>
        /// Its getter path never consults the state manager, while its setter path goes to the
        /// manager whenever one is attached.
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
        #endregion
    
        #region OpenAccess Inherited Datamembers
    
        /// <summary>
        /// Excluded from serialization, so a serialized copy comes back with no manager and acts as
        /// a detached in-memory object until OpenAccessEnhancedReplaceStateManager attaches one.
        /// </summary>
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags and 0 on a new object. At 0, every helper
        /// except OpenAccessEnhancedSetiD works on the backing fields directly. A negative value
        /// makes the getters read the field while the setters still go to the manager.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
    
        #endregion
    
        #region OpenAccess Get/Set Primitives
        /// <summary>
        /// Reads slot 0. Only with positive flags and an attached manager does it ask isLoaded; for
        /// an unloaded slot it returns whatever getStringField yields, passing the current field
        /// value along. In every other case it returns the backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcRATEBY(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                // The offset is 0, so the absolute slot is 0 + 0 = 0, matching fields[0] in the
                // static constructor.
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 0;
                // A loaded slot falls through and returns the backing field as it stands.
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return instance.OpenAccessEnhancedStateManager.getStringField(instance, slotnumber, instance.cRATEBY);
            }
            return instance.cRATEBY;
        }
    
        /// <summary>
        /// Writes slot 0. With nonzero flags and an attached manager, setStringField gets the old
        /// and new values and the method returns without assigning the backing field itself;
        /// otherwise the field is assigned directly, as on a new object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEBY(H_RANK instance, string cRATEBY)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.cRATEBY, cRATEBY);
                return;
            }
            instance.cRATEBY = cRATEBY;
        }
    
        /// <summary>
        /// Same lazy-read pattern for slot 1, but dates go through getObjectField. The returned
        /// object is unboxed into a nullable DateTime, so a null result becomes a DateTime? with no
        /// value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGetcRATEEDATE(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 1;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return (System.Nullable<System.DateTime>)instance.OpenAccessEnhancedStateManager.getObjectField(instance, slotnumber, instance.cRATEEDATE);
            }
            return instance.cRATEEDATE;
        }
    
        /// <summary>
        /// Slot 1 counterpart of the string setter; setObjectField carries the nullable date boxed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEEDATE(H_RANK instance, Nullable<System.DateTime> cRATEEDATE)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.cRATEEDATE, cRATEEDATE);
                return;
            }
            instance.cRATEEDATE = cRATEEDATE;
        }
    
        /// <summary>
        /// Returns the backing field with no loaded check or manager call, so the key read is the
        /// in-memory value set directly, by OpenAccessEnhancedCopyKeyFieldsFromObjectId or by
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(H_RANK instance)
        {
            return instance.iD;
        }
    
        /// <summary>
        /// Slot 2: the write goes to setLongField whenever a manager is attached, whatever the
        /// flags; only a detached object assigns iD directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(H_RANK instance, long iD)
        {
            if (instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setLongField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.iD, iD);
                return;
            }
            instance.iD = iD;
        }
    
        /// <summary>
        /// Slot 0 + 3 = 3; same lazy-read rule as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 3;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return instance.OpenAccessEnhancedStateManager.getStringField(instance, slotnumber, instance.iDENTIFICATION);
            }
            return instance.iDENTIFICATION;
        }
    
        /// <summary>
        /// Slot 3 setter with the same hand-off rule as slot 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(H_RANK instance, string iDENTIFICATION)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 3, instance.iDENTIFICATION, iDENTIFICATION);
                return;
            }
            instance.iDENTIFICATION = iDENTIFICATION;
        }
    
        /// <summary>
        /// Slot 4 getter, string lazy-read pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrANK(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 4;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return instance.OpenAccessEnhancedStateManager.getStringField(instance, slotnumber, instance.rANK);
            }
            return instance.rANK;
        }
    
        /// <summary>
        /// Slot 4 setter, string hand-off pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANK(H_RANK instance, string rANK)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 4, instance.rANK, rANK);
                return;
            }
            instance.rANK = rANK;
        }
    
        /// <summary>
        /// Slot 5 getter, string lazy-read pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrANKCMD(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 5;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return instance.OpenAccessEnhancedStateManager.getStringField(instance, slotnumber, instance.rANKCMD);
            }
            return instance.rANKCMD;
        }
    
        /// <summary>
        /// Slot 5 setter, string hand-off pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANKCMD(H_RANK instance, string rANKCMD)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 5, instance.rANKCMD, rANKCMD);
                return;
            }
            instance.rANKCMD = rANKCMD;
        }
    
        /// <summary>
        /// Slot 6 getter; the date is unboxed from getObjectField like slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGetrANKEND(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 6;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return (System.Nullable<System.DateTime>)instance.OpenAccessEnhancedStateManager.getObjectField(instance, slotnumber, instance.rANKEND);
            }
            return instance.rANKEND;
        }
    
        /// <summary>
        /// Slot 6 setter through setObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANKEND(H_RANK instance, Nullable<System.DateTime> rANKEND)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 6, instance.rANKEND, rANKEND);
                return;
            }
            instance.rANKEND = rANKEND;
        }
    
        /// <summary>
        /// Slot 7 getter; date unboxed as in slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGetrANKSTART(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 7;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return (System.Nullable<System.DateTime>)instance.OpenAccessEnhancedStateManager.getObjectField(instance, slotnumber, instance.rANKSTART);
            }
            return instance.rANKSTART;
        }
    
        /// <summary>
        /// Slot 7 setter through setObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANKSTART(H_RANK instance, Nullable<System.DateTime> rANKSTART)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 7, instance.rANKSTART, rANKSTART);
                return;
            }
            instance.rANKSTART = rANKSTART;
        }
    
        /// <summary>
        /// Slot 8 getter, string lazy-read pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 8;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return instance.OpenAccessEnhancedStateManager.getStringField(instance, slotnumber, instance.uPDATEBY);
            }
            return instance.uPDATEBY;
        }
    
        /// <summary>
        /// Slot 8 setter, string hand-off pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(H_RANK instance, string uPDATEBY)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 8, instance.uPDATEBY, uPDATEBY);
                return;
            }
            instance.uPDATEBY = uPDATEBY;
        }
    
        /// <summary>
        /// Slot 9, the last slot; date unboxed as in slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(H_RANK instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                int slotnumber = OpenAccessEnhancedInheritedFieldCount + 9;
                if(!instance.OpenAccessEnhancedStateManager.isLoaded(instance, slotnumber))
                    return (System.Nullable<System.DateTime>)instance.OpenAccessEnhancedStateManager.getObjectField(instance, slotnumber, instance.uPDATEDATE);
            }
            return instance.uPDATEDATE;
        }
    
        /// <summary>
        /// Slot 9 setter through setObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(H_RANK instance, Nullable<System.DateTime> uPDATEDATE)
        {
            if (instance.OpenAccessEnhancedFlags != 0 && instance.OpenAccessEnhancedStateManager != null)
            {
                instance.OpenAccessEnhancedStateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 9, instance.uPDATEDATE, uPDATEDATE);
                return;
            }
            instance.uPDATEDATE = uPDATEDATE;
        }
    
        #endregion
    
        #region OpenAccess Static Constructor
    
        /// <summary>
        /// Offset added to every local slot number. It has no initializer and no assignment in this
        /// class, so as a static readonly int it holds 0. Local slot n is therefore absolute slot
        /// n; for example rANKCMD is 0 + 5 = 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
        /// <summary>
        /// Runs once before the type is first used. It fixes the slot count at 10, collects the ten
        /// private instance fields by name in slot order, and registers them with
        /// PersistentClassesRegistry together with a prototype instance. Calling new H_RANK() in
        /// here does not rerun this constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static H_RANK()
        {
            // Must equal the array length and the number of cases in
            // OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField;
            // OpenAccessEnhancedGetManagedFieldCount reports it.
            OpenAccessEnhancedSlotCount = 10;
            FieldInfo[] fields = new FieldInfo[OpenAccessEnhancedSlotCount];
            // Array index is the slot number. NonPublic | Instance is required because the backing
            // fields are private instance fields.
            fields[0] = typeof(H_RANK).GetField("cRATEBY", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[1] = typeof(H_RANK).GetField("cRATEEDATE", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[2] = typeof(H_RANK).GetField("iD", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[3] = typeof(H_RANK).GetField("iDENTIFICATION", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[4] = typeof(H_RANK).GetField("rANK", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[5] = typeof(H_RANK).GetField("rANKCMD", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[6] = typeof(H_RANK).GetField("rANKEND", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[7] = typeof(H_RANK).GetField("rANKSTART", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[8] = typeof(H_RANK).GetField("uPDATEBY", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[9] = typeof(H_RANK).GetField("uPDATEDATE", BindingFlags.NonPublic | BindingFlags.Instance);
            // No persistent base type is registered, which matches the inherited offset of 0 used
            // for every slot.
            Type baseType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_RANK), fields, baseType, new H_RANK());
        }
        #endregion
    
        #region OpenAccess Overridable and Static Methods
        /// <summary>
        /// Returns false when no manager is attached, so a newly constructed or deserialized object
        /// reports itself as not persistent; otherwise the manager answers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
    
        /// <summary>
        /// False when detached; otherwise the manager's isTransactional decides.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
    
        /// <summary>
        /// False when detached, even for an object just created in memory.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isNew(this);
        }
    
        /// <summary>
        /// fieldname is passed through unchanged. With no manager the result is false for any name,
        /// including one that is not a field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldname)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isDirty(this, fieldname);
        }
    
        /// <summary>
        /// False when detached; otherwise the manager's isDeleted decides.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
    
        /// <summary>
        /// Silently does nothing without a manager, so marking a detached object dirty leaves no
        /// record.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldname)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.makeDirty(this, fieldname);
        }
    
        /// <summary>
        /// Returns null rather than throwing when detached, so callers must handle null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
    
        /// <summary>
        /// Null when detached; otherwise the manager's id for this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
    
        /// <summary>
        /// Null when detached; otherwise the manager's transactional id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
    
        /// <summary>
        /// With no manager yet, sm is stored as given. With one attached, the current manager is
        /// asked through replacingStateManager, and its return value becomes the manager, so the
        /// old manager, not the caller, determines what is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                OpenAccessEnhancedStateManager = sm;
        }
    
        /// <summary>
        /// Pulls one value from the manager into a backing field. The absolute index minus the
        /// offset 0 picks the case, so index 4 loads rANK from replacingStringField. Fields are
        /// assigned directly, not through the setters, so nothing is written back to the manager.
        /// Any index outside 0–9 throws MemberAccessException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    cRATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 1:
                    // Date slots come back as object and are unboxed: a null object yields a
                    // DateTime? with no value, and a boxed value of another type throws
                    // InvalidCastException.
                    cRATEEDATE = (Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 2:
                    // The key uses the long-typed call, matching setLongField in its setter.
                    iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case 3:
                    iDENTIFICATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 4:
                    rANK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 5:
                    rANKCMD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 6:
                    rANKEND = (Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 7:
                    rANKSTART = (Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 8:
                    uPDATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 9:
                    uPDATEDATE = (Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
    
        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: it hands the backing-field value for one
        /// absolute slot to the provided*Field call of the matching type. For example, index 9
        /// passes uPDATEDATE boxed to providedObjectField. It reads the fields directly, so no
        /// loaded check happens here, and indexes outside 0–9 throw.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, cRATEBY);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, cRATEEDATE);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, iDENTIFICATION);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, rANK);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, rANKCMD);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, rANKEND);
                    return;
                case 7:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, rANKSTART);
                    return;
                case 8:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, uPDATEBY);
                    return;
                case 9:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, uPDATEDATE);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
    
        /// <summary>
        /// Total slots known to the runtime: 10 + 0 = 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }
    
        /// <summary>
        /// Lets an attached manager act on the object through preSerialize; does nothing when
        /// detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }
    
        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags. Without a manager the flags
        /// keep their current value, so this must be called after the manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            var id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }
    
        /// <summary>
        /// Sets the key from a LongIdentity id; an oid of any other type fails the cast with
        /// InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            var id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            // Assigns the field directly, bypassing OpenAccessEnhancedSetiD, so no manager is told
            // of this write.
            iD = id.getKey();
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }
    
        /// <summary>
        /// Builds an id from the current in-memory key: iD 42 gives a LongIdentity for H_RANK with
        /// key 42. It reads iD directly, so the id holds whatever was last set or loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_RANK), iD);
        }
    
        /// <summary>
        /// Passes the string straight to LongIdentity, where parsing and any failure on a malformed
        /// or null string happen.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string keystring)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_RANK), keystring);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] paramArrayOfInt)
        {
        }
    
        /// <summary>
        /// Replaces the listed absolute slots in array order. An empty array does nothing and a
        /// null array throws NullReferenceException. A bad index throws after earlier slots in the
        /// array have already been replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices)
        {
            for (int count = 0; count < fieldIndices.Length; count++)
            {
                OpenAccessEnhancedReplaceField(fieldIndices[count]);
            }
        }
    
        /// <summary>
        /// Provides the listed slots in array order; the empty, null and bad-index cases behave as
        /// in OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices)
        {
            for (int count = 0; count < fieldIndices.Length; count++)
            {
                OpenAccessEnhancedProvideField(fieldIndices[count]);
            }
        }
    
        /// <summary>
        /// Creates a managed object for an existing id. The manager must be attached first because
        /// OpenAccessEnhancedReplaceFlags does nothing without one. Flags and key are both set
        /// before the object is returned, so its first property access already sees the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
        {
            // The instance constructor sets nothing, so flags start at 0 and iD at 0 until the
            // next steps run.
            var pc = new H_RANK();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            // Copies the key from oid into iD; oid must be a LongIdentity or the cast inside
            // throws.
            pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return pc;
        }
    
        /// <summary>
        /// Same sequence as the overload above minus the key copy, so iD stays 0 until the manager
        /// or a caller sets it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var pc = new H_RANK();
            // Attach before reading flags, for the same reason as in the oid overload.
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }
        /// <summary>
        /// Assigned 10 by the static constructor and declared without an initializer; the runtime
        /// runs that constructor before any static member is used, so readers always see 10.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
    #endregion
    }
}
