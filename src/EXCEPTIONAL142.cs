/*
 * Defines a persistent entity with a long key, five strings and four nullable dates, held in
 * private backing fields that the Telerik OpenAccess runtime manages by slot number. Each public
 * property forwards to a static get or set helper. The helper reads or writes the raw field, or
 * hands the access to the attached StateManager when one is present and the flags allow it. The
 * runtime loads and reads values through the ReplaceField and ProvideField switches. Their slot
 * numbers 0 to 9, ordered alphabetically by field name, must agree with the FieldInfo array
 * registered in the static constructor and with the index hard-coded in each helper. Managed
 * instances come from OpenAccessEnhancedNewInstance, which attaches the manager first, then
 * fetches the flags, then copies the key from a LongIdentity.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// Implements PersistenceCapable so the OpenAccess runtime can create instances, move field
	/// values in and out by slot number, and query persistence state through the attached
	/// StateManager.
	/// </summary>
	public class EXCEPTIONAL142 : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Key field in slot 2. Its value is wrapped into LongIdentity object ids, and
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId sets it straight from an id.
		/// </summary>
		private long iD;
		/// <summary>
		/// Marked NonSerialized, so a binary-serialized copy arrives with no state manager and
		/// every helper on it takes the plain-field path.
		/// </summary>
		[global::System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Flags fetched from the state manager by OpenAccessEnhancedReplaceFlags. Getters consult
		/// the manager only when this is greater than zero, and setters whenever it is not zero. At
		/// the default 0, both read and write the raw fields, and a deserialized copy falls back to
		/// 0.
		/// </summary>
		[global::System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		// Constant that holds the amount of the inherited managed fields for the type.
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		// Constant that holds the total slot count for the type.
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Neither accessor of the key checks whether it is loaded. The getter returns iD directly,
		/// and the setter goes to the state manager whenever one is attached, whatever the flags.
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
		/// Backing field for slot 5. The runtime fills and reads it through the slot switches, and
		/// callers reach it only through the MONKPOSITION helpers.
		/// </summary>
		private string mONKPOSITION;
		
		/// <summary>
		/// Reads may be served by the state manager when slot 5 is not loaded, and writes may be
		/// routed through it, so the field can differ from what the property returns.
		/// </summary>
		public virtual string MONKPOSITION
		{
			get
			{
				return OpenAccessEnhancedGetmONKPOSITION(this);
			}
			set
			{
				OpenAccessEnhancedSetmONKPOSITION(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 3, handled by the string variants of the state manager calls.
		/// </summary>
		private string mONKAT;
		
		public virtual string MONKAT
		{
			get
			{
				return OpenAccessEnhancedGetmONKAT(this);
			}
			set
			{
				OpenAccessEnhancedSetmONKAT(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 7, also handled by the string variants.
		/// </summary>
		private string mONKYEAR;
		
		public virtual string MONKYEAR
		{
			get
			{
				return OpenAccessEnhancedGetmONKYEAR(this);
			}
			set
			{
				OpenAccessEnhancedSetmONKYEAR(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 6. Nullable dates travel through the generic object calls of the
		/// state manager.
		/// </summary>
		private System.Nullable<System.DateTime> mONKSTART;
		
		public virtual System.Nullable<System.DateTime> MONKSTART
		{
			get
			{
				return OpenAccessEnhancedGetmONKSTART(this);
			}
			set
			{
				OpenAccessEnhancedSetmONKSTART(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 4, handled by the object variants like the other dates.
		/// </summary>
		private System.Nullable<System.DateTime> mONKEND;
		
		public virtual System.Nullable<System.DateTime> MONKEND
		{
			get
			{
				return OpenAccessEnhancedGetmONKEND(this);
			}
			set
			{
				OpenAccessEnhancedSetmONKEND(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 1, the second slot in alphabetical field order.
		/// </summary>
		private System.Nullable<System.DateTime> cRATEDATE;
		
		public virtual System.Nullable<System.DateTime> CRATEDATE
		{
			get
			{
				return OpenAccessEnhancedGetcRATEDATE(this);
			}
			set
			{
				OpenAccessEnhancedSetcRATEDATE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 0, the first slot because the field names sort first.
		/// </summary>
		private string cRATEBY;
		
		public virtual string CRATEBY
		{
			get
			{
				return OpenAccessEnhancedGetcRATEBY(this);
			}
			set
			{
				OpenAccessEnhancedSetcRATEBY(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 9, the last slot; index 9 is the highest value the switches
		/// accept.
		/// </summary>
		private System.Nullable<System.DateTime> uPDATEDATE;
		
		public virtual System.Nullable<System.DateTime> UPDATEDATE
		{
			get
			{
				return OpenAccessEnhancedGetuPDATEDATE(this);
			}
			set
			{
				OpenAccessEnhancedSetuPDATEDATE(this, value);
			}
		}
		
		/// <summary>
		/// Backing field for slot 8, handled by the string variants.
		/// </summary>
		private string uPDATEBY;
		
		public virtual string UPDATEBY
		{
			get
			{
				return OpenAccessEnhancedGetuPDATEBY(this);
			}
			set
			{
				OpenAccessEnhancedSetuPDATEBY(this, value);
			}
		}
		
		/// <summary>
		/// Leaves the state manager null and the flags 0, so a new instance is transient: status
		/// queries return false or null, and all accessors use the fields directly. The static
		/// constructor also calls this to build the prototype it registers.
		/// </summary>
		public EXCEPTIONAL142() 
		{
		}
		
		/// <summary>
		/// Swaps the attached state manager. Any manager already attached decides the outcome
		/// through replacingStateManager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) 
		{
			if (OpenAccessEnhancedStateManager != null)
			{
				// The existing manager receives this object and the requested manager; its return
				// value, not sm, becomes the current manager.
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
				return;
			}
			// A detached object takes sm as it is, which may itself be null.
			OpenAccessEnhancedStateManager = sm;
		}
		
		/// <summary>
		/// Called by the runtime to load one slot. It asks the state manager for the value with the
		/// call matching the field's type and stores it straight into the field, without going
		/// through the setter helpers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			// Slots are numbered after any inherited ones. OpenAccessEnhancedInheritedFieldCount
			// is never assigned, so it stays 0, and for example index 5 selects case 5,
			// mONKPOSITION. The case order must match the FieldInfo array in the static
			// constructor.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				cRATEBY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
				break;
				case 1:
				// The date comes back from the generic object call and is unboxed by the cast; a
				// null object yields a null date.
				cRATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
				break;
				case 2:
				// The key slot uses the long-specific call and a plain cast to long.
				iD = (long)OpenAccessEnhancedStateManager.replacingLongField(this, index);
				break;
				case 3:
				mONKAT = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
				break;
				case 4:
				mONKEND = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
				break;
				case 5:
				mONKPOSITION = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
				break;
				case 6:
				mONKSTART = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
				break;
				case 7:
				mONKYEAR = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
				break;
				case 8:
				uPDATEBY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
				break;
				case 9:
				uPDATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
				break;
				// Any index whose offset value is not 0 to 9, such as 10, throws
				// MemberAccessException.
				default:
				throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: it hands the current value of one slot to
		/// the state manager. It reads the backing field rather than the getter helper, so the
		/// manager receives exactly what is in memory.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index) 
		{
			// Uses the same slot mapping as OpenAccessEnhancedReplaceField; a change to one switch
			// needs the same change in the other.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				OpenAccessEnhancedStateManager.providedStringField(this, index, cRATEBY);
				break;
				case 1:
				OpenAccessEnhancedStateManager.providedObjectField(this, index, cRATEDATE);
				break;
				case 2:
				OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
				break;
				case 3:
				OpenAccessEnhancedStateManager.providedStringField(this, index, mONKAT);
				break;
				case 4:
				OpenAccessEnhancedStateManager.providedObjectField(this, index, mONKEND);
				break;
				case 5:
				OpenAccessEnhancedStateManager.providedStringField(this, index, mONKPOSITION);
				break;
				case 6:
				OpenAccessEnhancedStateManager.providedObjectField(this, index, mONKSTART);
				break;
				case 7:
				OpenAccessEnhancedStateManager.providedStringField(this, index, mONKYEAR);
				break;
				case 8:
				OpenAccessEnhancedStateManager.providedStringField(this, index, uPDATEBY);
				break;
				case 9:
				OpenAccessEnhancedStateManager.providedObjectField(this, index, uPDATEDATE);
				break;
				// Unknown slot numbers throw, as in OpenAccessEnhancedReplaceField.
				default:
				throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}
		
		/// <summary>
		/// Lets the attached state manager act before the object is serialized; a detached object
		/// does nothing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		/// <summary>
		/// Refreshes the flags from the state manager. This must run after a manager is attached,
		/// as OpenAccessEnhancedNewInstance does, because with no manager the flags keep their
		/// previous value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		
		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each index in order. An empty array does
		/// nothing, a null array throws NullReferenceException, and a repeated index reloads that
		/// slot again. A bad index stops the loop with MemberAccessException after the earlier
		/// slots were already replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
		{
			for (int i = 0; i < indices.Length; i++)
			{
				OpenAccessEnhancedReplaceField(indices[i]);
			}
		}
		
		/// <summary>
		/// Same looping rules as OpenAccessEnhancedReplaceFields, applied to
		/// OpenAccessEnhancedProvideField, so earlier slots are already handed over when a bad
		/// index throws.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] indices)
		{
			for (int i = 0; i < indices.Length; i++) 
			{
				OpenAccessEnhancedProvideField(indices[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object other, int[] indices) 
		{
		}
		
		/// <summary>
		/// Runs once before the type is first used. It fixes the slot count at 10, collects each
		/// backing field's FieldInfo in slot order, and registers the type, that array, myType and
		/// a prototype instance with PersistentClassesRegistry.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static EXCEPTIONAL142() 
		{
			// Initialization of slot number constant fields
			OpenAccessEnhancedSlotCount = 10;
			// Array position equals slot number, so entry k must be the field that case k of both
			// switches handles.
			global::System.Reflection.FieldInfo[] myFields = new global::System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			// Lookups use the exact private field name, so renaming a backing field without
			// changing the string here makes GetField return null for that slot.
			myFields[0] = typeof(EXCEPTIONAL142).GetField("cRATEBY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[1] = typeof(EXCEPTIONAL142).GetField("cRATEDATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[2] = typeof(EXCEPTIONAL142).GetField("iD", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[3] = typeof(EXCEPTIONAL142).GetField("mONKAT", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			// myType is never assigned and is passed to RegisterType as null.
			System.Type myType = null;
			myFields[4] = typeof(EXCEPTIONAL142).GetField("mONKEND", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[5] = typeof(EXCEPTIONAL142).GetField("mONKPOSITION", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[6] = typeof(EXCEPTIONAL142).GetField("mONKSTART", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[7] = typeof(EXCEPTIONAL142).GetField("mONKYEAR", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[8] = typeof(EXCEPTIONAL142).GetField("uPDATEBY", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			myFields[9] = typeof(EXCEPTIONAL142).GetField("uPDATEDATE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			// The prototype is built with the empty constructor, so it has no state manager and
			// flags 0.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Sysaza.Client.WinApp.EXCEPTIONAL142), myFields, myType, new EXCEPTIONAL142());
		}

		/// <summary>
		/// Total managed slots including inherited ones; with the inherited count at 0 and the slot
		/// count at 10, this returns 10.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedInheritedFieldCount + OpenAccessEnhancedSlotCount;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object objectId) {
			global::Telerik.OpenAccess.RT.OID.LongIdentity idObj = (global::Telerik.OpenAccess.RT.OID.LongIdentity)objectId;
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier supplier, object oid) {
		}
		
		/// <summary>
		/// Expects a LongIdentity: any other object type throws InvalidCastException at the cast,
		/// and a null oid makes getKey throw NullReferenceException. The key is written to iD
		/// directly, bypassing OpenAccessEnhancedSetiD and so the state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object objectId) {
			global::Telerik.OpenAccess.RT.OID.LongIdentity idObj = (global::Telerik.OpenAccess.RT.OID.LongIdentity)objectId;
			this.iD = idObj.getKey();
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer consumer, object oid) {
		}
		
		/// <summary>
		/// Builds an identity from the type and the current iD read from the raw field; for
		/// example, iD 42 yields a LongIdentity for EXCEPTIONAL142 with key 42.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance() {
			return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(global::Sysaza.Client.WinApp.EXCEPTIONAL142), iD);
		}
		
		/// <summary>
		/// Builds the identity from a string form of the id; LongIdentity decides how the string is
		/// interpreted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string oid) {
			return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(global::Sysaza.Client.WinApp.EXCEPTIONAL142), oid);
		}
		
		/// <summary>
		/// Creates a managed instance for a known id, and the order matters. The manager must be
		/// attached before OpenAccessEnhancedReplaceFlags can fetch flags, and the key is copied
		/// last, straight into iD from the LongIdentity oid.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
			global::Sysaza.Client.WinApp.EXCEPTIONAL142 res = new global::Sysaza.Client.WinApp.EXCEPTIONAL142();
			res.OpenAccessEnhancedReplaceStateManager(sm);
			res.OpenAccessEnhancedReplaceFlags();
			res.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return res;
		}
		
		/// <summary>
		/// Same as the overload above but with no id, so iD keeps its default 0 here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
			global::Sysaza.Client.WinApp.EXCEPTIONAL142 res = new global::Sysaza.Client.WinApp.EXCEPTIONAL142();
			res.OpenAccessEnhancedReplaceStateManager(sm);
			res.OpenAccessEnhancedReplaceFlags();
			return res;
		}
		
		#region OpenAccessEnhancedGetters
		
		/// <summary>
		/// Each status query below returns false, or null for the lookups, while no state manager
		/// is attached, as on a just-constructed or deserialized object. Otherwise it delegates to
		/// the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isNew(this);
		}
		
		/// <summary>
		/// fieldName goes to the manager unchanged; with no manager attached, every field reports
		/// not dirty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}
		
		/// <summary>
		/// Does nothing when detached, so marking a field dirty on a transient object has no
		/// effect.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null for a detached object, so callers must handle a missing persistence
		/// manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Both id queries return null when detached and differ only in which manager call they
		/// make.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}
		
		/// <summary>
		/// Serves the field from the state manager only when the flags are positive, a manager is
		/// attached and slot 0 is not loaded. The current field value is passed along, and whatever
		/// the manager returns is given back. In every other case the raw field is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetcRATEBY(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 0 plus the inherited offset, which is 0 here. Each getter hard-codes
					// its own slot, which must match the switches and the FieldInfo array.
					int index = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (string)stateManager.getStringField(instance, index, instance.cRATEBY);
					}
				}
			}
			return instance.cRATEBY;
		}
		
		/// <summary>
		/// Same pattern for slot 1. The date goes through getObjectField, and a null object becomes
		/// a null date after the cast.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcRATEDATE(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (System.Nullable<System.DateTime>)stateManager.getObjectField(instance, index, instance.cRATEDATE);
					}
				}
			}
			return instance.cRATEDATE;
		}
		
		/// <summary>
		/// Unlike the other getters, this reads iD directly with no load check, so it returns
		/// whatever was last stored, 0 on a fresh instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			return instance.iD;
		}
		
		/// <summary>
		/// Slot 3, taking the string path through getStringField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmONKAT(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (string)stateManager.getStringField(instance, index, instance.mONKAT);
					}
				}
			}
			return instance.mONKAT;
		}
		
		/// <summary>
		/// Slot 4, taking the object path like the other dates.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetmONKEND(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (System.Nullable<System.DateTime>)stateManager.getObjectField(instance, index, instance.mONKEND);
					}
				}
			}
			return instance.mONKEND;
		}
		
		/// <summary>
		/// Slot 5, taking the string path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmONKPOSITION(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (string)stateManager.getStringField(instance, index, instance.mONKPOSITION);
					}
				}
			}
			return instance.mONKPOSITION;
		}
		
		/// <summary>
		/// Slot 6, taking the object path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetmONKSTART(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (System.Nullable<System.DateTime>)stateManager.getObjectField(instance, index, instance.mONKSTART);
					}
				}
			}
			return instance.mONKSTART;
		}
		
		/// <summary>
		/// Slot 7, taking the string path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmONKYEAR(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (string)stateManager.getStringField(instance, index, instance.mONKYEAR);
					}
				}
			}
			return instance.mONKYEAR;
		}
		
		/// <summary>
		/// Slot 8, taking the string path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetuPDATEBY(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (string)stateManager.getStringField(instance, index, instance.uPDATEBY);
					}
				}
			}
			return instance.uPDATEBY;
		}
		
		/// <summary>
		/// Slot 9, the last slot, taking the object path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, index))
					{
						return (System.Nullable<System.DateTime>)stateManager.getObjectField(instance, index, instance.uPDATEDATE);
					}
				}
			}
			return instance.uPDATEDATE;
		}
		
		#endregion
		
		#region OpenAccessEnhancedSetters
		/// <summary>
		/// When the flags are non-zero and a manager is attached, the manager receives the slot,
		/// old value and new value, and the method returns without assigning the field on that
		/// path; otherwise the field is assigned directly. The test is != 0, so negative flags send
		/// writes to the manager while reads, which test &gt; 0, use the raw field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcRATEBY(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.cRATEBY, value);
					return;
				}
			}
			instance.cRATEBY = value;
		}
		
		/// <summary>
		/// Slot 1; the nullable date is boxed for setObjectField, and a null date is boxed as null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcRATEDATE(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.cRATEDATE, value);
					return;
				}
			}
			instance.cRATEDATE = value;
		}
		
		/// <summary>
		/// The key setter skips the flag check, so any attached manager receives the write even
		/// with flags 0, for example right after OpenAccessEnhancedReplaceStateManager but before
		/// the flags are fetched.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, long value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setLongField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
				return;
			}
			instance.iD = value;
		}
		
		/// <summary>
		/// Slot 3; same routing rule as the other string setters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmONKAT(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.mONKAT, value);
					return;
				}
			}
			instance.mONKAT = value;
		}
		
		/// <summary>
		/// Slot 4; same routing rule, using the object call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmONKEND(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.mONKEND, value);
					return;
				}
			}
			instance.mONKEND = value;
		}
		
		/// <summary>
		/// Slot 5; the old value passed to the manager is the raw field, not the getter's result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmONKPOSITION(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.mONKPOSITION, value);
					return;
				}
			}
			instance.mONKPOSITION = value;
		}
		
		/// <summary>
		/// Slot 6; same routing rule, using the object call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmONKSTART(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.mONKSTART, value);
					return;
				}
			}
			instance.mONKSTART = value;
		}
		
		/// <summary>
		/// Slot 7; same routing rule as the other string setters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmONKYEAR(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.mONKYEAR, value);
					return;
				}
			}
			instance.mONKYEAR = value;
		}
		
		/// <summary>
		/// Slot 8; same routing rule as the other string setters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuPDATEBY(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.uPDATEBY, value);
					return;
				}
			}
			instance.uPDATEBY = value;
		}
		
		/// <summary>
		/// Slot 9; same routing rule, using the object call. Its index must stay aligned with case
		/// 9 of both switches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuPDATEDATE(global::Sysaza.Client.WinApp.EXCEPTIONAL142 instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.uPDATEDATE, value);
					return;
				}
			}
			instance.uPDATEDATE = value;
		}
		#endregion
	}
}
