/*
 * Maps one persistent record (a long key and three string columns) onto plain fields, and routes
 * property reads and writes through an OpenAccess state manager once one is attached. Each public
 * property calls a static get/set helper. The helper either touches the backing field directly or
 * asks the state manager, using a slot number (0 description, 1 key, 2 and 3 the two time strings)
 * plus the inherited field count. The state manager pushes and pulls values through ReplaceField
 * and ProvideField, which switch on the same slot numbers, and the static constructor registers
 * the fields in that same order. NewInstance builds objects for the runtime by attaching a
 * manager, reading its flags, then copying the key out of a LongIdentity.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using A = Telerik.OpenAccess;
using OA = Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Outside the runtime callbacks below, field values are meant to be read and written through
    /// the properties, so the state manager can load unloaded values and see every change.
    /// </summary>
    public class SELECTION_MODULATE: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field, slot 1. Its getter never consults the state manager, and
        /// CopyKeyFieldsFromObjectId writes it directly.
        /// </summary>
        long iD;

        /// <summary>
        /// Slot 0; loaded on demand by OpenAccessEnhancedGetdESCRIPTION when the state manager
        /// reports it unloaded.
        /// </summary>
        string dESCRIPTION;

        /// <summary>
        /// Slot 2; same load-on-read and tracked-write handling as dESCRIPTION.
        /// </summary>
        string tIMEAGREEIN;

        /// <summary>
        /// Slot 3; same load-on-read and tracked-write handling as dESCRIPTION.
        /// </summary>
        string tIMENOAGREEIN;

        /// <summary>
        /// Reads return the raw field even on an attached, unloaded instance. Writes go through the
        /// state manager whenever one is attached, whatever the flags hold.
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
        /// The three string properties share one pattern: the getter may trigger a load from the
        /// state manager, and the setter lets it record the old and new value.
        /// </summary>
        public virtual string DESCRIPTION
        {
            get
            {
                return OpenAccessEnhancedGetdESCRIPTION(this);
            }
            set
            {
                OpenAccessEnhancedSetdESCRIPTION(this, value);
            }
        }

        public virtual string TIME_AGREEIN
        {
            get
            {
                return OpenAccessEnhancedGettIMEAGREEIN(this);
            }
            set
            {
                OpenAccessEnhancedSettIMEAGREEIN(this, value);
            }
        }

        public virtual string TIME_NOAGREEIN
        {
            get
            {
                return OpenAccessEnhancedGettIMENOAGREEIN(this);
            }
            set
            {
                OpenAccessEnhancedSettIMENOAGREEIN(this, value);
            }
        }

        /// <summary>
        /// Each state query in this group returns false, or null for the id and manager lookups,
        /// when no state manager is attached. A freshly constructed transient instance therefore
        /// reports not persistent, not transactional, not new, not dirty and not deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        /// <summary>
        /// fieldNameHash is passed to the state manager unchanged; nothing here checks or
        /// interprets it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(String fieldNameHash)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, fieldNameHash);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached instance, so marking a field dirty before attachment has no
        /// lasting effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(String fieldNameHash)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, fieldNameHash);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Stays null until a state manager is attached, even though iD may already hold a value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        /// <summary>
        /// Parameterless constructor used both by the static constructor's registration and by both
        /// NewInstance overloads.
        /// </summary>
        public SELECTION_MODULATE()
        {
        }

        /// <summary>
        /// Never assigned in this class, so it keeps the default 0, and every global slot number
        /// equals the local index 0 to 3.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Not serialized, so a deserialized copy starts detached, and all state queries return
        /// false or null.
        /// </summary>
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters consult the
        /// manager only when it is above zero; setters route through it when it is nonzero, so a
        /// negative value sends writes but not reads to the manager.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 4, the number of slots this class manages, in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Returns the manager's value only when flags are positive, a manager is attached and slot
        /// 0 is not yet loaded. In every other case it returns the field as it stands, for example
        /// a detached instance with flags 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdESCRIPTION(SELECTION_MODULATE instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Global slot number; with an inherited count of 0 this is simply 0.
                    int index = 0 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                    {
                        return sm.getStringField(instance, index, instance.dESCRIPTION);
                    }
                }
            }
            return instance.dESCRIPTION;
        }

        /// <summary>
        /// With a manager and nonzero flags, the manager receives both the current and the new
        /// value, so it can track the change and decide how the field is stored. Otherwise, the
        /// field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdESCRIPTION(SELECTION_MODULATE instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(instance, 0 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount, instance.dESCRIPTION, value);
                }
                else
                {
                    instance.dESCRIPTION = value;
                }
            }
            else
            {
                instance.dESCRIPTION = value;
            }
        }

        /// <summary>
        /// Bypasses the state manager entirely, unlike the string getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(SELECTION_MODULATE instance)
        {
            return instance.iD;
        }

        /// <summary>
        /// Ignores the flags: any attached manager receives the write for slot 1, old value first,
        /// then the new one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(SELECTION_MODULATE instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setLongField(instance, 1 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
            }
            else
            {
                instance.iD = value;
            }
        }

        /// <summary>
        /// Same load-on-read logic as the description getter, using slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMEAGREEIN(SELECTION_MODULATE instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 2 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                    {
                        return sm.getStringField(instance, index, instance.tIMEAGREEIN);
                    }
                }
            }
            return instance.tIMEAGREEIN;
        }

        /// <summary>
        /// Same tracked-write logic as the description setter, using slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMEAGREEIN(SELECTION_MODULATE instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(instance, 2 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount, instance.tIMEAGREEIN, value);
                }
                else
                {
                    instance.tIMEAGREEIN = value;
                }
            }
            else
            {
                instance.tIMEAGREEIN = value;
            }
        }

        /// <summary>
        /// Same load-on-read logic as the description getter, using slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMENOAGREEIN(SELECTION_MODULATE instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 3 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                    {
                        return sm.getStringField(instance, index, instance.tIMENOAGREEIN);
                    }
                }
            }
            return instance.tIMENOAGREEIN;
        }

        /// <summary>
        /// Same tracked-write logic as the description setter, using slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMENOAGREEIN(SELECTION_MODULATE instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(instance, 3 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount, instance.tIMENOAGREEIN, value);
                }
                else
                {
                    instance.tIMENOAGREEIN = value;
                }
            }
            else
            {
                instance.tIMENOAGREEIN = value;
            }
        }

        /// <summary>
        /// When a manager is already attached, that manager decides what replaces it through
        /// replacingStateManager. Only a detached instance takes sm directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                OpenAccessEnhancedStateManager = sm;
            }
        }

        /// <summary>
        /// The state manager pushes a value into one field by global slot number. The inherited
        /// count is subtracted first: with count 0, index 2 writes tIMEAGREEIN from
        /// replacingStringField. Any slot outside 0 to 3 throws MemberAccessException, and no field
        /// is changed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    dESCRIPTION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 1:
                    iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case 2:
                    tIMEAGREEIN = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 3:
                    tIMENOAGREEIN = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
            }
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Mirror of ReplaceField: hands the current value of the chosen slot to the state manager.
        /// With count 0, index 1 provides iD through providedLongField. Any slot outside 0 to 3
        /// throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, dESCRIPTION);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, tIMEAGREEIN);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, tIMENOAGREEIN);
                    return;
            }
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// No-op when detached; otherwise lets the state manager prepare the instance before
        /// serialization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Must run after a manager is attached, because the flags come from it. When detached, the
        /// flags keep their previous value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Applies the slots in array order. An invalid index throws after the earlier entries have
        /// already been replaced, and an empty array changes nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices)
        {
            for (int i = 0; i < fieldIndices.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldIndices[i]);
            }
        }

        /// <summary>
        /// Provides the slots in array order; an invalid index throws after the earlier entries
        /// have been provided.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices)
        {
            for (int i = 0; i < fieldIndices.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldIndices[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] fieldIndices)
        {
        }

        /// <summary>
        /// The FieldInfo array order must match the slot numbers used in every switch and helper:
        /// index 0 is dESCRIPTION, 1 is iD, 2 and 3 are the time strings. A null base type
        /// registers the class with no persistent base, and a new instance is passed along with the
        /// fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SELECTION_MODULATE()
        {
            OpenAccessEnhancedSlotCount = 4;
            System.Reflection.FieldInfo[] dEDFields = new System.Reflection.FieldInfo[4];
            dEDFields[0] =
            typeof(SELECTION_MODULATE).GetField("dESCRIPTION", BindingFlags.NonPublic | BindingFlags.Instance);
            dEDFields[1] =
            typeof(SELECTION_MODULATE).GetField("iD", BindingFlags.NonPublic | BindingFlags.Instance);
            dEDFields[2] =
            typeof(SELECTION_MODULATE).GetField("tIMEAGREEIN", BindingFlags.NonPublic | BindingFlags.Instance);
            dEDFields[3] =
            typeof(SELECTION_MODULATE).GetField("tIMENOAGREEIN", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Type baseType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_MODULATE), dEDFields, baseType, new SELECTION_MODULATE());
        }

        /// <summary>
        /// Own four slots plus the inherited count, so 4 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + SELECTION_MODULATE.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// The cast fails with InvalidCastException if oid is not a LongIdentity; otherwise the
        /// method throws MemberAccessException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity myoid = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
        {
        }

        /// <summary>
        /// Expects a LongIdentity: any other type throws InvalidCastException. The key is written
        /// straight into iD without going through the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity myoid = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;            

            this.iD = (long)myoid.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
        {
        }

        /// <summary>
        /// Builds the id from the current key, so an instance with iD 42 yields a LongIdentity for
        /// this type with key 42.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_MODULATE), this.iD);
        }

        /// <summary>
        /// Builds the id from a string form of the key, leaving its parsing to LongIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string s)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_MODULATE), s);
        }

        /// <summary>
        /// Order matters: the manager must be attached before ReplaceFlags, which reads flags from
        /// it. The key is then copied from oid, which must be a LongIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            SELECTION_MODULATE tmp = new SELECTION_MODULATE();
            tmp.OpenAccessEnhancedReplaceStateManager(sm);
            tmp.OpenAccessEnhancedReplaceFlags();
            tmp.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return tmp;
        }

        /// <summary>
        /// Same as the overload above but leaves iD at its default 0, since no object id is given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            SELECTION_MODULATE tmp = new SELECTION_MODULATE();
            tmp.OpenAccessEnhancedReplaceStateManager(sm);
            tmp.OpenAccessEnhancedReplaceFlags();
            return tmp;
        }
    }
}
