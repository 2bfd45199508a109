/*
 * Holds one persistent record with six stored values and hands their loading and change tracking
 * to an OpenAccess state manager once one is attached. Most properties call a static get or set
 * helper: with a manager and flags above zero, a read of an unloaded slot is answered by the
 * manager, and with a manager and nonzero flags a write is reported to it instead of being stored;
 * otherwise the private field is used. Slot numbers are a field's position plus the inherited
 * count and must agree across the helpers, both switches and the static constructor's field table.
 * IDX is the key inside a LongIdentity object id.
 */
#pragma warning disable 1591

namespace Sysaza.Client.WinApp
{
	
	
	/// <summary>
	/// Class EXCEPTIONSD9.
	/// </summary>
	public class EXCEPTIONSD9: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing fields are private, so while a manager is attached they change only through
		/// ReplaceField, CopyKeyFieldsFromObjectId or the setters' fallback; their declaration
		/// order matches slots 0 to 5.
		/// </summary>
		private string bOOKSD9;
		private System.Nullable<System.DateTime> cREATEDATE;
		/// <summary>
		/// Key value: OpenAccessEnhancedNewObjectIdInstance wraps it in a LongIdentity, and
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId sets it from one.
		/// </summary>
		private long iDX;
		private string mARKSD9;
		private string nOSD9;
		private string yEAR;
		/// <summary>
		/// Never assigned here, so it stays 0 and each slot equals the field's own position; for
		/// example, mARKSD9 uses slot 3 + 0 = 3.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Excluded from serialization, so a deserialized copy has no manager and zero flags, and
		/// its properties read and write the plain fields.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Set to 6 in the static constructor, one slot per stored field.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Auto-generated property for BOOKSD9
		/// </summary>
		public virtual string BOOKSD9
		{
			// Goes through the static helper so that an attached manager can supply a value that
			// is not yet loaded; the string and date properties follow the same pattern.
			get
			{
				return OpenAccessEnhancedGetbOOKSD9(this);
			}
			set
			{
				OpenAccessEnhancedSetbOOKSD9(this, value); 
			} 
		}
		
		/// <summary>
		/// Auto-generated property for CREATEDATE
		/// </summary>
		public virtual System.Nullable<System.DateTime> CREATEDATE
		{
			get
			{
				return OpenAccessEnhancedGetcREATEDATE(this);
			}
			set
			{
				OpenAccessEnhancedSetcREATEDATE(this, value); 
			} 
		}
		
		/// <summary>
		/// Auto-generated property for IDX
		/// </summary>
		public virtual long IDX
		{
			// Unlike the other properties, the key is read straight from the field by its helper,
			// with no manager or flag check.
			get
			{
				return OpenAccessEnhancedGetiDX(this);
			}
			set
			{
				OpenAccessEnhancedSetiDX(this, value); 
			} 
		}
		
		/// <summary>
		/// Auto-generated property for MARKSD9
		/// </summary>
		public virtual string MARKSD9
		{
			get
			{
				return OpenAccessEnhancedGetmARKSD9(this);
			}
			set
			{
				OpenAccessEnhancedSetmARKSD9(this, value); 
			} 
		}
		
		/// <summary>
		/// Auto-generated property for NOSD9
		/// </summary>
		public virtual string NOSD9
		{
			get
			{
				return OpenAccessEnhancedGetnOSD9(this);
			}
			set
			{
				OpenAccessEnhancedSetnOSD9(this, value); 
			} 
		}
		
		/// <summary>
		/// Auto-generated property for YEAR
		/// </summary>
		public virtual string YEAR
		{
			get
			{
				return OpenAccessEnhancedGetyEAR(this);
			}
			set
			{
				OpenAccessEnhancedSetyEAR(this, value); 
			} 
		}

		/// <summary>
		/// Kept parameterless because the static constructor and both NewInstance overloads create
		/// instances with it.
		/// </summary>
		public EXCEPTIONSD9()
		{
		}
		#region Enhanced methods
		
		
		/// <summary>
		/// Like the other state queries below, this returns false when no manager is attached, so a
		/// plain in-memory instance reports itself as not persistent, not transactional, not new,
		/// not dirty and not deleted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.isPersistent(this);
			else
				return false;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.isTransactional(this);
			else
				return false;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.isNew(this);
			else
				return false;
		}
		
		/// <summary>
		/// The field is named by string and passed unchanged to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string field)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.isDirty(this, field);
			else
				return false;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.isDeleted(this);
			else
				return false;
		}
		
		/// <summary>
		/// Without a manager the call is ignored, so marking a detached instance dirty has no
		/// effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string field)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager.makeDirty(this, field);
		}
		
		/// <summary>
		/// Returns null for a detached instance, as do the two object id getters below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
			else
				return null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.getObjectId(this);
			else
				return null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
			else
				return null;
		}
		
		/// <summary>
		/// The manager is asked only when the flags are above zero, a manager is attached and slot
		/// 0 is not loaded; its result, given the current field value, is returned without being
		/// stored in the field. In every other case, including negative flags, the field itself is
		/// returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetbOOKSD9(EXCEPTIONSD9 instance)
		{
		 	if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, idx))
						return sm.getStringField(instance, idx, instance.bOOKSD9);
				}
			}
			return instance.bOOKSD9;
		}

		
		/// <summary>
		/// With nonzero flags and a manager, the change is reported with the old and new values and
		/// the method returns without writing the field, so the new value reaches bOOKSD9 only if
		/// the manager writes it back through ReplaceField. The test here is nonzero, while the
		/// getter needs flags above zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbOOKSD9(EXCEPTIONSD9 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.bOOKSD9, value);
					return;
				}
			}
			instance.bOOKSD9 = value;
		}
 
		/// <summary>
		/// The manager returns an object that is cast back to a nullable DateTime: a null reference
		/// becomes an empty value, and any other type throws InvalidCastException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcREATEDATE(EXCEPTIONSD9 instance)
		{
		 	if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, idx))
						return (System.Nullable<System.DateTime>)sm.getObjectField(instance, idx, instance.cREATEDATE);
				}
			}
			return instance.cREATEDATE;
		}

		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcREATEDATE(EXCEPTIONSD9 instance, System.Nullable<System.DateTime> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.cREATEDATE, value);
					return;
				}
			}
			instance.cREATEDATE = value;
		}
 
		/// <summary>
		/// Returns the field even when a manager is attached, so the key must already be in the
		/// field; the NewInstance overload that takes an object id puts it there.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiDX(EXCEPTIONSD9 instance)
		{			
			return instance.iDX;
			
		}
		
		/// <summary>
		/// Unlike the other setters, this one ignores the flags: any attached manager receives the
		/// change to slot 2, and the field is left as it was.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDX(EXCEPTIONSD9 instance, long value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setLongField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.iDX, value);
				return;
			}
			instance.iDX = value;
			
		}
 
		/// <summary>
		/// Same lazy read as BOOKSD9, on slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmARKSD9(EXCEPTIONSD9 instance)
		{
		 	if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int idx = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, idx))
						return sm.getStringField(instance, idx, instance.mARKSD9);
				}
			}
			return instance.mARKSD9;
		}

		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmARKSD9(EXCEPTIONSD9 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.mARKSD9, value);
					return;
				}
			}
			instance.mARKSD9 = value;
		}
 
		/// <summary>
		/// Slot 4; the read and write rules match BOOKSD9.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnOSD9(EXCEPTIONSD9 instance)
		{
		 	if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int idx = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, idx))
						return sm.getStringField(instance, idx, instance.nOSD9);
				}
			}
			return instance.nOSD9;
		}

		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnOSD9(EXCEPTIONSD9 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.nOSD9, value);
					return;
				}
			}
			instance.nOSD9 = value;
		}
 
		/// <summary>
		/// Slot 5 is the last. A new stored field needs slot 6, new cases in both switches, a new
		/// field-table entry and updated counts of 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetyEAR(EXCEPTIONSD9 instance)
		{
		 	if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int idx = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(instance, idx))
						return sm.getStringField(instance, idx, instance.yEAR);
				}
			}
			return instance.yEAR;
		}

		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetyEAR(EXCEPTIONSD9 instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.yEAR, value);
					return;
				}
			}
			instance.yEAR = value;
		} 
		/// <summary>
		/// An attached manager chooses its successor through replacingStateManager, and that answer
		/// is stored, so sm is not necessarily the manager that ends up kept; a detached instance
		/// simply adopts sm.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			if(this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			else
				this.OpenAccessEnhancedStateManager = sm;
		}

		/// <summary>
		/// Called by the manager to push a value into a slot. The inherited count is subtracted
		/// first, so with that count at 0 an index of 4 sets nOSD9. Any index outside 0 to 5 after
		/// the subtraction throws MemberAccessException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			switch(index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.bOOKSD9 = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 1:
					this.cREATEDATE = (System.Nullable<System.DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
				case 2:
					// Apart from the setter fallback and CopyKeyFieldsFromObjectId, this is the
					// only write to the key field.
					this.iDX = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
					return;
				case 3:
					this.mARKSD9 = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 4:
					this.nOSD9 = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 5:
					this.yEAR = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		/// <summary>
		/// The reverse of ReplaceField: it hands the current field value for the slot to the
		/// manager through the matching typed call. Neither method checks for a missing manager, so
		/// a valid slot on a detached instance throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			switch(index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.bOOKSD9);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cREATEDATE);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iDX);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.mARKSD9);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nOSD9);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.yEAR);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}
		
		
		/// <summary>
		/// Lets the manager prepare the instance before serialization; nothing happens when the
		/// instance is detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager.preSerialize(this);
		}
		/// <summary>
		/// A detached instance keeps its flags, which are 0 unless set earlier, so a manager must
		/// be attached before the new value can arrive.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		/// <summary>
		/// Applies ReplaceField in array order. An empty array does nothing, a null one throws, and
		/// an invalid entry throws after the earlier entries have already been written.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Same loop for ProvideField, with the same order and the same failure behaviour.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] fieldNumbers)
		{
		}
		
        /// <summary>
        /// Builds the field table in slot order and registers it with PersistentClassesRegistry,
        /// together with a prototype instance, when the type is first used. GetField looks the
        /// names up as text, so renaming a backing field without changing its string leaves a null
        /// entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static EXCEPTIONSD9()
        {
            OpenAccessEnhancedSlotCount = 6;
            System.Reflection.FieldInfo[] storedFields = new System.Reflection.FieldInfo[6];
            storedFields[0] = typeof(EXCEPTIONSD9).GetField("bOOKSD9", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            storedFields[1] = typeof(EXCEPTIONSD9).GetField("cREATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            storedFields[2] = typeof(EXCEPTIONSD9).GetField("iDX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            storedFields[3] = typeof(EXCEPTIONSD9).GetField("mARKSD9", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            storedFields[4] = typeof(EXCEPTIONSD9).GetField("nOSD9", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            storedFields[5] = typeof(EXCEPTIONSD9).GetField("yEAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EXCEPTIONSD9), storedFields, null, new EXCEPTIONSD9());
        }
		/// <summary>
		/// 6 + 0 = 6 while the inherited count stays at 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static public int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObj)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity keys = (Telerik.OpenAccess.RT.OID.LongIdentity)paramObj;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object paramOID)
		{
		}

		/// <summary>
		/// Only the key is set, and the other fields keep their defaults. Casting to LongIdentity
		/// throws InvalidCastException for any other id type, and a null id fails at getKey with
		/// NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObj)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity keys = (Telerik.OpenAccess.RT.OID.LongIdentity)paramObj;
			this.iDX = keys.getKey();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object paramOID)
		{
		}

		/// <summary>
		/// Creates an object id instance that represents the primary key of this instance.
		/// </summary>
		/// <returns>An object id instance</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// Uses the current field value, so an instance whose key was never assigned yields an
			// identity of 0.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(EXCEPTIONSD9), iDX);
		}

		/// <summary>
		/// Creates an object id instance from the passed string.
		/// </summary>
		/// <returns>An object id instance</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string s)
		{
			// The key comes from the text rather than from this instance's field.
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(EXCEPTIONSD9), s);
		}

		/// <summary>
		/// Creates an instance of this class. The class must have a constructor without arguments in its interitance hierarchy.
		/// </summary>
		/// <param name="paramStateManager">The StateManager that the instance will be registered with.</param>
		/// <param name="paramObj">The object id for the instnace to be created.</param>
		/// <returns>A new instance</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager, object paramObj)
		{
			// The order matters: the manager must be in place before ReplaceFlags, which does
			// nothing without one. The key is copied last and written straight to the field, where
			// the IDX getter reads it.
			EXCEPTIONSD9 result = new EXCEPTIONSD9();
			result.OpenAccessEnhancedReplaceStateManager(paramStateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(paramObj);
			return result;
		}

		/// <summary>
		/// Creates an instance of this class. The class must have a constructor without arguments in its inheritance hierarchy.
		/// </summary>
		/// <param name="paramStateManager">The StateManager that the instance will be registered with.</param>
		/// <returns>A new instance</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager)
		{
			// Same as the overload above but without a key, so IDX stays 0 until it is set.
			EXCEPTIONSD9 result = new EXCEPTIONSD9();
			result.OpenAccessEnhancedReplaceStateManager(paramStateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
	}
#pragma warning restore 1591
}
