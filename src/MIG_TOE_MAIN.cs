/*
 * Holds one persistent record for Telerik OpenAccess: a long ID, three strings and two nullable
 * longs, each exposed through a public virtual property. Each property forwards to a static
 * helper. The five non-key helpers hand the read or write to the state manager when one is
 * attached and the flags allow it; otherwise they use the private backing field directly. The
 * static constructor registers the type and its six fields with PersistentClassesRegistry, and the
 * slot numbers 0 to 5 used there must match those in the helpers, ReplaceField and ProvideField.
 * NewInstance builds a managed object by attaching the manager, then pulling the flags, then
 * setting the key.
 */
#pragma warning disable 1591

namespace Sysaza.Client.WinApp {
	using System;
	using System.ComponentModel;
	using Telerik.OpenAccess;

	
	public class MIG_TOE_MAIN : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
	
		// Fields
		private long iD;
		/// <summary>
		/// Declaration order is not slot order: slots follow the sorted field names, so iTEMCOUNT
		/// is slot 1 and mAINTOENAME is slot 3, even though mAINTOENAME is declared right after iD.
		/// </summary>
		private string mAINTOENAME;
		private System.Nullable<long> iTEMCOUNT;
		private string lEVELTOE;
		private System.Nullable<long> tYPETOE;
		private string nAMETOE;
		/// <summary>
		/// This offset is added to every slot number. It can only be assigned inside this class and
		/// nothing here assigns it, so it stays 0 and the local indexes 0 to 5 are the slot numbers
		/// passed to the state manager.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Both state members are marked NonSerialized, so a deserialized copy comes back with no
		/// state manager and zero flags. It then behaves as a detached object whose accessors touch
		/// only the backing fields.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags from the state manager. Getters consult the
		/// manager only when this is above 0, while setters do so whenever it is not 0, so a
		/// negative value routes writes through the manager but not reads.
		/// </summary>
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Set to 6 in the static constructor, matching the six FieldInfo entries registered there.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		// Properties
		public virtual long ID {
		get { return OpenAccessEnhancedGetiD( this ); }
		set { OpenAccessEnhancedSetiD( this, value ); }
		}

		public virtual string MAIN_TOE_NAME {
		get { return OpenAccessEnhancedGetmAINTOENAME( this ); }
		set { OpenAccessEnhancedSetmAINTOENAME( this, value ); }
		}

		public virtual System.Nullable<long> ITEM_COUNT {
		get { return OpenAccessEnhancedGetiTEMCOUNT( this ); }
		set { OpenAccessEnhancedSetiTEMCOUNT( this, value ); }
		}

		public virtual string LEVEL_TOE {
		get { return OpenAccessEnhancedGetlEVELTOE( this ); }
		set { OpenAccessEnhancedSetlEVELTOE( this, value ); }
		}

		public virtual System.Nullable<long> TYPE_TOE {
		get { return OpenAccessEnhancedGettYPETOE( this ); }
		set { OpenAccessEnhancedSettYPETOE( this, value ); }
		}

		public virtual string NAME_TOE {
		get { return OpenAccessEnhancedGetnAMETOE( this ); }
		set { OpenAccessEnhancedSetnAMETOE( this, value ); }
		}
		
		// Constructors
		public MIG_TOE_MAIN()
		{
			
		}
		
		// Methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			// Without a state manager the object is not attached, so this check and the status
			// checks that follow report false instead of throwing. A fresh instance from the
			// public constructor always takes this branch.
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.isPersistent(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.isTransactional(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.isNew(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string propertyName) {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.isDirty(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), propertyName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.isDeleted(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string propertyName) {
			// On a detached object, marking dirty is silently skipped, so nothing records the
			// change.
			if (OpenAccessEnhancedStateManager == null) {
				return;
			}
			OpenAccessEnhancedStateManager.makeDirty(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), propertyName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			// Null here, as from the two id getters below, is what a detached object returns.
			if (OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId() {
			if (OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return OpenAccessEnhancedStateManager.getObjectId(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId() {
			if (OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
		}

		/// <summary>
		/// Reads the key straight from the field: unlike the other getters, it never checks the
		/// flags or asks the state manager to load the value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(Sysaza.Client.WinApp.MIG_TOE_MAIN instance) {
			return instance.iD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(Sysaza.Client.WinApp.MIG_TOE_MAIN instance, long value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			// The key setter checks only for a state manager, not the flags. With a manager
			// attached, it passes slot 0 with the old and new value and does not assign the field
			// itself.
			if (sm != null) {
				sm.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
			}
			else {
				instance.iD = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetiTEMCOUNT(Sysaza.Client.WinApp.MIG_TOE_MAIN instance) {
			// Lazy read: when the flags are positive, a manager is attached and slot 1 is not yet
			// loaded, the manager is asked for the value and given the field's current content. In
			// every other case the field is returned as is. Example: a detached object built by
			// the public constructor has flags 0, so this returns the field, which starts out
			// null.
			if ((instance.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!(sm.isLoaded(instance, slot))) {
						// Nullable longs travel through the object-field calls, so the boxed
						// result is cast back; a value of any other type there would throw
						// InvalidCastException.
						return ((System.Nullable<long>)(sm.getObjectField(instance, slot, instance.iTEMCOUNT)));
					}
				}
			}
			return instance.iTEMCOUNT;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiTEMCOUNT(Sysaza.Client.WinApp.MIG_TOE_MAIN instance, System.Nullable<long> value) {
			// Setters test != 0 rather than > 0. With a manager attached, the old and new values
			// go to setObjectField and the method returns without writing the field; otherwise the
			// field is assigned directly.
			if ((instance.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.iTEMCOUNT, value);
					return;
				}
			}
			instance.iTEMCOUNT = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetlEVELTOE(Sysaza.Client.WinApp.MIG_TOE_MAIN instance) {
			if ((instance.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// LEVEL_TOE is slot 2. The same index appears in its setter, in ReplaceField,
					// in ProvideField and as infos[2], and all of them must change together.
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!(sm.isLoaded(instance, slot))) {
						return sm.getStringField(instance, slot, instance.lEVELTOE);
					}
				}
			}
			return instance.lEVELTOE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlEVELTOE(Sysaza.Client.WinApp.MIG_TOE_MAIN instance, string value) {
			if ((instance.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.lEVELTOE, value);
					return;
				}
			}
			instance.lEVELTOE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmAINTOENAME(Sysaza.Client.WinApp.MIG_TOE_MAIN instance) {
			if ((instance.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!(sm.isLoaded(instance, slot))) {
						return sm.getStringField(instance, slot, instance.mAINTOENAME);
					}
				}
			}
			return instance.mAINTOENAME;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmAINTOENAME(Sysaza.Client.WinApp.MIG_TOE_MAIN instance, string value) {
			if ((instance.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.mAINTOENAME, value);
					return;
				}
			}
			instance.mAINTOENAME = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnAMETOE(Sysaza.Client.WinApp.MIG_TOE_MAIN instance) {
			if ((instance.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!(sm.isLoaded(instance, slot))) {
						return sm.getStringField(instance, slot, instance.nAMETOE);
					}
				}
			}
			return instance.nAMETOE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnAMETOE(Sysaza.Client.WinApp.MIG_TOE_MAIN instance, string value) {
			if ((instance.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.nAMETOE, value);
					return;
				}
			}
			instance.nAMETOE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGettYPETOE(Sysaza.Client.WinApp.MIG_TOE_MAIN instance) {
			if ((instance.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					// Slot 5 is the last one. An added field would need slot 6 here, in both
					// switches, in the infos array, in the slot count and in the count returned by
					// GetManagedFieldCount.
					int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!(sm.isLoaded(instance, slot))) {
						return ((System.Nullable<long>)(sm.getObjectField(instance, slot, instance.tYPETOE)));
					}
				}
			}
			return instance.tYPETOE;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettYPETOE(Sysaza.Client.WinApp.MIG_TOE_MAIN instance, System.Nullable<long> value) {
			if ((instance.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.tYPETOE, value);
					return;
				}
			}
			instance.tYPETOE = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
			// An already attached manager is asked to handle the replacement, and whatever it
			// returns is stored, not necessarily sm. A detached object simply takes sm.
			if (OpenAccessEnhancedStateManager != null) {
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			} else {
				OpenAccessEnhancedStateManager = sm;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index) {
			// Pulls a value from the state manager into one backing field, chosen by absolute
			// slot; with the inherited count at 0, index 3 writes mAINTOENAME. It dereferences the
			// manager without a null check, so a manager must be attached.
			switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
					break;
				case 1:
					iTEMCOUNT = ((System.Nullable<long>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
					break;
				case 2:
					lEVELTOE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 3:
					mAINTOENAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 4:
					nAMETOE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 5:
					tYPETOE = ((System.Nullable<long>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
					break;
				default:
					// Any index outside 0 to 5 throws MemberAccessException, and the message says
					// slot=-1 whatever index was passed.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index) {
			// The reverse of ReplaceField: it pushes the slot's current backing value to the state
			// manager, so index 1 hands over iTEMCOUNT, null included. It uses the same slot map,
			// needs an attached manager in the same way, and throws the same exception for a bad
			// index.
			switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, iTEMCOUNT);
					break;
				case 2:
					OpenAccessEnhancedStateManager.providedStringField(this, index, lEVELTOE);
					break;
				case 3:
					OpenAccessEnhancedStateManager.providedStringField(this, index, mAINTOENAME);
					break;
				case 4:
					OpenAccessEnhancedStateManager.providedStringField(this, index, nAMETOE);
					break;
				case 5:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, tYPETOE);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			// Forwards the pre-serialization call to the state manager; a detached object skips
			// it.
			if (OpenAccessEnhancedStateManager == null) {
				return;
			}
			OpenAccessEnhancedStateManager.preSerialize(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			// Copies the flags from the state manager, and these decide whether the accessors
			// delegate. Without a manager the flags stay as they are, 0 for a new object, so the
			// accessors keep using the fields.
			if (OpenAccessEnhancedStateManager == null) {
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices) {
			// Replaces fields in array order. An empty array does nothing, and a bad index throws
			// after the earlier entries have already been replaced.
			for (int i = 0; (i < fieldIndices.Length); i = (i + 1)) {
				OpenAccessEnhancedReplaceField(fieldIndices[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices) {
			// Works in the same order and with the same partial effect as ReplaceFields, making
			// one ProvideField call per index.
			for (int i = 0; (i < fieldIndices.Length); i = (i + 1)) {
				OpenAccessEnhancedProvideField(fieldIndices[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldIndices) {
		}

		/// <summary>
		/// Runs once, before the type is first used, and registers the type with
		/// PersistentClassesRegistry. The FieldInfo array index is the slot number, so infos[k]
		/// must name the field that case k handles in ReplaceField and ProvideField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static MIG_TOE_MAIN() {
			OpenAccessEnhancedSlotCount = 6;
			System.Reflection.FieldInfo[] infos = new System.Reflection.FieldInfo[6];
			// Fields are looked up by name as private instance fields. Renaming a field without
			// updating its string leaves a null entry in infos.
			infos[0] = typeof(MIG_TOE_MAIN).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			infos[1] = typeof(MIG_TOE_MAIN).GetField("iTEMCOUNT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			infos[2] = typeof(MIG_TOE_MAIN).GetField("lEVELTOE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			infos[3] = typeof(MIG_TOE_MAIN).GetField("mAINTOENAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			infos[4] = typeof(MIG_TOE_MAIN).GetField("nAMETOE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			infos[5] = typeof(MIG_TOE_MAIN).GetField("tYPETOE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// managingType stays null. A fresh instance made by the public constructor, detached
			// and with flags 0, is passed along with it.
			Type managingType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MIG_TOE_MAIN), infos, managingType, new MIG_TOE_MAIN());
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Returns 6 plus the inherited count, which is 0 here, so 6.
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
			// Always ends in an exception: the cast throws InvalidCastException when oid is not a
			// LongIdentity, and otherwise the MemberAccessException is thrown.
			Telerik.OpenAccess.RT.OID.LongIdentity oidLongIdentity = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
			// oid must be a LongIdentity whose key unboxes to a long. The key is written straight
			// into iD, bypassing the ID setter and the state manager.
			Telerik.OpenAccess.RT.OID.LongIdentity oidLongIdentity = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
			this.iD = ((long)(oidLongIdentity.KeyAsObject));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance() {
			// Builds the identity from the current key: with ID 42 it yields a LongIdentity for
			// MIG_TOE_MAIN with key 42. An object whose ID was never set gives key 0.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(MIG_TOE_MAIN), this.iD);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string key) {
			// The string key is passed to LongIdentity unchanged; this class neither parses nor
			// checks it.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(MIG_TOE_MAIN), key);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
			// Order matters: the manager is attached first because ReplaceFlags does nothing
			// without one. The key is copied last, straight into iD, so that write skips the
			// manager.
			Sysaza.Client.WinApp.MIG_TOE_MAIN result = new Sysaza.Client.WinApp.MIG_TOE_MAIN();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
			// Works like the other overload, but sets no key, so ID stays 0 until it is assigned.
			Sysaza.Client.WinApp.MIG_TOE_MAIN result = new Sysaza.Client.WinApp.MIG_TOE_MAIN();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}

#pragma warning restore 1591
