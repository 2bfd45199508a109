/*
 * Holds one rank record: a long key and two strings. Every field read and write goes through an
 * OpenAccess StateManager when one is attached. The public properties call static get and set
 * helpers. With no manager, or zero flags for the strings, these use the backing fields directly;
 * otherwise they pass the slot index, old value and new value to the manager. The static
 * constructor registers the three fields with PersistentClassesRegistry in slot order 0 to 2, and
 * the Replace and Provide field methods use the same numbering. NewInstance builds managed copies
 * by attaching the manager, copying its flags, then taking the key from a LongIdentity object id.
 */
using System;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp {
	public class RANK : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
		/// <summary>
		/// Slot 0, the primary key, which is copied to and from LongIdentity object ids.
		/// </summary>
		private long rANKID;
		private string rANKNAME;
		private string rANKSHORTNAME;

		/// <summary>
		/// ยศ
		/// </summary>
		public virtual  long RANK_ID
		{
			// The key getter never consults the manager; it always returns the stored field.
			get { return OpenAccessEnhancedGetrANKID(this); }
			// Unlike the string setters, this goes to the manager whenever one is attached,
			// whatever the flags hold.
			set { OpenAccessEnhancedSetrANKID(this, value); }
		}

		/// <summary>
		/// ชื่อยศของทหาร
		/// </summary>
		public virtual string RANK_NAME
		{
			// With flags of zero or less, or no manager, this returns the stored field; otherwise
			// an unloaded slot is fetched through the manager.
			get { return OpenAccessEnhancedGetrANKNAME(this); }
			set { OpenAccessEnhancedSetrANKNAME(this, value); }
		}
		/// <summary>
		/// ชื่อยศแบบย่อของทหาร
		/// </summary>
		public virtual string RANK_SHORTNAME
		{
			get { return OpenAccessEnhancedGetrANKSHORTNAME(this); }
			set { OpenAccessEnhancedSetrANKSHORTNAME(this, value); }
		}
		/// <summary>
		/// Parameterless, because the static constructor and NewInstance create blank instances and
		/// fill them afterwards.
		/// </summary>
		public RANK() {}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			// A detached object, whose manager is null, reports false from each state query below
			// and null from the manager and id getters.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isNew(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			// With no manager this does nothing, so changes to a detached object are not recorded
			// as dirty.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId() {
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId() {
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetrANKID(RANK instance) {
			return instance.rANKID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrANKID(RANK instance, long value) {
			// Reads the manager into a local so that the null check and the call use the same
			// reference.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// The slot is 0 plus an inherited count of 0, so the manager receives slot 0 with
				// the old and new key; the field is not written here.
				sm.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.rANKID, value);
			} else {
				instance.rANKID = value;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrANKNAME(RANK instance) {
			// Only positive flags lead to the manager; zero or negative flags read the field
			// directly.
			if (instance.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
					// A slot that is already loaded skips the manager and returns the field as
					// held.
					if (!sm.isLoaded(instance, slot)) {
						return sm.getStringField(instance, slot, instance.rANKNAME);
					}
				}
			}
			return instance.rANKNAME;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrANKNAME(RANK instance, string value) {
			// Any nonzero flags send the write to an attached manager; zero flags, or nonzero
			// flags with no manager, write the field directly.
			if (instance.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.rANKNAME, value);
				} else {
					instance.rANKNAME = value;
				}
			} else {
				instance.rANKNAME = value;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrANKSHORTNAME(RANK instance) {
			if (instance.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, slot)) {
						return sm.getStringField(instance, slot, instance.rANKSHORTNAME);
					}
				}
			}
			return instance.rANKSHORTNAME;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrANKSHORTNAME(RANK instance, string value) {
			if (instance.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null) {
					sm.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.rANKSHORTNAME, value);
				} else {
					instance.rANKSHORTNAME = value;
				}
			} else {
				instance.rANKSHORTNAME = value;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
			// An existing manager is asked through replacingStateManager, and its result is
			// stored; an object with no manager takes sm as given.
			if (OpenAccessEnhancedStateManager != null) {
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			} else {
				OpenAccessEnhancedStateManager = sm;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldIndex) {
			// Subtracting the inherited count turns an absolute index into a local slot; for
			// example, index 1 maps to case 1, rANKNAME. Any index outside 0 to 2 throws.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					// Pulls the value from the manager straight into the field, bypassing the
					// property setters and their dirty tracking.
					this.rANKID = OpenAccessEnhancedStateManager.replacingLongField(this, fieldIndex);
					break;
				case 1:
					this.rANKNAME = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				case 2:
					this.rANKSHORTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldIndex) {
			// This mirrors ReplaceField: it pushes the current field value for the slot out to the
			// manager.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					OpenAccessEnhancedStateManager.providedLongField(this, fieldIndex, this.rANKID);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.rANKNAME);
					break;
				case 2:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.rANKSHORTNAME);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldIndex) {
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if (OpenAccessEnhancedStateManager == null)
				return;
			// The flags stored here decide whether the string accessors above take the manager
			// path.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices) {
			// Each index is applied in order, so an invalid index throws after the earlier slots
			// have already been replaced.
			for (int i = 0; i < fieldIndices.Length; i++)
				OpenAccessEnhancedReplaceField(fieldIndices[i]);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices) {
			for (int i = 0; i < fieldIndices.Length; i++)
				OpenAccessEnhancedProvideField(fieldIndices[i]);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object source, int[] fieldIndices) {
		}
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		[System.NonSerialized]
		protected Int16 OpenAccessEnhancedFlags;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static RANK() {
			// There are three managed slots, and the array order below must match the case numbers
			// in ReplaceField, ProvideField and the accessors.
			OpenAccessEnhancedSlotCount = 3;
			System.Reflection.FieldInfo[] OpenAccessEnhancedFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			OpenAccessEnhancedFields[0] = typeof(RANK).GetField("rANKID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFields[1] = typeof(RANK).GetField("rANKNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFields[2] = typeof(RANK).GetField("rANKSHORTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// There is no persistent base type, which matches the inherited field count of 0.
			Type baseType = null;

			// Registers the type, its field list and a prototype instance once, before RANK is
			// first used.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RANK), OpenAccessEnhancedFields, baseType, new RANK());
		}

		/// <summary>
		/// This offset is added to every local slot number; at 0, the local slots are also the
		/// absolute indices.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Returns 3, because the inherited count is 0.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
			Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
			// A non-LongIdentity id fails the cast; the key goes into rANKID directly, bypassing
			// the setter and the manager.
			Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
			rANKID = ((long)id.getKey());
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance() {
			// Builds an id from the current key; for example, rANKID 5 gives a LongIdentity for
			// RANK with key 5.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(RANK), rANKID);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string keyAsString) {
			// The key is passed on in string form, and LongIdentity turns it into the key value.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(RANK), keyAsString);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
			// The manager must be attached before the flags are fetched, because ReplaceFlags
			// returns early with no manager; the key is copied last.
			RANK result = new RANK();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
			// Same as the overload above, but leaves rANKID at its default of 0.
			RANK result = new RANK();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
