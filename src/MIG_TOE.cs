/*
 * Maps a record with a long key, a name and three nullable longs onto Telerik OpenAccess by
 * implementing PersistenceCapable by hand. Each public property routes through a static get or set
 * helper. While a StateManager is attached and the flags allow it, that helper lets the manager
 * load or track the value by slot number. Otherwise it reads or writes the private field directly.
 * The static constructor registers the five fields in slot order, and the manager's replace,
 * provide, key-copy and new-instance calls use those same numbers.
 */
using System;
using System.ComponentModel;

using System.Xml.Serialization;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Slot numbers are the inherited field count plus a local index fixed by the fieldMap order in
    /// the static constructor: 0 iTEMCOUNT, 1 mAINTOEID, 2 tOEID, 3 tOENAME, 4 tYPETOE.
    /// </summary>
    public class MIG_TOE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing fields hold raw values; code in this class that reads them directly skips the
        /// load check the getter helpers make.
        /// </summary>
        private long tOEID;
        private string tOENAME;
        private System.Nullable<long> iTEMCOUNT;
        private System.Nullable<long> mAINTOEID;
        private System.Nullable<long> tYPETOE;

        /// <summary>
        /// Never assigned here, so it keeps the default 0 and each slot equals its local index; for
        /// example tOENAME is slot 0 + 3 = 3.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null while the object is transient; every helper checks it and falls back to plain field
        /// access, and [NonSerialized] keeps it out of a serialized copy.
        /// </summary>
        [System.NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only through OpenAccessEnhancedReplaceFlags; getters consult the manager only when
        /// it is positive, setters when it is nonzero, and a fresh object starts at 0.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 5 by the static constructor, the size of the registered field map.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Each virtual property only delegates to its static helper, which is where the state
        /// manager is consulted.
        /// </summary>
        public virtual long TOE_ID
        {
            get { return OpenAccessEnhancedGettOEID(this); }
            set { OpenAccessEnhancedSettOEID(this, value); }
        }

        public virtual string TOE_NAME
        {
            get { return OpenAccessEnhancedGettOENAME(this); }
            set { OpenAccessEnhancedSettOENAME(this, value); }
        }

        public virtual System.Nullable<long> ITEM_COUNT
        {
            get { return OpenAccessEnhancedGetiTEMCOUNT(this); }
            set { OpenAccessEnhancedSetiTEMCOUNT(this, value); }
        }

        public virtual System.Nullable<long> MAIN_TOE_ID
        {
            get { return OpenAccessEnhancedGetmAINTOEID(this); }
            set { OpenAccessEnhancedSetmAINTOEID(this, value); }
        }

        public virtual System.Nullable<long> TYPE_TOE
        {
            get { return OpenAccessEnhancedGettYPETOE(this); }
            set { OpenAccessEnhancedSettYPETOE(this, value); }
        }

        /// <summary>
        /// Leaves the object transient, with no manager and flags 0, so properties use the fields
        /// directly.
        /// </summary>
        public MIG_TOE()
        {
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Without a state manager the object is transient, so these state queries answer false
            // and the manager and id getters below answer null.
            if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            else
                 return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            else
                 return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            else
                 return this.OpenAccessEnhancedStateManager.isNew(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string propertyName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            else
                 return this.OpenAccessEnhancedStateManager.isDirty(this, propertyName);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return false;
            else
                 return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string propertyName)
        {
            // Marking dirty on a transient object does nothing, since no manager tracks changes.
            if (this.OpenAccessEnhancedStateManager == null)
                 return;
            else
                 this.OpenAccessEnhancedStateManager.makeDirty(this, propertyName);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return null;
            else
                 return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return null;
            else
                 return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                 return null;
            else
                 return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGettOEID(MIG_TOE instance)
        {
            // The key is read straight from the field with no load check, so it must already be
            // filled, as OpenAccessEnhancedNewInstance does from the object id.
            return instance.tOEID;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettOEID(MIG_TOE instance, long value)
        {
            // Unlike the other setters, the key setter uses the manager whenever one is attached,
            // whatever the flags, passing slot 2 with the old and new values.
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
				sm.setLongField(instance, MIG_TOE.OpenAccessEnhancedInheritedFieldCount + 2, instance.tOEID, value);
            else
                instance.tOEID = value;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettOENAME(MIG_TOE instance)
        {
			// The manager is asked only when flags are positive, a manager is attached and slot 3
			// is not loaded; in every other case the field is returned as is.
			if (instance.OpenAccessEnhancedFlags > 0)
            {
            	StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedCount = MIG_TOE.OpenAccessEnhancedInheritedFieldCount;
					// For an unloaded slot the manager's result is returned, with the current
					// field value passed along; this helper does not store that result in tOENAME.
					if (!sm.isLoaded(instance, inheritedCount + 3))
						return sm.getStringField(instance, inheritedCount + 3, instance.tOENAME);
				}
			}
			
            return instance.tOENAME;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettOENAME(MIG_TOE instance, string value)
        {
            // The setter tests flags != 0 while the getter tests > 0, so with negative flags reads
            // use the field but writes still go through the manager.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // After handing old and new values to the manager the method returns, leaving
                    // tOENAME unchanged here.
                    sm.setStringField(instance, MIG_TOE.OpenAccessEnhancedInheritedFieldCount + 3, instance.tOENAME, value);
                    return;
                }
            }

            instance.tOENAME = value;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetiTEMCOUNT(MIG_TOE instance)
        {
			if (instance.OpenAccessEnhancedFlags > 0)
            {
            	StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedCount = MIG_TOE.OpenAccessEnhancedInheritedFieldCount;
					// The nullable value goes through getObjectField as object and is cast back,
					// so a stored null comes back as a null long?.
					if (!sm.isLoaded(instance, inheritedCount + 0))
						return (System.Nullable<long>)sm.getObjectField(instance, inheritedCount + 0, instance.iTEMCOUNT);
				}
			}
			
            return instance.iTEMCOUNT;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiTEMCOUNT(MIG_TOE instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 0 must match fieldMap[0] and case 0 of the replace and provide
                    // switches, or values would land in the wrong field.
                    sm.setObjectField(instance, MIG_TOE.OpenAccessEnhancedInheritedFieldCount + 0, instance.iTEMCOUNT, value);
                    return;
                }
            }

            instance.iTEMCOUNT = value;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetmAINTOEID(MIG_TOE instance)
        {
			if (instance.OpenAccessEnhancedFlags > 0)
            {
            	StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedCount = MIG_TOE.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, inheritedCount + 1))
						return (System.Nullable<long>)sm.getObjectField(instance, inheritedCount + 1, instance.mAINTOEID);
				}
			}
			
            return instance.mAINTOEID;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmAINTOEID(MIG_TOE instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(instance, MIG_TOE.OpenAccessEnhancedInheritedFieldCount + 1, instance.mAINTOEID, value);
                    return;
                }
            }

            instance.mAINTOEID = value;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGettYPETOE(MIG_TOE instance)
        {
			if (instance.OpenAccessEnhancedFlags > 0)
            {
            	StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedCount = MIG_TOE.OpenAccessEnhancedInheritedFieldCount;
					// Slot 4 is the last slot, matching fieldMap[4] and the + 5 in
					// OpenAccessEnhancedGetManagedFieldCount.
					if (!sm.isLoaded(instance, inheritedCount + 4))
						return (System.Nullable<long>)sm.getObjectField(instance, inheritedCount + 4, instance.tYPETOE);
				}
			}
			
            return instance.tYPETOE;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettYPETOE(MIG_TOE instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setObjectField(instance, MIG_TOE.OpenAccessEnhancedInheritedFieldCount + 4, instance.tYPETOE, value);
                    return;
                }
            }

            instance.tYPETOE = value;
        }
    
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            // An attached manager is asked for the replacement and its answer is stored, so it
            // decides what ends up attached; a transient object just takes sm.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                this.OpenAccessEnhancedStateManager = sm;
        }

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // The absolute slot becomes local by subtracting the inherited count; with that count
            // at 0, index 4 selects tYPETOE.
            int field = index - MIG_TOE.OpenAccessEnhancedInheritedFieldCount;
            switch (field)
            {
                case 0:
                    // Each case takes the manager's value for its slot and assigns the field
                    // directly, bypassing the setter helpers and their set*Field calls.
                    this.iTEMCOUNT = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 1:
                    this.mAINTOEID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 2:
                    this.tOEID = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    break;
                case 3:
                    this.tOENAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 4:
                    this.tYPETOE = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                default:
                    // Any index outside the five local slots, negative ones included, throws
                    // MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }


		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            int field = index - MIG_TOE.OpenAccessEnhancedInheritedFieldCount;
            switch (field)
            {
                case 0:
                    // The reverse of replacing: each slot's raw field value is handed to the
                    // manager, with no load check.
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iTEMCOUNT);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.mAINTOEID);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.tOEID);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.tOENAME);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.tYPETOE);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Lets the manager act before serialization; on a transient object nothing happens.
            if (this.OpenAccessEnhancedStateManager == null)
                 return;
            else
                 this.OpenAccessEnhancedStateManager.preSerialize(this);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Flags come only from the manager; without one they stay unchanged, so new instances
            // attach the manager first.
            if (this.OpenAccessEnhancedStateManager == null)
                 return;
            else
                 this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            // Slots are replaced in array order; an invalid index throws mid-loop, leaving the
            // earlier slots already replaced.
            for (int i = 0; i < indices.Length; i++)
                this.OpenAccessEnhancedReplaceField(indices[i]);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            // Provides slots in array order; an empty array does nothing.
            for (int i = 0; i < indices.Length; i++)
                this.OpenAccessEnhancedProvideField(indices[i]);
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indices)
        {
        }


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static MIG_TOE()
        {
            // This count must agree with the switch cases, the helpers' slot offsets and the + 5
            // in OpenAccessEnhancedGetManagedFieldCount.
            int numberOfFields = 5;
            OpenAccessEnhancedSlotCount = numberOfFields;
			System.Reflection.FieldInfo[] fieldMap = new System.Reflection.FieldInfo[numberOfFields];

			// Fields are looked up by their private names, so renaming a backing field without
			// this string leaves its entry null.
			fieldMap[0] = typeof(MIG_TOE).GetField("iTEMCOUNT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldMap[1] = typeof(MIG_TOE).GetField("mAINTOEID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldMap[2] = typeof(MIG_TOE).GetField("tOEID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldMap[3] = typeof(MIG_TOE).GetField("tOENAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldMap[4] = typeof(MIG_TOE).GetField("tYPETOE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// Registers the type with the slot-ordered field map and a prototype built by the
			// empty constructor, which starts transient.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MIG_TOE), fieldMap, null, new MIG_TOE());

        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With the inherited count at 0 this yields 5, one per managed field.
            return MIG_TOE.OpenAccessEnhancedInheritedFieldCount + 5;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object obj)
        {
            // The cast runs first, so a non-LongIdentity argument fails with InvalidCastException;
            // any LongIdentity then reaches the throw, so this overload never copies a key.
            Telerik.OpenAccess.RT.OID.LongIdentity oid = (Telerik.OpenAccess.RT.OID.LongIdentity)obj;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier oidFieldSupplier, object obj)
		{
		}

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object obj)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oid = (Telerik.OpenAccess.RT.OID.LongIdentity)obj;
            // The key is unboxed from getKey into tOEID directly, skipping the setter and any
            // manager call; a key not boxed as long throws InvalidCastException.
            this.tOEID = (long)oid.getKey();
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer oidFieldConsumer, object obj)
		{
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds a single-field identity from the type and current key; for example tOEID 42
            // gives a MIG_TOE LongIdentity with key 42.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(MIG_TOE), this.tOEID);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string stringRepresentation)
        {
            // Turning the string into a key is left to LongIdentity.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(MIG_TOE), stringRepresentation);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            MIG_TOE instance = new MIG_TOE();
            // Order matters: the manager must be attached before ReplaceFlags, which returns early
            // without one, and the key is copied last into the bare field.
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same as the overload above but without an object id, so tOEID stays at the default 0
            // until a key is copied or set.
            MIG_TOE instance = new MIG_TOE();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
