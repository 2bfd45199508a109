/*
 * Persistent entity for Telerik OpenAccess with four values: ID, which is the key, IDENTIFICATION,
 * ID_TEAM and PROVINCE. Each public property calls a static getter or setter. That accessor goes
 * through the attached StateManager when one is present and OpenAccessEnhancedFlags allows it, and
 * otherwise reads or writes the private backing field. Values are addressed by slot numbers 0 to 3
 * plus OpenAccessEnhancedInheritedFieldCount. The accessors, the replace and provide switches, the
 * static constructor's FieldInfo array and the managed field count all use this numbering. The
 * static constructor registers the type, and the NewInstance methods build instances bound to a
 * state manager.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;

    public class SELECTION_USER : PersistenceCapable
    {
        /// <summary>
        /// Backing fields. Their slot numbers are iD 0, iDENTIFICATION 1, iDTEAM 2 and pROVINCE 3,
        /// and that order must match the static constructor and every switch statement.
        /// </summary>
        private long? pROVINCE;
        private long? iDTEAM;
        private string iDENTIFICATION;
        private long iD;
        /// <summary>
        /// Nothing in this class assigns it, so as a static readonly int it stays 0 and each slot
        /// number equals its local value 0 to 3.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager attaches one; while it is null, every
        /// accessor works on the backing fields alone. Being NonSerialized, it is not carried into
        /// a serialized copy.
        /// </summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags and otherwise 0. Getters
        /// consult the state manager only when it is greater than 0, while the setters of
        /// IDENTIFICATION, ID_TEAM and PROVINCE do so whenever it is not 0. For example, at -1 a
        /// setter goes through the state manager while the matching getter reads the field
        /// directly.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 4 in the static constructor, the number of slots this class declares.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The virtual properties only forward to the static accessors, so all state-manager
        /// routing lives in those accessors.
        /// </summary>
        public virtual long? PROVINCE
        {
            get
            {
                return OpenAccessEnhancedGetpROVINCE(this);
            }
            set
            {
                OpenAccessEnhancedSetpROVINCE(this, value);
            }
        }

        public virtual long? ID_TEAM
        {
            get
            {
                return OpenAccessEnhancedGetiDTEAM(this);
            }
            set
            {
                OpenAccessEnhancedSetiDTEAM(this, value);
            }
        }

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
        /// Key property: its value becomes the LongIdentity key in
        /// OpenAccessEnhancedNewObjectIdInstance.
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
        /// Like the other state queries that follow, returns false when no state manager is
        /// attached. A freshly constructed instance therefore reports itself as not persistent,
        /// transactional, new, dirty or deleted; otherwise the attached manager decides.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string propertyName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDirty(this, propertyName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Without a state manager the call returns at once and nothing is recorded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for an instance with no state manager, as do the two object id queries
        /// below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// Reads iD directly with no state-manager or flag check, unlike the other three getters,
        /// so this path never asks the manager to load the key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(SELECTION_USER instance)
        {
            return instance.iD;
        }

        /// <summary>
        /// With a state manager attached, whatever the flags, this passes the old and new value for
        /// slot 0 to setLongField and returns without assigning iD. Only on an instance without a
        /// manager is the field written here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(SELECTION_USER instance, long value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);

                return;
            }
            instance.iD = value;
        }

        /// <summary>
        /// With flags above 0 and a state manager attached, asks the manager whether slot 1 is
        /// loaded. If it is not, getStringField supplies the value, with the current field passed
        /// as argument. In all other cases the backing field is returned as it stands.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(SELECTION_USER instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldNo))
                    {
                        return sm.getStringField(instance, fieldNo, instance.iDENTIFICATION);
                    }
                }
            }
            return instance.iDENTIFICATION;
        }

        /// <summary>
        /// With nonzero flags and a state manager, the change goes to setStringField as old and new
        /// value and the field is left as is; otherwise the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(SELECTION_USER instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.iDENTIFICATION, value);

                    return;
                }
            }
            instance.iDENTIFICATION = value;
        }

        /// <summary>
        /// Same pattern as the IDENTIFICATION getter, for slot 2. The manager's object result is
        /// cast back to long?, so a non-null value of another boxed type would throw
        /// InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long? OpenAccessEnhancedGetiDTEAM(SELECTION_USER instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldNo))
                    {
                        return (long?)sm.getObjectField(instance, fieldNo, instance.iDTEAM);
                    }
                }
            }
            return instance.iDTEAM;
        }

        /// <summary>
        /// Slot 2 counterpart of the IDENTIFICATION setter, passing the nullable value through
        /// setObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDTEAM(SELECTION_USER instance, long? value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.iDTEAM, value);

                    return;
                }
            }
            instance.iDTEAM = value;
        }

        /// <summary>
        /// Slot 3 version of the same load check, casting the manager's result to long?.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long? OpenAccessEnhancedGetpROVINCE(SELECTION_USER instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, fieldNo))
                    {
                        return (long?)sm.getObjectField(instance, fieldNo, instance.pROVINCE);
                    }
                }
            }
            return instance.pROVINCE;
        }

        /// <summary>
        /// Slot 3 version of the routed setter; a null value is passed on like any other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVINCE(SELECTION_USER instance, long? value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.pROVINCE, value);

                    return;
                }
            }
            instance.pROVINCE = value;
        }

        /// <summary>
        /// When a manager is already attached, that manager is asked through replacingStateManager
        /// and its answer becomes the new one, so the current manager decides the hand-over. Only
        /// an instance with no manager takes sm as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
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
        /// Pulls a value from the state manager into its backing field. For example, with the
        /// inherited count at 0, fieldNo 2 fills iDTEAM through replacingObjectField. Any fieldNo
        /// outside the four slots throws MemberAccessException. A state manager must be attached,
        /// since it is called without a null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNo)
        {
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldNo);
                    break;
                case 1:
                    this.iDENTIFICATION = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 2:
                    this.iDTEAM = (long?)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
                    break;
                case 3:
                    this.pROVINCE = (long?)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
                    break;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: pushes the backing field of the given slot to
        /// the state manager. It uses the same slot mapping, throws the same exception for unknown
        /// slots and likewise needs an attached manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNo)
        {
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, fieldNo, this.iD);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, this.iDENTIFICATION);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.iDTEAM);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.pROVINCE);
                    break;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldNo)
        {
        }

        /// <summary>
        /// Lets the state manager prepare the instance before serialization; an instance without a
        /// manager is left as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Without a state manager the flags keep their value, 0 for a new instance, so the
        /// accessors keep bypassing any manager. The NewInstance methods therefore attach the
        /// manager before calling this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each slot in array order. An invalid slot
        /// throws partway, leaving earlier slots already replaced, and a null array throws before
        /// any work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNos)
        {
            for (int i = 0; i < fieldNos.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNos[i]);
            }
        }


        /// <summary>
        /// Same loop for OpenAccessEnhancedProvideField, with the same partial effect when a slot
        /// is invalid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNos)
        {
            for (int i = 0; i < fieldNos.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNos[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldNos)
        {
        }

        /// <summary>
        /// Runs once before the type is first used. The FieldInfo array names the backing fields as
        /// strings in slot order 0 to 3, so renaming a field without updating its string makes
        /// GetField return null for that entry. baseType is left null, and a new instance is
        /// created here and passed to RegisterType together with the array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SELECTION_USER()
        {
            OpenAccessEnhancedSlotCount = 4;
            FieldInfo[] fieldInfoArray = new FieldInfo[4];
            fieldInfoArray[0] = typeof(SELECTION_USER).GetField("iD", BindingFlags.Instance | BindingFlags.NonPublic);
            fieldInfoArray[1] = typeof(SELECTION_USER).GetField("iDENTIFICATION", BindingFlags.Instance | BindingFlags.NonPublic);
            fieldInfoArray[2] = typeof(SELECTION_USER).GetField("iDTEAM", BindingFlags.Instance | BindingFlags.NonPublic);
            fieldInfoArray[3] = typeof(SELECTION_USER).GetField("pROVINCE", BindingFlags.Instance | BindingFlags.NonPublic);

            Type baseType= null;

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_USER), fieldInfoArray, baseType, new SELECTION_USER());

        }

        /// <summary>
        /// The four local slots plus the inherited count, giving 4 here because the inherited count
        /// stays 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            LongIdentity identity = (LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        /// <summary>
        /// Sets iD straight from the LongIdentity key, bypassing OpenAccessEnhancedSetiD, so the
        /// state manager is not told. An oid that is null or not a LongIdentity ends in an
        /// exception.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            LongIdentity identity = (LongIdentity)oid;
            this.iD = identity.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }

        /// <summary>
        /// Builds the identity from the type and the current iD, so an instance whose key was never
        /// set gets key 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new LongIdentity(typeof(SELECTION_USER), this.iD);
        }

        /// <summary>
        /// Builds the identity from the given string instead of from iD.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string stringForm)
        {
            return new LongIdentity(typeof(SELECTION_USER), stringForm);
        }

        /// <summary>
        /// Order matters: the state manager is attached first because
        /// OpenAccessEnhancedReplaceFlags does nothing without one. The key is copied from oid
        /// last, directly into iD.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
        {
            SELECTION_USER instance = new SELECTION_USER();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but without an object id, so iD keeps its default of 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
        {
            SELECTION_USER instance = new SELECTION_USER();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
