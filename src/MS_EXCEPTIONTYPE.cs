/*
 * Persistent entity for Telerik OpenAccess that holds two string members: an exception type ID,
 * which serves as the object's string identity key, and an exception description. The public
 * properties go through static get and set helpers. When a StateManager is attached, those helpers
 * hand reads and writes to it; otherwise they use the private fields directly. The state manager
 * moves data in and out by absolute field number through the provide and replace methods. The
 * description is slot 0 and the ID is slot 1, after the inherited offset, matching the FieldInfo
 * order registered in the static constructor. NewInstance builds managed instances, attaching the
 * manager before pulling its flags.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.SPI.dataobjects;

    public class MS_EXCEPTIONTYPE : PersistenceCapable
    {
        /// <summary>
        /// Key value; NewObjectIdInstance wraps it in a StringIdentity and
        /// CopyKeyFieldsFromObjectId fills it from one.
        /// </summary>
        private string eXCEPTIONTYPEID;
        private string eXCEPTIONDESCRIPTION;
        /// <summary>
        /// Offset added to local slot numbers; nothing in this class assigns it, so it stays 0 and
        /// the two fields have absolute numbers 0 and 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 2 in the static constructor, one slot per managed field.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Two own fields plus the inherited offset, so 2 while the offset is 0.
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object toObject, int[] fieldNumbers)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oidObject)
        {
            // Only StringIdentity keys are accepted; any other id object makes this cast throw
            // InvalidCastException.
            StringIdentity identity = (StringIdentity) oidObject;
            this.eXCEPTIONTYPEID = identity.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer consumer, object oidObject)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidObject)
        {
            StringIdentity identity = (StringIdentity) oidObject;
            // Always throws, so this overload never copies key fields out to an id object.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier supplier, object oidObject)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteXCEPTIONDESCRIPTION(MS_EXCEPTIONTYPE instance)
        {
            // Goes through the state manager only when the flags are positive, a manager is
            // attached and the description slot is not yet loaded; the manager then returns the
            // value, with the current field value passed in.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager oPE_STATE_MANAGER = instance.OpenAccessEnhancedStateManager;
                if (oPE_STATE_MANAGER != null)
                {
                    int num = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!oPE_STATE_MANAGER.isLoaded(instance, num))
                    {
                        return oPE_STATE_MANAGER.getStringField(instance, num, instance.eXCEPTIONDESCRIPTION);
                    }
                }
            }
            return instance.eXCEPTIONDESCRIPTION;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteXCEPTIONTYPEID(MS_EXCEPTIONTYPE instance)
        {
            // The key is read straight from the field with no state manager check.
            return instance.eXCEPTIONTYPEID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            MS_EXCEPTIONTYPE mS_EXCEPTIONTYPE = new MS_EXCEPTIONTYPE();
            // The manager must be attached before ReplaceFlags, because ReplaceFlags reads the
            // flags from it and does nothing without one.
            mS_EXCEPTIONTYPE.OpenAccessEnhancedReplaceStateManager(stateManager);
            mS_EXCEPTIONTYPE.OpenAccessEnhancedReplaceFlags();
            return mS_EXCEPTIONTYPE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object oidObject)
        {
            MS_EXCEPTIONTYPE mS_EXCEPTIONTYPE = new MS_EXCEPTIONTYPE();
            mS_EXCEPTIONTYPE.OpenAccessEnhancedReplaceStateManager(stateManager);
            mS_EXCEPTIONTYPE.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, from the id object, so the new instance carries that
            // identity.
            mS_EXCEPTIONTYPE.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oidObject);
            return mS_EXCEPTIONTYPE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds an identity from the current key value; with ID "A" this is a StringIdentity
            // for this type with key "A".
            return new StringIdentity(typeof(MS_EXCEPTIONTYPE), this.eXCEPTIONTYPEID);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            // Same identity form, but built from the given key without reading this instance.
            return new StringIdentity(typeof(MS_EXCEPTIONTYPE), key);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Unmanaged objects need no preparation, so nothing happens without a manager.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager.preSerialize(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            // Maps the absolute field number back to a local slot: with the offset at 0, index 0
            // sends the description and index 1 sends the ID to the manager.
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.eXCEPTIONDESCRIPTION);
                    return;

                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.eXCEPTIONTYPEID);
                    return;
            }
            // Any other index, such as 2, falls through to this exception.
            throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Numbers are handled in array order; one bad number throws and leaves the rest
            // unprocessed.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteXCEPTIONDESCRIPTION(MS_EXCEPTIONTYPE instance, string argument)
        {
            // With non-zero flags and an attached manager, the manager performs the write given
            // the old and new values, and the method returns without assigning the field itself.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager oPE_STATE_MANAGER = instance.OpenAccessEnhancedStateManager;
                if (oPE_STATE_MANAGER != null)
                {
                    oPE_STATE_MANAGER.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.eXCEPTIONDESCRIPTION, argument);
                    return;
                }
            }
            // Unmanaged or flag-free objects store the value directly.
            instance.eXCEPTIONDESCRIPTION = argument;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteXCEPTIONTYPEID(MS_EXCEPTIONTYPE instance, string argument)
        {
            // The ID setter skips the flags check, so whenever a manager is attached the key
            // change goes through it as slot 1 plus the offset.
            StateManager oPE_STATE_MANAGER = instance.OpenAccessEnhancedStateManager;
            if (oPE_STATE_MANAGER != null)
            {
                oPE_STATE_MANAGER.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.eXCEPTIONTYPEID, argument);
            }
            else
            {
                instance.eXCEPTIONTYPEID = argument;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static MS_EXCEPTIONTYPE()
        {
            OpenAccessEnhancedSlotCount = 2;
            FieldInfo[] infos = new FieldInfo[2];
            // The array order fixes the slot numbers: description at 0 and ID at 1, the same
            // numbers used by the getters, setters and the provide and replace switches, so
            // reordering either side would mix the fields up.
            infos[0] = typeof(MS_EXCEPTIONTYPE).GetField("eXCEPTIONDESCRIPTION", BindingFlags.Instance | BindingFlags.NonPublic);
            infos[1] = typeof(MS_EXCEPTIONTYPE).GetField("eXCEPTIONTYPEID", BindingFlags.Instance | BindingFlags.NonPublic);
            // A null base type registers this class with no persistent parent.
            Type persistenceCapableBaseType = null;
            // A fresh instance, with no state manager attached, is registered along with the type
            // and its field list.
            PersistentClassesRegistry.RegisterType(typeof(MS_EXCEPTIONTYPE), infos, persistenceCapableBaseType, new MS_EXCEPTIONTYPE());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            // This and the other state queries below return false when no manager is attached.
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.isDeleted(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string memberName)
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.isDirty(this, memberName));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.isNew(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.isPersistent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            return ((this.OpenAccessEnhancedStateManager != null) && this.OpenAccessEnhancedStateManager.isTransactional(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string memberName)
        {
            // Without a manager the call is ignored.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager.makeDirty(this, memberName);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            // Unmanaged objects have no id, so null is returned; the persistence manager and
            // transactional id methods below follow the same rule.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.getObjectId(this);
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // Mirror of ProvideField: the manager supplies the value for the slot, and it is
            // stored into the matching field.
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.eXCEPTIONDESCRIPTION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;

                case 1:
                    this.eXCEPTIONTYPEID = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
            }
            throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                // Flags are refreshed only while a manager is attached; otherwise the previous
                // value stays.
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            // When already managed, the current manager decides the new manager through
            // replacingStateManager; a first attachment just stores sm.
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
        /// Public access goes through the static helpers so managed instances can load or track the
        /// description.
        /// </summary>
        public virtual string EXCEPTIONDESCRIPTION
        {
            get
            {
                return OpenAccessEnhancedGeteXCEPTIONDESCRIPTION(this);
            }
            set
            {
                OpenAccessEnhancedSeteXCEPTIONDESCRIPTION(this, value);
            }
        }

        /// <summary>
        /// Same routing for the ID, which also serves as the identity key.
        /// </summary>
        public virtual string EXCEPTIONTYPEID
        {
            get
            {
                return OpenAccessEnhancedGeteXCEPTIONTYPEID(this);
            }
            set
            {
                OpenAccessEnhancedSeteXCEPTIONTYPEID(this, value);
            }
        }
    }
}
