/*
 * Stores a persistent record of a long id and two strings, whose reads and writes go through a
 * Telerik OpenAccess state manager once one is attached. The public properties call static get/set
 * helpers. Each helper checks the attached manager and the flags, then either hands the access to
 * the manager by slot number (inherited field count plus 0, 1 or 2) or uses the private field
 * directly. The static constructor registers the class and its three fields with the runtime
 * registry. The runtime then drives instances through the slot-based replace/provide methods, the
 * manager and flag setters, and the object-id methods that map the id field to a long identity.
 * With no manager attached, the accessors act like plain fields and the state queries return false
 * or null.
 */
using System;
using System.ComponentModel;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Implements the OpenAccess persistence contract, so the runtime, not the caller, decides when
    /// field values are loaded, tracked or written back.
    /// </summary>
    public class RANK2 :Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 0 and the object's key. CopyKeyFieldsFromObjectId fills it from a long identity,
        /// and NewObjectIdInstance builds one from it.
        /// </summary>
        private long rANK2ID;

        private string rANK2NAME;

        private string rANK2SHORTNAME;

        /// <summary>
        /// Offset added to every slot number. Nothing in this class assigns it, so it stays 0 and
        /// the slots are simply 0, 1 and 2.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Marked NonSerialized, so a deserialized copy comes back with no manager and all
        /// accessors fall back to the raw fields.
        /// </summary>
        [NonSerialized()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only through ReplaceFlags from the manager. Being NonSerialized, it is 0 after
        /// deserialization, which also sends the string accessors straight to the fields.
        /// </summary>
        [NonSerialized()]
        protected short OpenAccessEnhancedFlags;

        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Each property delegates to a static helper, so all reads and writes of the mapped fields
        /// pass through the same manager checks.
        /// </summary>
        public virtual long RANK2_ID
        {
            get
            {
                return OpenAccessEnhancedGetrANK2ID(this);
            }
            set
            {
                OpenAccessEnhancedSetrANK2ID(this, value);
            }
        }

        public virtual string RANK2_NAME
        {
            get
            {
                return OpenAccessEnhancedGetrANK2NAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrANK2NAME(this, value);
            }
        }

        public virtual string RANK2_SHORTNAME
        {
            get
            {
                return OpenAccessEnhancedGetrANK2SHORTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetrANK2SHORTNAME(this, value);
            }
        }

        #region " generated accessors "

        /// <summary>
        /// Like the other state queries below, this returns the neutral answer (false) when no
        /// manager is attached, and otherwise asks the manager about this instance.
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

        /// <summary>
        /// The string is passed through unchanged to the manager's isDirty along with this
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string a)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.isDirty(this, a);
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
        /// Does nothing without a manager, so marking a detached object dirty has no effect and is
        /// not recorded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string a)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            this.OpenAccessEnhancedStateManager.makeDirty(this, a);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Null here means the object has no manager, not that the key is unset. The key field can
        /// still hold a value.
        /// </summary>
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
        /// The id getter never consults the manager or the flags. It always returns the raw field,
        /// unlike the string getters below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetrANK2ID(RANK2 a)
        {
            return a.rANK2ID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANK2ID(RANK2 a, long b)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
            // When a manager is attached, the write goes to setLongField with the old and new
            // values and the field is not assigned here. The manager is then responsible for
            // storing it, through ReplaceField. The flags are not checked for the id.
            if (sm != null)
            {
                sm.setLongField(a, OpenAccessEnhancedInheritedFieldCount + 0, a.rANK2ID, b);
                return;
            }

            a.rANK2ID = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrANK2NAME(RANK2 a)
        {
            // Only a positive flag value can make the read go through the manager. With a zero or
            // negative value, the raw field is returned at once.
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = OpenAccessEnhancedInheritedFieldCount + 1;
                    // Slot 1 with an inherited count of 0. The manager is asked for the value only
                    // when it reports the slot as not loaded, so already loaded values are read
                    // from the field without a call.
                    if (!sm.isLoaded(a, idx))
                    {
                        return sm.getStringField(a, idx, a.rANK2NAME);
                    }
                }
            }

            return a.rANK2NAME;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANK2NAME(RANK2 a, string b)
        {
            // Unlike the getter, which needs flags above 0, the setter routes through the manager
            // for any nonzero flag value, negative ones included.
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Returns without touching the field, so the new value reaches rANK2NAME only
                    // if the manager writes it back.
                    sm.setStringField(a, OpenAccessEnhancedInheritedFieldCount + 1, a.rANK2NAME, b);
                    return;
                }
            }

            a.rANK2NAME = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrANK2SHORTNAME(RANK2 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 2 for the short name. It follows the same lazy-load rule as the name
                    // getter.
                    int idx = OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!sm.isLoaded(a, idx))
                    {
                        return sm.getStringField(a, idx, a.rANK2SHORTNAME);
                    }
                }
            }

            return a.rANK2SHORTNAME;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANK2SHORTNAME(RANK2 a, string b)
        {
            // Same rule as the name setter: a nonzero flag plus an attached manager hand the write
            // to setStringField on slot 2.
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(a, OpenAccessEnhancedInheritedFieldCount + 2, a.rANK2SHORTNAME, b);
                    return;
                }
            }

            a.rANK2SHORTNAME = b;
        }

        /// <summary>
        /// When a manager is already attached, that manager's replacingStateManager chooses the
        /// result, so the change can be refused or altered. Only a detached object takes sm
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // The slot is converted back to a local position. For example, index 2 minus inherited
            // count 0 gives case 2 and reloads rANK2SHORTNAME from the manager.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.rANK2ID = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    break;
                case 1:
                    this.rANK2NAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 2:
                    this.rANK2SHORTNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                default:
                    // Any slot outside 0 to 2 lands here. For example, index 3 with an inherited
                    // count of 0 throws MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: pushes the current raw field value for one slot to the
        /// manager, using the same slot mapping and the same error for unknown slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.rANK2ID);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.rANK2NAME);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.rANK2SHORTNAME);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int indexC)
        {
        }

        /// <summary>
        /// Lets the manager prepare the object before it is serialized. Does nothing when no
        /// manager is attached.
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
        /// Must run after a manager is attached. Without one it returns early and the flags keep
        /// their old value.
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] a)
        {
            // Processes slots in the array's order. An invalid slot throws partway through,
            // leaving earlier slots already replaced.
            for (int i = 0; i < a.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(a[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] a)
        {
            // Same loop over ProvideField. A bad slot stops it after the earlier slots have been
            // sent.
            for (int i = 0; i < a.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(a[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object a, int[] b)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static RANK2()
        {
            // Set to 3, the number of mapped fields registered below.
            OpenAccessEnhancedSlotCount = 3;

            // The array position must equal the slot number used by the accessors and the switch
            // statements. Reordering these lines would map values to the wrong fields.
            System.Reflection.FieldInfo[] a = new System.Reflection.FieldInfo[3];
            // Looks up private instance fields by their exact names. Renaming a field makes
            // GetField return null for that slot.
            a[0] = typeof(RANK2).GetField("rANK2ID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            a[1] = typeof(RANK2).GetField("rANK2NAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            a[2] = typeof(RANK2).GetField("rANK2SHORTNAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Type b = null;

            // Registers the type, its field list, a null second type argument and a prototype
            // instance. The runtime can then create objects through that prototype's NewInstance
            // methods.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RANK2), a, b, new RANK2());
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed slots, here 3 + 0 = 3, which matches the three registered fields.
            return 3 + RANK2.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            // Casts the id to a long identity, then always throws, so this overload is not a path
            // for writing the key into an identity.
            Telerik.OpenAccess.RT.OID.LongIdentity a = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            // The cast throws InvalidCastException for an id of another type. A null oid passes
            // the cast and then fails at getKey.
            Telerik.OpenAccess.RT.OID.LongIdentity a = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            // The boxed key is unboxed as long, so a key of another numeric type throws here.
            this.rANK2ID = ((long)a.getKey());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from the current raw id field, bypassing the manager. An unset
            // id gives an identity with key 0.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(RANK2), this.rANK2ID);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string s)
        {
            // Builds an identity from a string key rather than from the field.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(RANK2), s);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // A new instance, not this one, is prepared, so the prototype registered in the static
            // constructor is never attached to a manager.
            RANK2 a = new RANK2();
            // Order matters: the manager must be attached before ReplaceFlags, which returns early
            // and leaves the flags at 0 when none is present.
            a.OpenAccessEnhancedReplaceStateManager(sm);
            a.OpenAccessEnhancedReplaceFlags();
            // Copies the key last, straight into rANK2ID, so the id is set without going through
            // the manager's setLongField.
            a.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return a;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same setup as the overload above without an object id, so rANK2ID stays at its
            // default of 0 until the manager fills it.
            RANK2 a = new RANK2();
            a.OpenAccessEnhancedReplaceStateManager(sm);
            a.OpenAccessEnhancedReplaceFlags();
            return a;
        }

        #endregion
    }
}
