/*
 * Maps a district record (a long key, a name and an optional AMPHUR_ID) onto the Telerik
 * OpenAccess persistence runtime. The public properties forward to static get/set helpers. When a
 * state manager is attached and the flags allow it, those helpers route reads and writes through
 * the manager by slot number, offset by OpenAccessEnhancedInheritedFieldCount; otherwise they
 * touch the private fields directly. The runtime moves values the other way through ReplaceField
 * and ProvideField, which copy between the manager and the fields by slot. The static constructor
 * registers the three fields in slot order, and NewInstance builds objects by attaching a manager,
 * then reading flags, then copying the key from a LongIdentity.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// Implements PersistenceCapable so the runtime can track state, load fields lazily and build
	/// identities. Its key is the single long field dISTRICID, wrapped in a LongIdentity.
	/// </summary>
	public class DISTRICT : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable

	{
		
		/// <summary>
		/// Slot 1 and the identity key: NewObjectIdInstance reads it and CopyKeyFieldsFromObjectId
		/// writes it.
		/// </summary>
		private long dISTRICID;
		
		
		/// <summary>
		/// Slot 2; reads may be filled lazily from the state manager when the slot is not yet
		/// loaded.
		/// </summary>
		private string dISTRICNAME;
		
		
		/// <summary>
		/// Slot 0; nullable, so a missing value is carried as null rather than 0.
		/// </summary>
		private System.Nullable<long> aMPHURID;
		
		
		
		/// <summary>
		/// Unlike the other two properties, the getter returns the raw field with no load check.
		/// The setter still goes through the state manager whenever one is attached, whatever the
		/// flags.
		/// </summary>
		public virtual long DISTRIC_ID
		{
			get
			{
				return OpenAccessEnhancedGetdISTRICID(this);
			}
			set
			{
				OpenAccessEnhancedSetdISTRICID(this, value);
			}
		}
		
		
		
		/// <summary>
		/// Reads and writes pass through the static helpers, so changes to a managed object are
		/// reported to its state manager instead of only changing the field.
		/// </summary>
		public virtual string DISTRIC_NAME
		{
			get
			{
				return OpenAccessEnhancedGetdISTRICNAME(this);
			}
			set
			{
				OpenAccessEnhancedSetdISTRICNAME(this, value);
			}
		}
		
		
		
		public virtual System.Nullable<long> AMPHUR_ID
		{
			get
			{
				return OpenAccessEnhancedGetaMPHURID(this);
			}
			set
			{
				OpenAccessEnhancedSetaMPHURID(this, value);
			}
		}
		
		
		
	/// <summary>
	/// With no state manager the object counts as transient, so this and the other state queries
	/// below return false, or null for the object-returning ones.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.isPersistent(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.isTransactional(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.isNew(this);
	}

	/// <summary>
	/// fieldName is passed unchanged to the manager; without a manager no field is reported dirty.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName) {
		if (this.OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.isDirty(this,fieldName);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return false;
		}
		return this.OpenAccessEnhancedStateManager.isDeleted(this);
	}

	/// <summary>
	/// Without a state manager this does nothing, so marking a detached object dirty has no lasting
	/// effect.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName) {
		if (this.OpenAccessEnhancedStateManager == null) {
			return;
		}
		this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return null;
		}
		return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public object OpenAccessEnhancedGetObjectId() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return null;
		}
		return this.OpenAccessEnhancedStateManager.getObjectId(this);
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public object OpenAccessEnhancedGetTransactionalObjectId() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return null;
		}
		return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
	}
    
	/// <summary>
	/// Asks the manager only when the flags are positive, a manager exists and slot 0 is not
	/// loaded. The local field value is passed as the fallback. In every other case the raw field
	/// is returned.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static System.Nullable<long> OpenAccessEnhancedGetaMPHURID(DISTRICT instance) {
		if (instance.OpenAccessEnhancedFlags > 0) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null) {
				if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 0)) {
					return (System.Nullable<long>)((object)sm.getObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.aMPHURID));
				}
			}
		}
		return instance.aMPHURID;
	}

	/// <summary>
	/// The guard is != 0 rather than &gt; 0, so a negative flag value skips the load check on reads
	/// but still sends writes to the manager. With a manager, the field is left for the manager to
	/// update through ReplaceField rather than being assigned here.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetaMPHURID(DISTRICT instance, System.Nullable<long> value) {
		if (instance.OpenAccessEnhancedFlags != 0) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.aMPHURID, value);
				return;
			}
		}
		instance.aMPHURID = value;
	}
    
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static long OpenAccessEnhancedGetdISTRICID(DISTRICT instance) {
		return instance.dISTRICID;
	}

	/// <summary>
	/// No flags check here: any attached manager receives the old and new key, so key changes on a
	/// managed object are always seen by it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetdISTRICID(DISTRICT instance, long value) {
		Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		if (sm != null) {
			sm.setLongField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.dISTRICID, value);
			return;
		}
		instance.dISTRICID = value;
	}
    
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetdISTRICNAME(DISTRICT instance) {
		if (instance.OpenAccessEnhancedFlags > 0) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null) {
				if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 2)) {
					return (System.String)sm.getStringField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.dISTRICNAME);
				}
			}
		}
		return instance.dISTRICNAME;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetdISTRICNAME(DISTRICT instance, string value) {
		if (instance.OpenAccessEnhancedFlags != 0) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null) {
				sm.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.dISTRICNAME, value);
				return;
			}
		}
		instance.dISTRICNAME = value;
	}

	/// <summary>
	/// An already attached manager decides, through replacingStateManager, which manager ends up
	/// stored. Only when none is attached is sm stored directly, which may be null.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
		if (this.OpenAccessEnhancedStateManager != null) {
			this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
		} else {
			this.OpenAccessEnhancedStateManager = sm;
		}
	}

	/// <summary>
	/// Called by the runtime to pull a value from the manager into the backing field. It bypasses
	/// the property setters, so no change notification is raised. For example, with an inherited
	/// count of 0, index 2 lands in case 2 and sets dISTRICNAME.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int index) {
		switch (index - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				aMPHURID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
				break;
			case 1:
				dISTRICID = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
				break;
			case 2:
				dISTRICNAME = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
				break;
			default:
				// An index outside the three slots of this class ends here with
				// MemberAccessException.
				throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
	}

	/// <summary>
	/// The reverse of ReplaceField: hands the current raw field value for one slot to the manager,
	/// using the same slot mapping and throwing the same exception for unknown indexes.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int index) {
		switch (index - OpenAccessEnhancedInheritedFieldCount) {
			case 0:
				this.OpenAccessEnhancedStateManager.providedObjectField(this, index, aMPHURID);
				break;
			case 1:
				this.OpenAccessEnhancedStateManager.providedLongField(this, index, dISTRICID);
				break;
			case 2:
				this.OpenAccessEnhancedStateManager.providedStringField(this, index, dISTRICNAME);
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
		if (this.OpenAccessEnhancedStateManager == null) {
			return;
		}
		this.OpenAccessEnhancedStateManager.preSerialize(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFlags() {
		if (this.OpenAccessEnhancedStateManager == null) {
			return;
		}
		this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
	}


	/// <summary>
	/// Applies indexes in array order. An empty array does nothing, and a bad index throws after
	/// the earlier slots have already been replaced.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFields(int[] indexes) {
		for (int i = 0; i < indexes.Length; i++) {
			this.OpenAccessEnhancedReplaceField(indexes[i]);
		}
	}

	/// <summary>
	/// Same order and partial-failure behaviour as ReplaceFields, but pushes values to the manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideFields(int[] indexes) {
		for (int i = 0; i < indexes.Length; i++) {
			this.OpenAccessEnhancedProvideField(indexes[i]);
		}
	}

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyFields(object other, int[] indexes) {
	}
	
	/// <summary>
	/// The array order here defines the slot numbers used everywhere else: AMPHUR_ID is 0,
	/// DISTRIC_ID 1 and DISTRIC_NAME 2.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	static DISTRICT() {
		OpenAccessEnhancedSlotCount = 3;
		System.Reflection.FieldInfo[] ourFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount]; 
        ourFields[0] = typeof(Sysaza.Client.WinApp.DISTRICT).GetField("aMPHURID",  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        ourFields[1] = typeof(Sysaza.Client.WinApp.DISTRICT).GetField("dISTRICID",  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        ourFields[2] = typeof(Sysaza.Client.WinApp.DISTRICT).GetField("dISTRICNAME",  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
		// A null base type registers the class with no persistent superclass.
		System.Type persistenceBaseType = null;
		
		// Registration passes a fresh DISTRICT as the prototype instance. The runtime can then
		// call its NewInstance overloads without reflection.
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.DISTRICT), ourFields,	persistenceBaseType, new Sysaza.Client.WinApp.DISTRICT());
	}
	
	/// <summary>
	/// Total slot count as seen by the runtime: the 3 own slots plus any inherited ones.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount() {
		return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidObject) {
		// The cast runs before the throw, so a non-LongIdentity argument fails with
		// InvalidCastException instead of the MemberAccessException.
		Telerik.OpenAccess.RT.OID.LongIdentity oidObject1 = (Telerik.OpenAccess.RT.OID.LongIdentity)oidObject;
		throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oidObject){
	}

	/// <summary>
	/// Writes the backing field directly, not through the setter, so no manager is notified. The
	/// argument must be a LongIdentity or the cast throws.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oidObject) {
		Telerik.OpenAccess.RT.OID.LongIdentity oidObject1 = (Telerik.OpenAccess.RT.OID.LongIdentity)oidObject;
		this.dISTRICID = (long)oidObject1.getKey();
	}
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oidObject) {
	}
	
	/// <summary>
	/// Builds the identity from the current key value; changing DISTRIC_ID afterwards does not
	/// change an identity already created.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object OpenAccessEnhancedNewObjectIdInstance() {
		return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.DISTRICT), this.dISTRICID);
	}
	
	/// <summary>
	/// Passes the string key to LongIdentity unchanged, leaving its parsing to that type.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object OpenAccessEnhancedNewObjectIdInstance(string key) {
		return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.DISTRICT), key);
	}
	
	/// <summary>
	/// Order matters: the manager must be attached before ReplaceFlags, because ReplaceFlags
	/// returns early without one and the flags would stay 0. The key is copied last, straight into
	/// the field.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oidObject)
	{
		Sysaza.Client.WinApp.DISTRICT result = new Sysaza.Client.WinApp.DISTRICT();
		result.OpenAccessEnhancedReplaceStateManager(sm);
		result.OpenAccessEnhancedReplaceFlags();
		result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oidObject);
		return result;
	}
	
	/// <summary>
	/// Same as the overload above but leaves the key at its default of 0.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
	{
		Sysaza.Client.WinApp.DISTRICT result = new Sysaza.Client.WinApp.DISTRICT();
		result.OpenAccessEnhancedReplaceStateManager(sm);
		result.OpenAccessEnhancedReplaceFlags();
		return result;
	}
	#region Class data
	
	/// <summary>
	/// Offset added to every local slot number (0 to 2) to form the absolute field index used with
	/// the state manager.
	/// </summary>
	private static int OpenAccessEnhancedInheritedFieldCount;
	
	/// <summary>
	/// Not serialized, so a deserialized copy starts with no manager and behaves as a transient
	/// object.
	/// </summary>
	[System.NonSerialized]
	protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	
	/// <summary>
	/// Controls whether the accessors consult the manager. It stays 0 until ReplaceFlags reads it
	/// from an attached manager, and it is not serialized.
	/// </summary>
	[System.NonSerialized]
	protected short OpenAccessEnhancedFlags;
	
	/// <summary>
	/// Set to 3 by the static constructor before registration; it sizes the FieldInfo array and
	/// feeds GetManagedFieldCount.
	/// </summary>
	private static int OpenAccessEnhancedSlotCount;
	#endregion Class data
	
	}
}
