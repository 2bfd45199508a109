/*
 * Makes a nationality record persistable: a 64-bit key and two strings are kept in private fields,
 * and the public properties reach them only through static get/set helpers. Those helpers use the
 * attached StateManager when one is set, reading a string through it only while its slot is not
 * yet loaded and routing writes through it, and they use the raw field otherwise. The static
 * constructor registers three slots in a fixed order (0 key, 1 ID_NATIONALITY, 2
 * NATIONALITY_NAME), and every slot switch and helper repeats that order. New instances get their
 * state manager first, then their flags, then their key.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
namespace Sysaza.Client.WinApp {
	public class NATIONALITY : PersistenceCapable
	{
		/// <summary>
		/// Key value and slot 0. Its getter always reads this field directly and never goes through
		/// the state manager.
		/// </summary>
		private System.Int64 iD;
		public virtual System.Int64 ID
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
		/// Slot 2 in the registration order, even though it is declared before iDNATIONALITY.
		/// </summary>
		private System.String nATIONALITYNAME;
		public virtual System.String NATIONALITY_NAME
		{
			get
			{
				return OpenAccessEnhancedGetnATIONALITYNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetnATIONALITYNAME(this, value);
			}
		}
		
		/// <summary>
		/// Slot 1 in the registration order.
		/// </summary>
		private System.String iDNATIONALITY;
		public virtual System.String ID_NATIONALITY
		{
			get
			{
				return OpenAccessEnhancedGetiDNATIONALITY(this);
			}
			set
			{
				OpenAccessEnhancedSetiDNATIONALITY(this, value);
			}
		}

		/// <summary>
		/// Offset added to every local slot number. Nothing in this class assigns it, so it stays 0
		/// and global slot numbers equal the local ones, 0 to 2.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Marked NonSerialized together with the flags, so a serialized and restored copy has no
		/// state manager and flag 0, and every helper then falls back to the plain fields.
		/// </summary>
		[System.NonSerialized]
		protected StateManager OpenAccessEnhancedStateManager;

		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 3 in the static constructor, the same as the length of the fields array.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		[EditorBrowsable(EditorBrowsableState.Never)]
		static NATIONALITY()
		{
			OpenAccessEnhancedSlotCount = 3;
			System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[3];
			// GetField looks each field up by its exact name, so renaming a backing field without
			// updating these strings leaves a null entry. The array index is the slot number used
			// throughout the class.
			fields[0] = typeof(NATIONALITY).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[1] = typeof(NATIONALITY).GetField("iDNATIONALITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[2] = typeof(NATIONALITY).GetField("nATIONALITYNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// No persistent base type, which agrees with the inherited offset of zero.
			System.Type superType = null;
			// Registers the type, its slot fields and a fresh instance with the runtime registry.
			// This runs once per AppDomain, the first time the class is used.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NATIONALITY), fields, superType, new NATIONALITY());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// An object without a state manager is treated as transient, so this query and the
			// other status queries answer false, and the id and manager getters below return null.
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isNew(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// Dirty marking is skipped without any error when no state manager is attached.
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(NATIONALITY instance)
		{
			return instance.iD;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(NATIONALITY instance, long value)
		{
			// Unlike the string setters, this ignores the flags. Any attached manager receives the
			// write with the old and new value, and the field is assigned directly only when no
			// manager is attached.
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if ((object)stateManager != null)
			{
				stateManager.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
				return;
			}
			instance.iD = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiDNATIONALITY(NATIONALITY instance)
		{
			// Flags must be positive for the managed path; a zero or negative value reads the
			// field as it is. Even then the manager is asked only when slot 1 is not loaded, and
			// the current field value is passed along; a loaded slot also returns the raw field.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, fieldNumber))
					{
						return stateManager.getStringField(instance, fieldNumber, instance.iDNATIONALITY);
					}
				}
			}
			return instance.iDNATIONALITY;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDNATIONALITY(NATIONALITY instance, string value)
		{
			// Any nonzero flag, including a negative one, sends the write through the manager with
			// the old and new value. With flag 0 or no manager, the field is assigned directly.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.iDNATIONALITY, value);
					return;
				}
			}
			instance.iDNATIONALITY = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnATIONALITYNAME(NATIONALITY instance)
		{
			// Same pattern as the slot 1 getter, applied to slot 2.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, fieldNumber))
					{
						return stateManager.getStringField(instance, fieldNumber, instance.nATIONALITYNAME);
					}
				}
			}
			return instance.nATIONALITYNAME;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnATIONALITYNAME(NATIONALITY instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.nATIONALITYNAME, value);
					return;
				}
			}
			instance.nATIONALITYNAME = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			// An attached manager is asked for the replacement through replacingStateManager, and
			// its result is stored. Only an object that has no manager adopts the argument
			// directly.
			if ((object)OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The incoming number is global; subtracting the inherited offset (0 here) gives the
			// local slot. Example: fieldNumber 2 assigns nATIONALITYNAME from
			// replacingStringField. Any number outside 0 to 2 throws MemberAccessException. A
			// state manager must be attached, or the call throws NullReferenceException.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					iD = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
					return;
				case 1:
					iDNATIONALITY = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
					return;
				case 2:
					nATIONALITYNAME = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Pushes the current value of the requested slot to the manager. The slot mapping, the
			// out-of-range throw and the need for an attached manager are the same as in
			// OpenAccessEnhancedReplaceField.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, iD);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, iDNATIONALITY);
					return;
				case 2:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, nATIONALITYNAME);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldNumber)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.preSerialize(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			// Flags come from the manager and decide, in the string accessors, whether the managed
			// path is taken at all.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Each number goes through the single-slot method in array order. An empty array does
			// nothing, and a bad number throws partway through, leaving earlier slots already
			// replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object source, int[] fieldNumbers)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 3 own slots plus the inherited offset, so the result is 3 while the offset is 0.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object objectId)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity identity = (Telerik.OpenAccess.RT.OID.LongIdentity)objectId;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier supplier, object objectId)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object objectId)
		{
			// Only the key slot is restored from the identity; the two strings keep their defaults
			// until they are loaded or set. An argument that is not a LongIdentity throws
			// InvalidCastException at the cast.
			Telerik.OpenAccess.RT.OID.LongIdentity identity = (Telerik.OpenAccess.RT.OID.LongIdentity)objectId;
			iD = identity.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer consumer, object objectId)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds the identity from the current key; for example, iD 42 gives a LongIdentity
			// for NATIONALITY with key 42.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(NATIONALITY), iD);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
		{
			// The string key is passed to LongIdentity unchanged, and that constructor handles its
			// conversion.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(NATIONALITY), key);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object objectId)
		{
			NATIONALITY instance = new NATIONALITY();
			// Order matters: ReplaceFlags reads from the state manager and returns early without
			// one, so the manager must be set first. The key is then copied from objectId, which
			// must be a LongIdentity.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(objectId);
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			NATIONALITY instance = new NATIONALITY();
			// Same as the overload above, but the key stays at 0 because no object id is given.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
	}
}
