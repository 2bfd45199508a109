/*
 * Makes BEFORE_MARKGONG a Telerik OpenAccess persistence-capable class with two persisted slots:
 * DESCRIPTION is slot 0 and ID is slot 1. The static constructor registers the type, its field
 * list and a prototype instance with the OpenAccess registry. The runtime then builds instances
 * through the NewInstance methods, which attach a StateManager, read flags from it and, when given
 * an object id, copy its long key into iD. Once a manager is attached, the properties route
 * through static get/set helpers so DESCRIPTION can be loaded on demand and writes are tracked.
 * ReplaceField and ProvideField move slot values in and out by number, and without a state manager
 * every helper falls back to the plain fields.
 */
using System;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace Sysaza.Client.WinApp {

	/// <summary>
	/// Instances made with the public constructor have no state manager and behave as plain objects
	/// until OpenAccessEnhancedReplaceStateManager attaches one.
	/// </summary>
	public class BEFORE_MARKGONG : PersistenceCapable
	{


		/// <summary>
		/// Backing field for ID (slot 1), and also the long key carried by LongIdentity object ids.
		/// </summary>
		private long iD;

		/// <summary>
		/// Backing field for DESCRIPTION (slot 0); it can hold a default value until the state
		/// manager reports the slot loaded.
		/// </summary>
		private string dESCRIPTION;
		/// <summary>
		/// The getter reads iD directly with no load check, while the setter goes through the state
		/// manager whenever one is attached.
		/// </summary>
		public virtual long ID { [System.Diagnostics.DebuggerStepThrough()] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]get { return OpenAccessEnhancedGetiD(this); } [System.Diagnostics.DebuggerStepThrough()] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]set { OpenAccessEnhancedSetiD(this, value); } }
		public virtual string DESCRIPTION { [System.Diagnostics.DebuggerStepThrough()] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]get { return OpenAccessEnhancedGetdESCRIPTION(this); } [System.Diagnostics.DebuggerStepThrough()] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]set { OpenAccessEnhancedSetdESCRIPTION(this, value); } }

		public BEFORE_MARKGONG () {
		}		
		/// <summary>
		/// Never assigned, so it stays 0 and GetManagedFieldCount returns 2.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 2 in the static constructor, one for each managed slot.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Null on detached objects, which makes every query below return false or null; it is
		/// NonSerialized, so it is not carried through serialization.
		/// </summary>
		[NonSerialized]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Set from the state manager by ReplaceFlags; a value of 0 makes both DESCRIPTION
		/// accessors use the field directly.
		/// </summary>
		[NonSerialized]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.isPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.isTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
				
			return OpenAccessEnhancedStateManager.isNew(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string n)
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
				
			return OpenAccessEnhancedStateManager.isDirty(this, n);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if(OpenAccessEnhancedStateManager == null)
				return false;
			
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}
		
		/// <summary>
		/// When detached, this returns without effect, so marking a detached object dirty is
		/// silently ignored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string n)
		{
			if(OpenAccessEnhancedStateManager == null)
				return;
				
			OpenAccessEnhancedStateManager.makeDirty(this, n);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}	
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetdESCRIPTION(BEFORE_MARKGONG instance)
		{
			// Only a positive flag value sends the read to the state manager; a zero or negative
			// value reads the field directly.
			if(instance.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{	
					const int inheritedFieldCount = 0;
					int fieldNo = 0 + inheritedFieldCount;
					// If slot 0 is not loaded yet, the state manager supplies the value and
					// receives the current field as an argument; a loaded slot falls through to
					// the plain field.
					if(!sm.isLoaded(instance, fieldNo))
						return sm.getStringField(instance, fieldNo, instance.dESCRIPTION);
				}
			}
			
			return instance.dESCRIPTION;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdESCRIPTION(BEFORE_MARKGONG instance, string value)
		{			
			// Any nonzero flag value routes the write to the state manager, which gets the old and
			// new values; the field is written directly only when flags are 0 or no manager is
			// attached.
			if(instance.OpenAccessEnhancedFlags != 0)
			{	
				StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{	
					const int inheritedFieldCount = 0;
					sm.setStringField(instance, 0 + inheritedFieldCount, instance.dESCRIPTION, value);
					return;
				}
				
			}
			
			instance.dESCRIPTION = value;
			
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(BEFORE_MARKGONG instance)
		{
			// Reads iD straight from the field, whatever the flags or state manager.
			return instance.iD;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(BEFORE_MARKGONG instance, long value)
		{			
			// ID writes ignore the flags and go to the state manager as slot 1 whenever one is
			// attached.
			StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{	
				const int inheritedFieldCount = 0;
				sm.setLongField(instance, 1 + inheritedFieldCount, instance.iD, value);
				return;
			}
			
			
			instance.iD = value;
			
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm) {
			// When a manager is already attached, the current one decides the result through
			// replacingStateManager; a detached object takes sm as given.
			if(OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			else
				OpenAccessEnhancedStateManager = sm;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			const int inheritedFieldCount = 0;
			// Slot 0 maps to dESCRIPTION and 1 to iD, matching the order of fieldList in the
			// static constructor; any other number throws MemberAccessException. The replacement
			// values come from the attached state manager.
			switch(fieldNumber - inheritedFieldCount)
			{
				case 0:
					dESCRIPTION = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
					return;
				case 1:
					iD = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");				
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			const int inheritedFieldCount = 0;
			// Hands the current field value to the state manager using the same slot mapping; for
			// example, fieldNumber 1 passes iD as a long.
			switch(fieldNumber - inheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, dESCRIPTION);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, iD);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");				
				}
		}
		
		/// <summary>
		/// Empty, so no field is copied for any slot number.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldNumber) {
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			if (OpenAccessEnhancedStateManager == null)
				return;

			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;

			// Refreshes the flags that the DESCRIPTION accessors test; a detached object keeps its
			// current flags.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies ReplaceField to each number in order: a duplicate is replaced again, an
			// empty array does nothing, and a null array throws on Length.
			int i = 0;
			while(i < fieldNumbers.Length)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			 	i++;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// An invalid number throws only after the earlier slots in the array have already been
			// provided.
			int i = 0;
			while(i < fieldNumbers.Length)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			 	i++;
			}
		}
		
		/// <summary>
		/// Empty; neither the source object nor the numbers are used.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] fieldNumbers)
		{}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static BEFORE_MARKGONG()
		{
			OpenAccessEnhancedSlotCount = 2;
			
			// The array index of each FieldInfo is the slot number used by the accessors and
			// switch statements, so reordering these entries would assign values to the wrong
			// fields.
			System.Reflection.FieldInfo[] fieldList = new System.Reflection.FieldInfo[2];
				fieldList[0] = typeof(BEFORE_MARKGONG).GetField("dESCRIPTION", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic );
				fieldList[1] = typeof(BEFORE_MARKGONG).GetField("iD", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic );
			
			// No persistent base type, which matches inheritedFieldCount being 0 throughout.
			Type baseType = null;
								
			// The prototype instance passed here is created with the public constructor and has no
			// state manager.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BEFORE_MARKGONG),
				fieldList,
				baseType,
				new BEFORE_MARKGONG());
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 0 inherited fields plus 2 declared fields gives 2.
			return OpenAccessEnhancedInheritedFieldCount + 2;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObject)
		{
			// Every call ends in an exception: a non-LongIdentity argument fails the cast with
			// InvalidCastException, and anything else reaches the MemberAccessException.
			global::Telerik.OpenAccess.RT.OID.LongIdentity paramOID = (global::Telerik.OpenAccess.RT.OID.LongIdentity) paramObject;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier fs, object paramObject)
		{
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObject)
		{
			// The key is written straight into iD, bypassing the state manager; for example, an id
			// with key 42 gives ID 42. A null argument fails at getKey.
			global::Telerik.OpenAccess.RT.OID.LongIdentity paramOID = (global::Telerik.OpenAccess.RT.OID.LongIdentity) paramObject;
			iD = paramOID.getKey();
		}
		
		/// <summary>
		/// Empty overload; the consumer and object are not used.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer fc, object paramObject)
		{
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// Built from the current iD, so the id reflects whatever key the instance holds at the
			// time of the call.
			return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(BEFORE_MARKGONG), iD);		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string paramString)
		{
			// The string is passed unchanged to LongIdentity, which decides how it becomes a key.
			return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(BEFORE_MARKGONG), paramString);		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
		{
			// Order matters: the manager is attached first so ReplaceFlags has something to query,
			// and the key is then copied directly into iD.
			BEFORE_MARKGONG result = new BEFORE_MARKGONG();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
		{
			// Same as the overload above but without an object id, so iD keeps its default of 0.
			BEFORE_MARKGONG result = new BEFORE_MARKGONG();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
