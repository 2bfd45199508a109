/*
 * Defines a persistent record of nullable ids, an amount, a timestamp and a confirm character,
 * kept in eleven private fields that the Telerik OpenAccess runtime tracks through a StateManager.
 * Each public property forwards to a static get/set pair. While a state manager is attached and
 * the flags allow it, that pair routes the read or write through the manager, so values can be
 * loaded lazily and changes recorded. Otherwise it works on the field directly. The runtime pushes
 * values in and pulls them out by slot index. The slot order (0 aMOUNT through 10 uNITSELECTIONID)
 * must match in the accessors, the ReplaceField/ProvideField switches and the FieldInfo array
 * registered in the static constructor.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using System.Reflection;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel;

using Telerik.OpenAccess.SPI.dataobjects;

namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// Implements PersistenceCapable so the OpenAccess runtime can create instances, attach a
	/// StateManager and move field values in and out by slot number instead of through the public
	/// properties.
	/// </summary>
	public class SELECTION_REDLABEL  : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
	
		#region Persistent fields

		/// <summary>
		/// Primary key slot 5. It is a plain long, so it has no null state, and it is the value
		/// wrapped into the LongIdentity object id.
		/// </summary>
		private long iD;
		private System.Nullable<System.DateTime> dATETIME;
		private System.Nullable<long> sECTIONID;
		private System.Nullable<long> dUTYID;
		private System.Nullable<long> sENDID;
		private System.Nullable<long> uNITSELECTIONID;
		private System.Nullable<long> aMOUNT;
		private System.Nullable<long> pROVINCEID;
		private System.Nullable<long> dISTRICTID;
		/// <summary>
		/// Slot 1. A nullable char, so a row can hold no confirm value at all, distinct from any
		/// character.
		/// </summary>
		private System.Nullable<char> cONFIRM;
		private System.Nullable<long> tEAMID;

		/// <summary>
		/// Offset added to every local slot number to get the runtime field index. Nothing in this
		/// class assigns it, so as a static readonly int it stays 0, and local slot n is runtime
		/// index n.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Null while the object is detached or transient. Every lifecycle query and accessor
		/// checks it before use, and non-serialized means a deserialized copy starts without one.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags from the state manager. Getters consult the
		/// manager only when it is greater than zero, and setters whenever it is non-zero, so at 0
		/// both act on the raw fields.
		/// </summary>
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;

		
	/// <summary>
	/// Reads the key straight from the field with no lazy-load check. Writes go through the state
	/// manager whenever one is attached, whatever the flags are.
	/// </summary>
	public virtual long ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetiD(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetiD(this, value);
		}
	}	



	/// <summary>
	/// Timestamp stored in slot 2. Like the other nullable properties, it may trigger a load
	/// through the state manager when read from a managed instance.
	/// </summary>
	public virtual System.Nullable<System.DateTime> DATETIME
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetdATETIME(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetdATETIME(this, value);
		}
	}	



	public virtual System.Nullable<long> SECTION_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetsECTIONID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetsECTIONID(this, value);
		}
	}	



	public virtual System.Nullable<long> DUTY_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetdUTYID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetdUTYID(this, value);
		}
	}	



	public virtual System.Nullable<long> SEND_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetsENDID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetsENDID(this, value);
		}
	}	



	public virtual System.Nullable<long> UNITSELECTION_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetuNITSELECTIONID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetuNITSELECTIONID(this, value);
		}
	}	



	public virtual System.Nullable<long> AMOUNT
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetaMOUNT(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetaMOUNT(this, value);
		}
	}	



	public virtual System.Nullable<long> PROVINCE_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetpROVINCEID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetpROVINCEID(this, value);
		}
	}	



	public virtual System.Nullable<long> DISTRICT_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetdISTRICTID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetdISTRICTID(this, value);
		}
	}	



	/// <summary>
	/// Exposes slot 1. Reading may load it from the state manager, and writing while managed hands
	/// both the old and new values to the manager.
	/// </summary>
	public virtual System.Nullable<char> CONFIRM
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGetcONFIRM(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSetcONFIRM(this, value);
		}
	}	



	public virtual System.Nullable<long> TEAM_ID
	{
		get
		{
			return SELECTION_REDLABEL.OpenAccessEnhancedGettEAMID(this);
		}
	
		set
		{
			SELECTION_REDLABEL.OpenAccessEnhancedSettEAMID(this, value);
		}
	}	

		#endregion
		
		#region Object lifecycle methods [Default Constructor, IsNew, IsDeleted, IsDirty]

		/// <summary>
		/// Parameterless constructor needed by the static constructor, which registers a prototype
		/// instance, and by both OpenAccessEnhancedNewInstance overloads.
		/// </summary>
		public SELECTION_REDLABEL ()
		{
		}
		
		/// <summary>
		/// The lifecycle queries here all share one shape: ask the attached state manager, or
		/// report false when none is attached, so a freshly constructed object reads as not
		/// persistent, not new and not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent ()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.isPersistent(this);
			}
			return false;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
			    return this.OpenAccessEnhancedStateManager.isTransactional(this);
			}
			return false;		
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.isNew(this);
			}
			return false;		
		}

		/// <summary>
		/// fieldName is passed to the state manager unchanged. Without a manager the answer is
		/// false for any name, including null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.isDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
			}
			return false;		
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.isDeleted(this);
			}
			return false;		
		}

		/// <summary>
		/// Lets callers flag a field as changed when they alter it without going through a setter.
		/// With no manager attached the call does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty (string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
			}
		}

		/// <summary>
		/// Returns null for an object not attached to a state manager, so callers must handle null
		/// before using the result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
			}
			return null;
		}

		/// <summary>
		/// The object id comes from the state manager, not from iD. A detached object yields null
		/// here even when iD holds a value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.getObjectId(this);
			}
			return null;
		}

		/// <summary>
		/// Same null-when-detached rule as OpenAccessEnhancedGetObjectId, but asks the manager for
		/// the id used inside the current transaction.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (this.OpenAccessEnhancedStateManager != null)
			{
				return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
			}
			return null;
		}					

		#endregion

		#region Managed Fields
		/// <summary>
		/// Slot 0 getter. It returns the raw field unless the object is managed (flags &gt; 0,
		/// manager present) and the slot is not yet loaded. In that case it asks the manager to
		/// fetch it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetaMOUNT(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					// Local slot 0 plus the inherited offset; with the offset at 0 this is runtime
					// index 0.
					int index = 0 + OpenAccessEnhancedInheritedFieldCount;
					// A loaded slot is served from the field directly, so the manager is only
					// called for values not yet fetched.
					if (!sm.isLoaded(instance, index))
					{						
						// The current field value is passed along, and whatever the manager
						// returns is cast back to long?, so the manager must return a long? or
						// null for this slot.
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.aMOUNT);
					}
				}
			}
			return instance.aMOUNT;
		}
		/// <summary>
		/// Slot 0 setter. When managed it hands the old and new values to the state manager and
		/// returns without touching the field. The manager is then expected to write it back
		/// through OpenAccessEnhancedReplaceField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaMOUNT(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			// Tests != 0 rather than the getter's > 0, so a negative flag value still routes
			// writes through the manager while reads use the field.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					// Passes instance.aMOUNT as the old value, so the manager sees the change from
					// that value to value.
					sm.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.aMOUNT, value);
					return;
				}
			}
			// Detached path: with no manager, or flags at 0, the value is stored directly and
			// nothing records the change.
			instance.aMOUNT = value;
		}
		/// <summary>
		/// Slot 1 getter, same lazy-load rule as slot 0, cast to char?.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<char> OpenAccessEnhancedGetcONFIRM(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<char>)sm.getObjectField(instance, index, instance.cONFIRM);
					}
				}
			}
			return instance.cONFIRM;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcONFIRM(SELECTION_REDLABEL instance, System.Nullable<char> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.cONFIRM, value);
					return;
				}
			}
			instance.cONFIRM = value;
		}
		/// <summary>
		/// Slot 2 getter; a managed, unloaded timestamp is fetched through the state manager and
		/// cast to DateTime?.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATETIME(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<System.DateTime>)sm.getObjectField(instance, index, instance.dATETIME);
					}
				}
			}
			return instance.dATETIME;
		}
		/// <summary>
		/// Slot 2 setter, routed to the manager whenever flags are non-zero and a manager exists.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATETIME(SELECTION_REDLABEL instance, System.Nullable<System.DateTime> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.dATETIME, value);
					return;
				}
			}
			instance.dATETIME = value;
		}
		/// <summary>
		/// Slot 3. With the offset at 0, ReplaceField(3) and ProvideField(3) reach this same field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetdISTRICTID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.dISTRICTID);
					}
				}
			}
			return instance.dISTRICTID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdISTRICTID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.dISTRICTID, value);
					return;
				}
			}
			instance.dISTRICTID = value;
		}
		/// <summary>
		/// Slot 4 getter. This slot sits between dISTRICTID and iD because slots follow the
		/// alphabetical order of field names.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetdUTYID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.dUTYID);
					}
				}
			}
			return instance.dUTYID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdUTYID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.dUTYID, value);
					return;
				}
			}
			instance.dUTYID = value;
		}
		/// <summary>
		/// Unlike the other getters there is no flag or load check: the key is always read from the
		/// field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(SELECTION_REDLABEL instance) 
		{
			return instance.iD;
		}
		/// <summary>
		/// Slot 5 setter. It uses setLongField because iD is a non-nullable long, and it skips the
		/// flags test, so any attached manager sees key changes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(SELECTION_REDLABEL instance, long value) 
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm!=null) 
			{
				sm.setLongField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
				return;
			}
			instance.iD = value;
		}
		/// <summary>
		/// Slot 6 getter; same pattern as the other nullable long slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetpROVINCEID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.pROVINCEID);
					}
				}
			}
			return instance.pROVINCEID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpROVINCEID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.pROVINCEID, value);
					return;
				}
			}
			instance.pROVINCEID = value;
		}
		/// <summary>
		/// Slot 7. Worked case: with offset 0, index 7 maps here in the getter, setter,
		/// ReplaceField and ProvideField alike.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetsECTIONID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.sECTIONID);
					}
				}
			}
			return instance.sECTIONID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsECTIONID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.sECTIONID, value);
					return;
				}
			}
			instance.sECTIONID = value;
		}
		/// <summary>
		/// Slot 8 getter; an unloaded value is requested from the manager with the current field as
		/// a fallback argument.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetsENDID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.sENDID);
					}
				}
			}
			return instance.sENDID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsENDID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.sENDID, value);
					return;
				}
			}
			instance.sENDID = value;
		}
		/// <summary>
		/// Slot 9 getter, using the same managed, unloaded test as the other nullable slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGettEAMID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.tEAMID);
					}
				}
			}
			return instance.tEAMID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettEAMID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.tEAMID, value);
					return;
				}
			}
			instance.tEAMID = value;
		}
		/// <summary>
		/// Slot 10, the last of the eleven counted by OpenAccessEnhancedSlotCount.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetuNITSELECTIONID(SELECTION_REDLABEL instance) 
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					int index = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, index))
					{						
						return (System.Nullable<long>)sm.getObjectField(instance, index, instance.uNITSELECTIONID);
					}
				}
			}
			return instance.uNITSELECTIONID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuNITSELECTIONID(SELECTION_REDLABEL instance, System.Nullable<long> value) 
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm!=null) 
				{
					sm.setObjectField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.uNITSELECTIONID, value);
					return;
				}
			}
			instance.uNITSELECTIONID = value;
		}

		#endregion	

		#region Managed Methods
		/// <summary>
		/// When a manager is already attached it decides the replacement through
		/// replacingStateManager, which may hand back a different manager than sm. Only a detached
		/// object takes sm as given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
		/// <summary>
		/// Runtime-to-object path: the state manager supplies the value for one slot and this
		/// writes it into the matching private field, bypassing the public setters so no change is
		/// reported back.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index) 
		{
			// Subtracts the inherited offset to get the local slot. For example, index 7 minus 0
			// gives case 7, sECTIONID.
			switch (index-OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0: 
					// Each case assumes a manager is attached; calling this while detached
					// dereferences a null manager.
					this.aMOUNT = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 1: 
					this.cONFIRM = (System.Nullable<char>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 2: 
					this.dATETIME = (System.Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 3: 
					this.dISTRICTID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 4: 
					this.dUTYID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 5: 
					// The key slot uses the long-specific call, so no cast from object is needed.
					this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
					break;
				case 6: 
					this.pROVINCEID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 7: 
					this.sECTIONID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 8: 
					this.sENDID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 9: 
					this.tEAMID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 10: 
					this.uNITSELECTIONID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				// Any index outside 0 to 10 after the offset is subtracted ends here with a
				// MemberAccessException.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		/// <summary>
		/// Object-to-runtime path, the reverse of OpenAccessEnhancedReplaceField: hands the current
		/// raw field value for one slot to the manager without triggering any lazy load.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index) 
		{
			switch (index-OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.aMOUNT);
					break;
				case 1: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cONFIRM);
					break;
				case 2: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dATETIME);
					break;
				case 3: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dISTRICTID);
					break;
				case 4: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dUTYID);
					break;
				case 5: 
					// Key slot reported through providedLongField to match its long type.
					this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
					break;
				case 6: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pROVINCEID);
					break;
				case 7: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sECTIONID);
					break;
				case 8: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sENDID);
					break;
				case 9: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.tEAMID);
					break;
				case 10: 
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uNITSELECTIONID);
					break;
				// Out-of-range indices fail the same way as in OpenAccessEnhancedReplaceField.
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index) 
		{
			
		}

		
		/// <summary>
		/// Gives an attached manager a chance to prepare the object before serialization; a
		/// detached object is left as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() 
		{
			if (this.OpenAccessEnhancedStateManager!=null)
			{
				this.OpenAccessEnhancedStateManager.preSerialize(this);
			}
		}

		/// <summary>
		/// Flags are copied only from an attached manager. Called with none attached, flags keep
		/// their old value, so the manager must be attached first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() 
		{
			if (this.OpenAccessEnhancedStateManager!=null)
			{
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
			}
		}
		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField in array order. An empty array does nothing, and
		/// one bad index throws after the earlier slots have already been written.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indices) 
		{
			for (int i=0; i<indices.Length; i++) 
			{
				this.OpenAccessEnhancedReplaceField(indices[i]);
			}
		}
		/// <summary>
		/// Provides each listed slot in order. A null array throws before any slot is provided.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] indices) 
		{
			for (int i=0; i<indices.Length; i++) 
			{
				this.OpenAccessEnhancedProvideField(indices[i]);
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indices) 
		{
			
		}

		#endregion

		#region Managed Type Registry Info, RT Model support

		/// <summary>
		/// Number of local persistent slots, 0 to 10. It must equal the length of the FieldInfo
		/// array and the number of switch cases.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 11;
		

		/// <summary>
		/// Runs once before first use of the type and registers the field layout and a prototype
		/// with the runtime's class registry.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static SELECTION_REDLABEL() 
		{
			// Array position is the slot number, so this order must stay alphabetical by field
			// name to line up with the accessor indices and switch cases. A renamed field would
			// make GetField return null.
			System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[] {
				typeof(SELECTION_REDLABEL).GetField("aMOUNT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("cONFIRM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("dATETIME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("dISTRICTID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("dUTYID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("pROVINCEID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("sECTIONID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("sENDID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("tEAMID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				typeof(SELECTION_REDLABEL).GetField("uNITSELECTIONID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),	
			};
			// Null means the type is registered with no persistent base type, which fits the
			// inherited offset of 0.
			System.Type inheritedType = null;
		
			// The prototype instance lets the runtime later call OpenAccessEnhancedNewInstance to
			// make objects of this type.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_REDLABEL), fields, inheritedType, new SELECTION_REDLABEL());
		}
		
		/// <summary>
		/// Total managed slots including inherited ones: 11 + 0 = 11 here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier fm, object oid)
		{
			
		}
		/// <summary>
		/// Restores the key from a LongIdentity. A different id type fails the cast.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
			// Writes the field directly, bypassing OpenAccessEnhancedSetiD, so the state manager
			// is not told about the key being set.
			this.iD = (long)id.getKey();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer fm, object oid)
		{
			
		}
		
		
		/// <summary>
		/// Builds a key object from the current iD. A never-assigned iD gives an identity with key
		/// 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_REDLABEL), this.iD);
			
		}

		/// <summary>
		/// Builds the identity from its string form; parsing and validation of str are left to
		/// LongIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string str)
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_REDLABEL), str);
		}
		/// <summary>
		/// Runtime factory for a row with a known id. The manager is attached before flags are
		/// copied, because OpenAccessEnhancedReplaceFlags does nothing without a manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			SELECTION_REDLABEL result = new SELECTION_REDLABEL();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			// The key is restored last, straight into iD, so it is set without being reported as a
			// change.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}
		/// <summary>
		/// Same factory without an id: iD keeps its default of 0 until the manager replaces slot 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			SELECTION_REDLABEL result = new SELECTION_REDLABEL();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
	}
}
