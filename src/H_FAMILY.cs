/*
 * Holds a persistent family record of sixteen values, namely an identification key, name and
 * address strings, the parents' names, addresses and phone numbers, and nullable create and update
 * dates with their matching by-strings, and wires it into the Telerik OpenAccess runtime. The
 * static constructor registers a sixteen-entry field table with PersistentClassesRegistry, and the
 * order of that table fixes the slot number used by every static accessor and by ReplaceField and
 * ProvideField. Each public property goes through a static get or set accessor. That accessor
 * touches the private field directly when no StateManager is attached or the flags do not call for
 * interception, and otherwise defers to the manager. A manager attaches through
 * ReplaceStateManager and then ReplaceFlags, and afterwards moves values into and out of the
 * fields by slot number.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Windows.Forms;

    /// <summary>
    /// Implements PersistenceCapable by hand-written members only. The state manager, the flags and
    /// the slot numbering below are the whole contract with the runtime, so adding or renaming a
    /// field means changing the registration table, both accessor methods, both slot switches and
    /// the managed field count together.
    /// </summary>
    public class H_FAMILY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Primary key of the record. NewObjectIdInstance wraps it in a StringIdentity and
        /// CopyKeyFieldsFromObjectId fills it back from one, and it sits in slot 7.
        /// </summary>
        private string iDENTIFICATION;
        private string nAME;
        private string lASTNAME;
        private string aDDRESS;
        private string fATHERFIRSTNAME;
        private string fATHERLASTNAME;
        private string mOTHERFIRSTNAME;
        private string mOTHERLASTNAME;
        private string fATHERADDRESS;
        /// <summary>
        /// Backing field for the MATHERADDRESS property, registered as slot 9. The spelling differs
        /// from the mother fields around it, and the reflection lookup in the static constructor
        /// uses this exact name, so a rename must change that string too.
        /// </summary>
        private string mATHERADDRESS;
        /// <summary>
        /// Nullable date, so its accessors use the object-field calls of the state manager and cast
        /// the result back, unlike the string slots.
        /// </summary>
        private System.Nullable<System.DateTime> cREATEDATE;
        private string cREATEBY;
        private System.Nullable<System.DateTime> uPDATEDATE;
        private string uPDATEBY;
        private string fATHERTEL;
        private string mOTHERTEL;
        /// <summary>
        /// Offset added to every local slot number to get the absolute index the manager sees. The
        /// static constructor never assigns it and passes a null base type, so it stays at zero and
        /// absolute indices equal the local ones, 0 to 15.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Number of slots this class declares. It is set to 16 to match the length of the field
        /// table.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Runs once per type before first use. It builds the reflection table of the sixteen
        /// private fields in slot order and registers it with the runtime together with a freshly
        /// constructed instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static H_FAMILY()
        {
            // Must equal the length of the array below and the 16 in
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 16;
            // Array position is the slot number. Entries are in ordinal order of the field names,
            // aDDRESS through uPDATEDATE, and each accessor hard-codes the same position, for
            // example nAME is 13 here and in its getter, setter, ReplaceField and ProvideField.
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[16];
            // The lookup binds non-public instance fields by exact name. A misspelled name would
            // leave a null entry in the table instead of failing here.
            fields[0] = typeof(H_FAMILY).GetField("aDDRESS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[1] = typeof(H_FAMILY).GetField("cREATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[2] = typeof(H_FAMILY).GetField("cREATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[3] = typeof(H_FAMILY).GetField("fATHERADDRESS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[4] = typeof(H_FAMILY).GetField("fATHERFIRSTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[5] = typeof(H_FAMILY).GetField("fATHERLASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[6] = typeof(H_FAMILY).GetField("fATHERTEL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The key field takes slot 7. Its getter does not consult the manager, and its setter
            // skips the flags check.
            fields[7] = typeof(H_FAMILY).GetField("iDENTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[8] = typeof(H_FAMILY).GetField("lASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[9] = typeof(H_FAMILY).GetField("mATHERADDRESS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[10] = typeof(H_FAMILY).GetField("mOTHERFIRSTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[11] = typeof(H_FAMILY).GetField("mOTHERLASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[12] = typeof(H_FAMILY).GetField("mOTHERTEL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[13] = typeof(H_FAMILY).GetField("nAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[14] = typeof(H_FAMILY).GetField("uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[15] = typeof(H_FAMILY).GetField("uPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Null base type tells the registry this class has no persistent parent, which is
            // consistent with the inherited field count staying at zero.
            System.Type baseType = null;
            // Constructing an instance here is allowed inside the static constructor. The
            // constructor is empty and does not re-enter type initialization.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_FAMILY), fields, baseType, new H_FAMILY());
        }

        /// <summary>
        /// Leaves the state manager null and the flags zero, so a new object reads and writes its
        /// fields like a plain object until the runtime attaches a manager.
        /// </summary>
        public H_FAMILY()
        {
        }

        /// <summary>
        /// Getter returns the raw key field with no state manager involvement. The setter still
        /// reports changes to an attached manager.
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

        /// <summary>
        /// Every property from here on forwards to the static accessor of its field, so the slot
        /// rules and manager checks live in those accessors and not here. The properties are
        /// virtual, so a subclass override would bypass them unless it calls base.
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

        public virtual string ADDRESS
        {
            get
            {
                return OpenAccessEnhancedGetaDDRESS(this);
            }
            set
            {
                OpenAccessEnhancedSetaDDRESS(this, value);
            }
        }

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

        public virtual string FATHERADDRESS
        {
            get
            {
                return OpenAccessEnhancedGetfATHERADDRESS(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERADDRESS(this, value);
            }
        }

        /// <summary>
        /// Public name keeps the MATHERADDRESS spelling of its backing field and maps to slot 9.
        /// </summary>
        public virtual string MATHERADDRESS
        {
            get
            {
                return OpenAccessEnhancedGetmATHERADDRESS(this);
            }
            set
            {
                OpenAccessEnhancedSetmATHERADDRESS(this, value);
            }
        }

        /// <summary>
        /// Null means no date is set. The accessors pass the value to the manager as a boxed
        /// object.
        /// </summary>
        public virtual System.Nullable<System.DateTime> CREATEDATE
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

        public virtual string CREATEBY
        {
            get
            {
                return OpenAccessEnhancedGetcREATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetcREATEBY(this, value);
            }
        }

        /// <summary>
        /// Same nullable handling as CREATEDATE, on slot 15.
        /// </summary>
        public virtual System.Nullable<System.DateTime> UPDATEDATE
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

        public virtual string FATHERTEL
        {
            get
            {
                return OpenAccessEnhancedGetfATHERTEL(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERTEL(this, value);
            }
        }

        public virtual string MOTHERTEL
        {
            get
            {
                return OpenAccessEnhancedGetmOTHERTEL(this);
            }
            set
            {
                OpenAccessEnhancedSetmOTHERTEL(this, value);
            }
        }

        /// <summary>
        /// The lifecycle queries that follow share one pattern: a detached object has no manager
        /// and answers false, and otherwise the manager decides for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }

        /// <summary>
        /// The field name goes to the manager unchanged. Without a manager the answer is false even
        /// if the field was just assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Without a manager this does nothing, so dirtiness is only tracked once the object is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must check before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// The identity comes from the manager. A detached object returns null even though
        /// NewObjectIdInstance could build one from iDENTIFICATION.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }

        /// <summary>
        /// Like GetObjectId, this returns null when detached and otherwise lets the manager supply
        /// the transactional identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// Read path used by the ADDRESS property, slot 0. The same shape repeats for each non-key
        /// field, with only the slot number and field changing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaDDRESS(H_FAMILY instance)
        {
            // Only positive flags lead to the manager. With flags zero or negative, or no manager,
            // the method falls through and returns the raw field.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // Absolute index is local slot plus the inherited offset, so here 0 + 0 = 0.
                    int enhancedFieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Once the manager reports the slot as loaded, the raw field already holds the
                    // right value and the manager is skipped.
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        // The manager receives the current field value and its return value
                        // becomes the result. Nothing here writes that result back into aDDRESS,
                        // so the field itself changes only through ReplaceField.
                        return manager.getStringField(instance, enhancedFieldIndex, instance.aDDRESS);
                    }
                }
            }
            // Reached when detached, when the flags are not positive, or when the slot is already
            // loaded.
            return instance.aDDRESS;
        }

        /// <summary>
        /// Write path for the ADDRESS property. Unlike the getter, this intercepts on any nonzero
        /// flags, positive or negative.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaDDRESS(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // Passes both the old and the new value and leaves the assignment to the
                    // manager, which can store it back through ReplaceField.
                    manager.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.aDDRESS, value);
                    // The early return keeps the field from also being assigned directly, so with
                    // a manager attached the field changes only through the manager.
                    return;
                }
            }
            // Detached or zero-flag case: plain assignment with no change tracking.
            instance.aDDRESS = value;
        }

        /// <summary>
        /// Reads CREATEBY through slot 1 with the same load check as ADDRESS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcREATEBY(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.cREATEBY);
                    }
                }
            }
            return instance.cREATEBY;
        }

        /// <summary>
        /// Writes CREATEBY through slot 1. When the flags are nonzero and a manager is attached,
        /// the manager receives both the old and the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEBY(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.cREATEBY, value);
                    return;
                }
            }
            instance.cREATEBY = value;
        }

        /// <summary>
        /// Nullable date getter for slot 2. It uses the object-field call because the manager has
        /// no dedicated nullable date path here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcREATEDATE(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        // The cast unboxes the object from the manager. A null reference becomes a
                        // Nullable with no value, and a boxed DateTime becomes a set date.
                        return ((System.Nullable<System.DateTime>)(manager.getObjectField(instance, enhancedFieldIndex, instance.cREATEDATE)));
                    }
                }
            }
            return instance.cREATEDATE;
        }

        /// <summary>
        /// Setter for slot 2. The nullable value is boxed when passed as an object, so a cleared
        /// date reaches the manager as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEDATE(H_FAMILY instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.cREATEDATE, value);
                    return;
                }
            }
            instance.cREATEDATE = value;
        }

        /// <summary>
        /// FATHERADDRESS getter on slot 3, following the same positive-flags and load-check path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERADDRESS(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.fATHERADDRESS);
                    }
                }
            }
            return instance.fATHERADDRESS;
        }

        /// <summary>
        /// FATHERADDRESS setter on slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERADDRESS(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.fATHERADDRESS, value);
                    return;
                }
            }
            instance.fATHERADDRESS = value;
        }

        /// <summary>
        /// FATHERFIRSTNAME getter on slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERFIRSTNAME(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.fATHERFIRSTNAME);
                    }
                }
            }
            return instance.fATHERFIRSTNAME;
        }

        /// <summary>
        /// FATHERFIRSTNAME setter on slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERFIRSTNAME(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.fATHERFIRSTNAME, value);
                    return;
                }
            }
            instance.fATHERFIRSTNAME = value;
        }

        /// <summary>
        /// FATHERLASTNAME getter on slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERLASTNAME(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.fATHERLASTNAME);
                    }
                }
            }
            return instance.fATHERLASTNAME;
        }

        /// <summary>
        /// FATHERLASTNAME setter on slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERLASTNAME(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.fATHERLASTNAME, value);
                    return;
                }
            }
            instance.fATHERLASTNAME = value;
        }

        /// <summary>
        /// FATHERTEL getter on slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERTEL(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.fATHERTEL);
                    }
                }
            }
            return instance.fATHERTEL;
        }

        /// <summary>
        /// FATHERTEL setter on slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERTEL(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.fATHERTEL, value);
                    return;
                }
            }
            instance.fATHERTEL = value;
        }

        /// <summary>
        /// Key getter. It never asks the manager, so the key must already be in the field, which
        /// NewInstance with an object id ensures through CopyKeyFieldsFromObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(H_FAMILY instance)
        {
            return instance.iDENTIFICATION;
        }

        /// <summary>
        /// Key setter. It has no flags check, so any attached manager receives the change
        /// regardless of the flags value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(H_FAMILY instance, string value)
        {
            // With a manager the method returns after notifying it and leaves the field untouched.
            // Otherwise the key is assigned directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                manager.setStringField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.iDENTIFICATION, value);
                return;
            }
            instance.iDENTIFICATION = value;
        }

        /// <summary>
        /// LASTNAME getter on slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlASTNAME(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.lASTNAME);
                    }
                }
            }
            return instance.lASTNAME;
        }

        /// <summary>
        /// LASTNAME setter on slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlASTNAME(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.lASTNAME, value);
                    return;
                }
            }
            instance.lASTNAME = value;
        }

        /// <summary>
        /// MATHERADDRESS getter on slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmATHERADDRESS(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.mATHERADDRESS);
                    }
                }
            }
            return instance.mATHERADDRESS;
        }

        /// <summary>
        /// MATHERADDRESS setter on slot 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmATHERADDRESS(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.mATHERADDRESS, value);
                    return;
                }
            }
            instance.mATHERADDRESS = value;
        }

        /// <summary>
        /// MOTHERFIRSTNAME getter on slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERFIRSTNAME(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.mOTHERFIRSTNAME);
                    }
                }
            }
            return instance.mOTHERFIRSTNAME;
        }

        /// <summary>
        /// MOTHERFIRSTNAME setter on slot 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERFIRSTNAME(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERFIRSTNAME, value);
                    return;
                }
            }
            instance.mOTHERFIRSTNAME = value;
        }

        /// <summary>
        /// MOTHERLASTNAME getter on slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERLASTNAME(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.mOTHERLASTNAME);
                    }
                }
            }
            return instance.mOTHERLASTNAME;
        }

        /// <summary>
        /// MOTHERLASTNAME setter on slot 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERLASTNAME(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 11 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERLASTNAME, value);
                    return;
                }
            }
            instance.mOTHERLASTNAME = value;
        }

        /// <summary>
        /// MOTHERTEL getter on slot 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERTEL(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.mOTHERTEL);
                    }
                }
            }
            return instance.mOTHERTEL;
        }

        /// <summary>
        /// MOTHERTEL setter on slot 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERTEL(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 12 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERTEL, value);
                    return;
                }
            }
            instance.mOTHERTEL = value;
        }

        /// <summary>
        /// NAME getter on slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAME(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.nAME);
                    }
                }
            }
            return instance.nAME;
        }

        /// <summary>
        /// NAME setter on slot 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAME(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 13 + OpenAccessEnhancedInheritedFieldCount, instance.nAME, value);
                    return;
                }
            }
            instance.nAME = value;
        }

        /// <summary>
        /// UPDATEBY getter on slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return manager.getStringField(instance, enhancedFieldIndex, instance.uPDATEBY);
                    }
                }
            }
            return instance.uPDATEBY;
        }

        /// <summary>
        /// UPDATEBY setter on slot 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(H_FAMILY instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setStringField(instance, 14 + OpenAccessEnhancedInheritedFieldCount, instance.uPDATEBY, value);
                    return;
                }
            }
            instance.uPDATEBY = value;
        }

        /// <summary>
        /// UPDATEDATE getter on slot 15, the last slot. It casts the object returned by the manager
        /// back to a nullable date, like CREATEDATE.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(H_FAMILY instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int enhancedFieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.isLoaded(instance, enhancedFieldIndex))
                    {
                        return ((System.Nullable<System.DateTime>)(manager.getObjectField(instance, enhancedFieldIndex, instance.uPDATEDATE)));
                    }
                }
            }
            return instance.uPDATEDATE;
        }

        /// <summary>
        /// UPDATEDATE setter on slot 15, passing boxed old and new values to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(H_FAMILY instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.setObjectField(instance, 15 + OpenAccessEnhancedInheritedFieldCount, instance.uPDATEDATE, value);
                    return;
                }
            }
            instance.uPDATEDATE = value;
        }

        /// <summary>
        /// Total slots the manager may address: 16 local slots plus the inherited offset, so 16
        /// here. Valid absolute indices are therefore 0 to 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 16 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Attaches or swaps the state manager. With none attached, the new one is stored as given.
        /// With one attached, the current manager's replacingStateManager result is stored instead
        /// of sm, so the current manager decides what replaces it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }

        /// <summary>
        /// Called by the manager to push a value into one raw field by absolute index. It assigns
        /// the private field directly, bypassing the accessors, so no change is reported back.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the offset turns the absolute index into the local slot. For example,
            // index 13 with offset 0 selects case 13 and refills nAME from replacingStringField.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.aDDRESS = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 1:
                    this.cREATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 2:
                    // Date slots use replacingObjectField and unbox the result. A null from the
                    // manager leaves the date without a value.
                    this.cREATEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 3:
                    this.fATHERADDRESS = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 4:
                    this.fATHERFIRSTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 5:
                    this.fATHERLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 6:
                    this.fATHERTEL = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 7:
                    this.iDENTIFICATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 8:
                    this.lASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 9:
                    this.mATHERADDRESS = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 10:
                    this.mOTHERFIRSTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 11:
                    this.mOTHERLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 12:
                    this.mOTHERTEL = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 13:
                    this.nAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 14:
                    this.uPDATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 15:
                    this.uPDATEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                default:
                    // Any index outside 0 to 15 after the subtraction ends here. The message text
                    // is fixed and does not report the actual index.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of ReplaceField: hands the current raw value of one slot to the manager. It
        /// reads the fields directly rather than through the getters, so providing a slot never
        /// triggers a manager read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.aDDRESS);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.cREATEBY);
                    break;
                case 2:
                    // Date slots go out as boxed objects, with an unset date as null.
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cREATEDATE);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERADDRESS);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERFIRSTNAME);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERLASTNAME);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.fATHERTEL);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATION);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.lASTNAME);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.mATHERADDRESS);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERFIRSTNAME);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERLASTNAME);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.mOTHERTEL);
                    break;
                case 13:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAME);
                    break;
                case 14:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.uPDATEBY);
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uPDATEDATE);
                    break;
                default:
                    // Out-of-range slots throw MemberAccessException, mirroring ReplaceField, so
                    // both switches must list the same sixteen cases in the same order.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Takes no action for any index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Lets the manager prepare this object before serialization. A detached object skips this
        /// because it has nothing to prepare.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Refreshes the cached flags from the manager. With no manager the old value stays, which
        /// is zero for a new instance. It must run after the manager is attached, or it does
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Applies ReplaceField to each index in array order. An empty array does nothing, a null
        /// array throws on the Length access, and an invalid index throws partway through, leaving
        /// earlier slots already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices)
        {
            for (int i = 0; i < fieldIndices.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldIndices[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in order, with the same empty, null and invalid-index
        /// behaviour as ReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices)
        {
            for (int i = 0; i < fieldIndices.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldIndices[i]);
            }
        }

        /// <summary>
        /// Ignores the source and the indices and copies nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object source, int[] fieldIndices)
        {
        }

        /// <summary>
        /// Casts the id to StringIdentity, which throws InvalidCastException for any other type and
        /// passes null through. Every call then ends in MemberAccessException, so key fields cannot
        /// be pushed into an id through this overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.StringIdentity oidC = (Telerik.OpenAccess.RT.OID.StringIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Fills the key from a StringIdentity by assigning the field directly, so no manager is
        /// told. A null oid fails at getKey and an id of another type fails at the cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.StringIdentity oidC = (Telerik.OpenAccess.RT.OID.StringIdentity)oid;
            this.iDENTIFICATION = oidC.getKey();
        }

        /// <summary>
        /// This overload takes no action with either argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        /// <summary>
        /// This overload also takes no action.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
        {
        }

        /// <summary>
        /// Builds an identity from this type and the current raw key. A null key is passed through
        /// as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(H_FAMILY), this.iDENTIFICATION);
        }

        /// <summary>
        /// Builds an identity for this type from the given string without touching any instance
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string id)
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(H_FAMILY), id);
        }

        /// <summary>
        /// Factory for an object with a known identity. The order matters: the manager must be
        /// attached before ReplaceFlags, which returns early when none is attached, and the key is
        /// copied last straight into iDENTIFICATION.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            H_FAMILY inst = new H_FAMILY();
            inst.OpenAccessEnhancedReplaceStateManager(sm);
            inst.OpenAccessEnhancedReplaceFlags();
            inst.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return inst;
        }

        /// <summary>
        /// Same as the overload above without an identity. The key stays null until it is set
        /// later, through the setter or through a ReplaceField call for slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            H_FAMILY inst = new H_FAMILY();
            inst.OpenAccessEnhancedReplaceStateManager(sm);
            inst.OpenAccessEnhancedReplaceFlags();
            return inst;
        }
    }
}
