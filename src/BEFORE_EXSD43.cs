/*
 * Defines a persistent record with six values: a long key, two nullable longs, a nullable date and
 * two strings. Its public properties send every read and write through static accessors that
 * consult an attached state manager. With no manager, or with flags that do not call for it, the
 * accessors use the private fields directly, so a plain new instance behaves like an ordinary
 * object. A manager is attached through ReplaceStateManager and ReplaceFlags, and afterwards moves
 * values in and out by slot number through ProvideField and ReplaceField. Slots 0 to 5 follow the
 * field order registered in the static constructor, and the accessors, both switch statements and
 * that registration must all agree on it.
 */
using System;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.Security;
using System.Security.Permissions;

namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// OpenAccess POCO type
	/// </summary>
	public class BEFORE_EXSD43 : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		  /// <summary> OpenAccess declared private field </summary>
	    private long iD;

		  /// <summary> OpenAccess declared private field </summary>
	    private System.Nullable<long> sELECTIONYEAR;

		  /// <summary> OpenAccess declared private field </summary>
	    private System.Nullable<long> pROVINCEID;

		  /// <summary> OpenAccess declared private field </summary>
	    private System.Nullable<System.DateTime> eXDATE;

		  /// <summary> OpenAccess declared private field </summary>
	    private string sTARTBOOKNO;

		  /// <summary> OpenAccess declared private field </summary>
	    private string eNDBOOKNO;
      
      /// <summary>Gets or sets the Sysaza.Client.WinApp.BEFORE_EXSD43.ID property.</summary>
      public virtual long ID 
      {
         get
		 {
		   // Unlike the other properties, reading ID never asks the state manager to load
		   // anything; see OpenAccessEnhancedGetiD.
		   return OpenAccessEnhancedGetiD(this);
		 }
        set
        {
		   // Writing ID, by contrast, reports to the state manager whenever one is attached,
		   // whatever the flags hold.
		   OpenAccessEnhancedSetiD(this, value);        
		}
      }

      /// <summary>Gets or sets the Sysaza.Client.WinApp.BEFORE_EXSD43.SELECTIONYEAR property.</summary>
      public virtual System.Nullable<long> SELECTIONYEAR 
      {
         get
		 {
		   // Yields slot 4, loaded through the state manager first when the flags are positive and
		   // that slot is not yet loaded.
		   return OpenAccessEnhancedGetsELECTIONYEAR(this);
		 }
        set
        {
		   OpenAccessEnhancedSetsELECTIONYEAR(this, value);        
		}
      }

      /// <summary>Gets or sets the Sysaza.Client.WinApp.BEFORE_EXSD43.PROVINCE_ID property.</summary>
      public virtual System.Nullable<long> PROVINCE_ID 
      {
         get
		 {
		   // Yields slot 3 under the same load rule as the other nullable properties.
		   return OpenAccessEnhancedGetpROVINCEID(this);
		 }
        set
        {
		   OpenAccessEnhancedSetpROVINCEID(this, value);        
		}
      }

      /// <summary>Gets or sets the Sysaza.Client.WinApp.BEFORE_EXSD43.EXDATE property.</summary>
      public virtual System.Nullable<System.DateTime> EXDATE 
      {
         get
		 {
		   // Yields slot 1; a missing date comes back as null rather than a default DateTime.
		   return OpenAccessEnhancedGeteXDATE(this);
		 }
        set
        {
		   OpenAccessEnhancedSeteXDATE(this, value);        
		}
      }

      /// <summary>Gets or sets the Sysaza.Client.WinApp.BEFORE_EXSD43.STARTBOOKNO property.</summary>
      public virtual string STARTBOOKNO 
      {
         get
		 {
		   // Yields slot 5, going through getStringField when the slot still needs loading.
		   return OpenAccessEnhancedGetsTARTBOOKNO(this);
		 }
        set
        {
		   OpenAccessEnhancedSetsTARTBOOKNO(this, value);        
		}
      }

      /// <summary>Gets or sets the Sysaza.Client.WinApp.BEFORE_EXSD43.ENDBOOKNO property.</summary>
      public virtual string ENDBOOKNO 
      {
         get
		 {
		   // Yields slot 0; the property order here differs from the slot order, which is sorted
		   // by field name.
		   return OpenAccessEnhancedGeteNDBOOKNO(this);
		 }
        set
        {
		   OpenAccessEnhancedSeteNDBOOKNO(this, value);        
		}
      }


      /// <summary>Default initializer for the Sysaza.Client.WinApp.BEFORE_EXSD43 type.</summary>
      public BEFORE_EXSD43 ()
      {
      }

		/// <summary>Determines whether the object is persistent.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// A detached object has no manager to ask, so each state query in this group answers
			// false instead of throwing.
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isPersistent(this);
		}

		/// <summary>Determines whether the object is transactional.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isTransactional(this);
		}

		/// <summary>Determines whether the object is persistent new.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isNew(this);
		}

		/// <summary>Determines whether the attribute is dirty.</summary>
		/// <param name="attribute">Attribute.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string attribute)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			// The attribute name is passed through unchanged; its meaning is up to the state
			// manager.
			return this.OpenAccessEnhancedStateManager.isDirty(this, attribute);
		}

		/// <summary>Determines whether the object is persistent deleted.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.isDeleted(this);
		}

		/// <summary>Marks the object as dirty.</summary>
		/// <param name="attribute">Attribute.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string attribute)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			// Marking dirty on a detached object is silently ignored, so no change is recorded
			// anywhere.
			this.OpenAccessEnhancedStateManager.makeDirty(this, attribute);
		}

		/// <summary>Gets the OpenAccess persistence manager of the object.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			// Returns null for a detached object, so callers must handle null rather than expect a
			// manager.
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>Gets the OpenAccess primary object identification value of the object.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			// Null here means no manager is attached, not that the object lacks a key value.
			return this.OpenAccessEnhancedStateManager.getObjectId(this);
		}

		/// <summary>Gets the OpenAccess transactional object identification value of the object.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			// Follows the same detached-returns-null rule as the primary object id lookup.
			return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		/// <summary>OpenAccess read accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.eNDBOOKNO .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteNDBOOKNO(BEFORE_EXSD43 instance)
		{
			// Only a positive flags value starts the load check; zero, the default for a detached
			// object, or a negative value goes straight to the field.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 0 plus OpenAccessEnhancedInheritedFieldCount, which is never assigned
					// and so stays 0; the result is 0.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, fieldNo))
					{
						// The current field value goes along with the slot, and the manager's
						// answer is returned; this accessor does not store it into the field.
						return sm.getStringField(instance, fieldNo, instance.eNDBOOKNO);
					}
				}
			}
			return instance.eNDBOOKNO;
		}

		/// <summary>OpenAccess write accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.eNDBOOKNO .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDBOOKNO(BEFORE_EXSD43 instance, string value)
		{
			// Any nonzero flags value, negative included, sends the write to the manager with both
			// the old and the new value, and the method returns without touching the field itself.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.eNDBOOKNO, value);
					return;
				}
			}
			instance.eNDBOOKNO = value;
		}

		/// <summary>OpenAccess read accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.eXDATE .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGeteXDATE(BEFORE_EXSD43 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, fieldNo))
					{
						// getObjectField returns object; casting a null reference to a nullable
						// DateTime yields null, so an unset date survives the round trip.
						return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, fieldNo, instance.eXDATE)));
					}
				}
			}
			return instance.eXDATE;
		}

		/// <summary>OpenAccess write accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.eXDATE .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteXDATE(BEFORE_EXSD43 instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.eXDATE, value);
					return;
				}
			}
			instance.eXDATE = value;
		}

		/// <summary>OpenAccess read accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.iD .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(BEFORE_EXSD43 instance)
		{
			// Always returns the stored key and never consults flags or loaded state.
			return instance.iD;
		}

		/// <summary>OpenAccess write accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.iD .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(BEFORE_EXSD43 instance, long value)
		{
			// Unlike the other setters there is no flags check: an attached manager receives every
			// key change as slot 2.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setLongField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
				return;
			}
			instance.iD = value;
		}

		/// <summary>OpenAccess read accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.pROVINCEID .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetpROVINCEID(BEFORE_EXSD43 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 3, so the field number is 3 + 0 = 3.
					int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, fieldNo))
					{
						// The boxed result is cast back to a nullable long; a null reference gives
						// a null value.
						return ((System.Nullable<long>)(sm.getObjectField(instance, fieldNo, instance.pROVINCEID)));
					}
				}
			}
			return instance.pROVINCEID;
		}

		/// <summary>OpenAccess write accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.pROVINCEID .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpROVINCEID(BEFORE_EXSD43 instance, System.Nullable<long> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The manager receives the old and the new value; the field itself is left
					// unchanged on this path.
					sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.pROVINCEID, value);
					return;
				}
			}
			instance.pROVINCEID = value;
		}

		/// <summary>OpenAccess read accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.sELECTIONYEAR .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetsELECTIONYEAR(BEFORE_EXSD43 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 4, so the field number is 4.
					int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, fieldNo))
					{
						return ((System.Nullable<long>)(sm.getObjectField(instance, fieldNo, instance.sELECTIONYEAR)));
					}
				}
			}
			return instance.sELECTIONYEAR;
		}

		/// <summary>OpenAccess write accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.sELECTIONYEAR .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsELECTIONYEAR(BEFORE_EXSD43 instance, System.Nullable<long> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Same rule as the other setters: nonzero flags plus an attached manager means
					// the field is not assigned here.
					sm.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.sELECTIONYEAR, value);
					return;
				}
			}
			instance.sELECTIONYEAR = value;
		}

		/// <summary>OpenAccess read accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.sTARTBOOKNO .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsTARTBOOKNO(BEFORE_EXSD43 instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 5, so the field number is 5.
					int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, fieldNo))
					{
						return sm.getStringField(instance, fieldNo, instance.sTARTBOOKNO);
					}
				}
			}
			return instance.sTARTBOOKNO;
		}

		/// <summary>OpenAccess write accessor for persistent field Sysaza.Client.WinApp.BEFORE_EXSD43.sTARTBOOKNO .</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsTARTBOOKNO(BEFORE_EXSD43 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Strings use the string-specific manager call, while nullable values use the
					// object call.
					sm.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.sTARTBOOKNO, value);
					return;
				}
			}
			instance.sTARTBOOKNO = value;
		}

		/// <summary>Provides persistence capable method support to allow changing the state manager association.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager replacingSM)
		{
			// When a manager is already attached, the result of its replacingStateManager becomes
			// the new manager, not replacingSM itself; only a detached object takes replacingSM
			// directly.
			if (this.OpenAccessEnhancedStateManager != null)
			{
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, replacingSM);
			}
			else
			{
				this.OpenAccessEnhancedStateManager = replacingSM;
			}
		}

		/// <summary>
		/// Pulls one slot's value from the state manager and writes it straight into the backing
		/// field, bypassing the setters so nothing is reported back. It needs an attached manager,
		/// and the slot is fieldNo minus the inherited count (0), so fieldNo 3 writes pROVINCEID.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNo)
		{
			switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.eNDBOOKNO = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
					break;
				case 1:
					this.eXDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)));
					break;
				case 2:
					this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldNo);
					break;
				case 3:
					this.pROVINCEID = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)));
					break;
				case 4:
					this.sELECTIONYEAR = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)));
					break;
				case 5:
					this.sTARTBOOKNO = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
					break;
				default:
					// Any number outside 0 to 5, such as 6 or -1, ends here with a
					// MemberAccessException.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it pushes the current backing field for one slot to the
		/// state manager, using the same slot numbering and typed calls, and also needs an attached
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNo)
		{
			switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, this.eNDBOOKNO);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.eXDATE);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.providedLongField(this, fieldNo, this.iD);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.pROVINCEID);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.sELECTIONYEAR);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, this.sTARTBOOKNO);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldNo)
		{
		}

		/// <summary>
		/// Lets an attached manager act before serialization; a detached object has nothing to do.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.preSerialize(this);
		}

		/// <summary>
		/// The flags value set here drives every accessor: positive enables lazy loading on reads
		/// and nonzero routes writes to the manager. Without a manager the flags keep their default
		/// of 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		/// <summary>
		/// Replaces slots in array order; an empty array does nothing, a repeated number is
		/// replaced twice, and a null array throws.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides slots in array order under the same rules as the replace loop.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldNos)
		{
		}

		/// <summary>
		/// Never assigned, so it is 0 and slot numbers start at 0; this matches the null parent
		/// type passed at registration.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Excluded by serializers that honour NonSerialized, so a deserialized copy starts
		/// detached, with no manager and flags 0.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Zero by default, which keeps every accessor on the direct-field path until ReplaceFlags
		/// runs.
		/// </summary>
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Six slots, the length of the field table built below.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Runs once before first use of the type. It finds each private field by name, in slot
		/// order 0 to 5, and registers the type with that table, no parent type and a detached
		/// prototype instance. Renaming a field would make GetField return null for its slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static BEFORE_EXSD43()
		{
			OpenAccessEnhancedSlotCount = 6;
			System.Reflection.FieldInfo[] fieldInfoArray = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			fieldInfoArray[0] = typeof(BEFORE_EXSD43).GetField("eNDBOOKNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[1] = typeof(BEFORE_EXSD43).GetField("eXDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[2] = typeof(BEFORE_EXSD43).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[3] = typeof(BEFORE_EXSD43).GetField("pROVINCEID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[4] = typeof(BEFORE_EXSD43).GetField("sELECTIONYEAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfoArray[5] = typeof(BEFORE_EXSD43).GetField("sTARTBOOKNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			System.Type parentType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType (typeof(BEFORE_EXSD43), fieldInfoArray, parentType, new BEFORE_EXSD43());
		}
		/// <summary>
		/// Total managed slots: 6 + 0 = 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Casts oid to LongIdentity, so any other type throws InvalidCastException; otherwise it
		/// then throws MemberAccessException on every call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity loid = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
		{
		}
		/// <summary>
		/// Copies the identity's key straight into iD, bypassing the setter so the manager is not
		/// told of the assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity loid = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            this.iD = loid.getKey();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
		{
		}
		/// <summary>
		/// Builds the identity from the type and the current key; with iD 42 it wraps the pair
		/// (BEFORE_EXSD43, 42), and a new unsaved instance gives key 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(BEFORE_EXSD43), this.iD);
		}
		/// <summary>
		/// Any parsing of str is left to the LongIdentity constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string str)
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(BEFORE_EXSD43), str);
		}
		/// <summary>
		/// The steps must stay in this order: the manager must be attached first, because
		/// ReplaceFlags returns early without one; then the flags are read, and only then is the
		/// key written directly into iD from the identity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			BEFORE_EXSD43 persistenceCapableResult = new BEFORE_EXSD43();
			persistenceCapableResult.OpenAccessEnhancedReplaceStateManager(sm);
			persistenceCapableResult.OpenAccessEnhancedReplaceFlags();
			persistenceCapableResult.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return persistenceCapableResult;
		}
		/// <summary>
		/// Same creation sequence without an identity, so iD keeps its default of 0 until set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			BEFORE_EXSD43 persistenceCapableResult = new BEFORE_EXSD43();
			persistenceCapableResult.OpenAccessEnhancedReplaceStateManager(sm);
			persistenceCapableResult.OpenAccessEnhancedReplaceFlags();
			return persistenceCapableResult;
		}

      /// <summary>
      /// XOR with 0 leaves a value unchanged, so the hash is just iD.GetHashCode(); iD 42 gives 42.
      /// Instances sharing a key share a hash, all unkeyed instances hash alike, and changing ID
      /// changes the hash of an instance already stored in a hash-based collection.
      /// </summary>
      public override int GetHashCode()
      {
        int hashCode = 0;
              hashCode = hashCode ^ this.iD.GetHashCode();
        return hashCode;
      }
	}

}
