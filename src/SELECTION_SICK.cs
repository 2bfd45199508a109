/*
 * Stores six values, a long key and five string or nullable long values, as a Telerik OpenAccess
 * persistence-capable object. The static constructor registers the type and its backing fields
 * with the runtime by slot number. Each public property goes through a pair of static accessors,
 * which either use the plain backing field or pass the read or write to the attached state
 * manager. A manager and its flags are attached through ReplaceStateManager and ReplaceFlags. The
 * manager then pulls values with ProvideField and pushes them with ReplaceField, both keyed by the
 * same slot numbers, so the static constructor, the accessors and both switches must stay in step.
 */
using System;
namespace Sysaza.Client.WinApp
{
	public class SELECTION_SICK: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
        /// <summary>
        /// Key value in slot 0. It is the only field copied to and from a LongIdentity object id,
        /// and the ID getter reads it directly without consulting the state manager.
        /// </summary>
        private long iD;

        private string nAMEDISEASE;

        /// <summary>
        /// The nullable slots (tYPE at 5, nUMTITLE at 3) go through the object-typed state manager
        /// calls and are cast back to Nullable&lt;long&gt;, so a null stays null.
        /// </summary>
        private Nullable<long> tYPE;

        private string tITLE;

        private Nullable<long> nUMTITLE;

        private string nUMHEAD;

        /// <summary>
        /// Never assigned, so it keeps its default of 0. Every slot index below adds it as a base
        /// offset, and with no inherited type registered the slots run from 0 to 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount ;
		/// <summary>
		/// Not serialized, so a deserialized copy has a null manager and zero flags. Its accessors
		/// then use the plain fields, and its status queries report false or null.
		/// </summary>
		[NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;   
		/// <summary>
		/// Set only by ReplaceFlags from the manager's replacingFlags. Getters consult the manager
		/// only when this is greater than 0, setters whenever it is non-zero.
		/// </summary>
		[NonSerialized]        
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Number of slots declared by this class, 6. OpenAccessEnhancedGetManagedFieldCount
		/// reports it.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount ;
		static SELECTION_SICK()
		{
			OpenAccessEnhancedSlotCount = 6;
			// The array index is the slot number. Slots follow the alphabetical order of the field
			// names, not their declaration order, so nUMHEAD is 2 and tITLE is 4. The accessors,
			// ReplaceField and ProvideField all rely on this order.
			var OpenAccessEnhancedFieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			OpenAccessEnhancedFieldInfos[0] = typeof(Sysaza.Client.WinApp.SELECTION_SICK).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFieldInfos[1] = typeof(Sysaza.Client.WinApp.SELECTION_SICK).GetField("nAMEDISEASE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFieldInfos[2] = typeof(Sysaza.Client.WinApp.SELECTION_SICK).GetField("nUMHEAD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFieldInfos[3] = typeof(Sysaza.Client.WinApp.SELECTION_SICK).GetField("nUMTITLE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFieldInfos[4] = typeof(Sysaza.Client.WinApp.SELECTION_SICK).GetField("tITLE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			OpenAccessEnhancedFieldInfos[5] = typeof(Sysaza.Client.WinApp.SELECTION_SICK).GetField("tYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			System.Type OpenAccessEnhancedInheritedType = null;
			// Passes the field list, a null base type and a fresh instance made with the
			// parameterless constructor. That constructor is therefore required before any
			// instance can exist.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.SELECTION_SICK), OpenAccessEnhancedFieldInfos, OpenAccessEnhancedInheritedType, new Sysaza.Client.WinApp.SELECTION_SICK());
		}
		
		/// <summary>
		/// Unlike the other properties, the getter never checks flags or load state. The setter
		/// goes to the manager whenever one is attached, whatever the flags are.
		/// </summary>
		public virtual long ID
		{
			get{return OpenAccessEnhancedGetiD(this);}
			set{OpenAccessEnhancedSetiD(this, value);}
		}
		public virtual string NAMEDISEASE
		{
			get{return OpenAccessEnhancedGetnAMEDISEASE(this);}
			set{OpenAccessEnhancedSetnAMEDISEASE(this, value);}
		}
		public virtual System.Nullable<long> TYPE
		{
			get{return OpenAccessEnhancedGettYPE(this);}
			set{OpenAccessEnhancedSettYPE(this, value);}
		}
		public virtual string TITLE
		{
			get{return OpenAccessEnhancedGettITLE(this);}
			set{OpenAccessEnhancedSettITLE(this, value);}
		}
		public virtual System.Nullable<long> NUM_TITLE
		{
			get{return OpenAccessEnhancedGetnUMTITLE(this);}
			set{OpenAccessEnhancedSetnUMTITLE(this, value);}
		}
		public virtual string NUM_HEAD
		{
			get{return OpenAccessEnhancedGetnUMHEAD(this);}
			set{OpenAccessEnhancedSetnUMHEAD(this, value);}
		}
		/// <summary>
		/// Needed by the static constructor and both NewInstance overloads; it leaves every field
		/// at its default, so iD starts at 0.
		/// </summary>
		public SELECTION_SICK(){}
		/// <summary>
		/// This and the status queries that follow return false for a detached instance (null state
		/// manager); otherwise the manager gives the answer.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		
        public bool OpenAccessEnhancedIsPersistent()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return false;
	        }
	        return OpenAccessEnhancedStateManager.isPersistent(this);
        }
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return false;
	        }
	        return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return false;
	        }
	        return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// The property name is passed to the manager as given; a detached instance reports it as
        /// not dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string propertyName)
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return false;
	        }
	        return OpenAccessEnhancedStateManager.isDirty(this, propertyName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return false;
	        }
	        return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Does nothing on a detached instance, so marking a field dirty only takes effect once a
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldname)
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return;
	        }
	        OpenAccessEnhancedStateManager.makeDirty(this, fieldname);
        }
        
        /// <summary>
        /// This and the two object id getters below return null when no manager is attached, so
        /// callers must handle null for new or detached objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return null;
	        }
	        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return null;
	        }
	        return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
	        if (OpenAccessEnhancedStateManager == null)
	        {
	            return null;
	        }
	        return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
		/// <summary>
		/// Reads iD straight from the field, so an attached instance gets no lazy-load check for
		/// its key.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(Sysaza.Client.WinApp.SELECTION_SICK instance)
		{
			return instance.iD;
		}

		/// <summary>
		/// With a manager attached, the manager receives the slot, the old value and the new value,
		/// and this method does not write the field itself. Example: setting ID to 42 on an
		/// attached instance calls setLongField(instance, 0, oldId, 42). Detached, iD becomes 42
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(Sysaza.Client.WinApp.SELECTION_SICK instance, long value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if(sm != null)
			{
				sm.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
			}
			else
			{
			instance.iD = value;
			}
		}
		/// <summary>
		/// Asks the manager only when flags are positive, a manager exists and slot 1 is not
		/// loaded. Example: flags 1, attached, slot 1 unloaded gives getStringField(instance, 1,
		/// current), and its result is returned. In any other case the plain field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnAMEDISEASE(Sysaza.Client.WinApp.SELECTION_SICK instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{			
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null && !sm.isLoaded(instance, 1 + OpenAccessEnhancedInheritedFieldCount))
                {
					return sm.getStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.nAMEDISEASE);
                }
			}
			
			return instance.nAMEDISEASE;
		}

		/// <summary>
		/// When flags are non-zero and a manager is attached, the write goes to setStringField and
		/// returns early. Otherwise, including when flags are 0 with a manager present, the field
		/// is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnAMEDISEASE(Sysaza.Client.WinApp.SELECTION_SICK instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.nAMEDISEASE, value);
					return;
				}
			}
			instance.nAMEDISEASE = value;
		}
		/// <summary>
		/// Same lazy-read pattern as NAMEDISEASE, but for slot 2, even though nUMHEAD is declared
		/// last.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetnUMHEAD(Sysaza.Client.WinApp.SELECTION_SICK instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{			
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null && !sm.isLoaded(instance, 2 + OpenAccessEnhancedInheritedFieldCount))
                {
					return sm.getStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.nUMHEAD);
                }
			}
			
			return instance.nUMHEAD;
		}

		/// <summary>
		/// Write path for slot 2, with the same flag and manager conditions as the other setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnUMHEAD(Sysaza.Client.WinApp.SELECTION_SICK instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.nUMHEAD, value);
					return;
				}
			}
			instance.nUMHEAD = value;
		}
		/// <summary>
		/// getObjectField returns object, which is cast back. A null result becomes a null
		/// Nullable&lt;long&gt;, and a boxed value of any type other than long would throw
		/// InvalidCastException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGetnUMTITLE(Sysaza.Client.WinApp.SELECTION_SICK instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{			
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null && !sm.isLoaded(instance, 3 + OpenAccessEnhancedInheritedFieldCount))
                {
					return (Nullable<long>)sm.getObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.nUMTITLE);
                }
			}
			
			return instance.nUMTITLE;
		}

		/// <summary>
		/// Passes the old and new nullable values as objects through setObjectField for slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnUMTITLE(Sysaza.Client.WinApp.SELECTION_SICK instance, Nullable<long> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.nUMTITLE, value);
					return;
				}
			}
			instance.nUMTITLE = value;
		}
		/// <summary>
		/// Lazy read for slot 4; the index must match position 4 in the static constructor's field
		/// array.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettITLE(Sysaza.Client.WinApp.SELECTION_SICK instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{			
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null && !sm.isLoaded(instance, 4 + OpenAccessEnhancedInheritedFieldCount))
                {
					return sm.getStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.tITLE);
                }
			}
			
			return instance.tITLE;
		}

		/// <summary>
		/// Write path for slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettITLE(Sysaza.Client.WinApp.SELECTION_SICK instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.tITLE, value);
					return;
				}
			}
			instance.tITLE = value;
		}
		/// <summary>
		/// Lazy read for slot 5, the last slot, again cast from the object returned by the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Nullable<long> OpenAccessEnhancedGettYPE(Sysaza.Client.WinApp.SELECTION_SICK instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{			
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null && !sm.isLoaded(instance, 5 + OpenAccessEnhancedInheritedFieldCount))
                {
					return (Nullable<long>)sm.getObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.tYPE);
                }
			}
			
			return instance.tYPE;
		}

		/// <summary>
		/// Write path for slot 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettYPE(Sysaza.Client.WinApp.SELECTION_SICK instance, Nullable<long> value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if(sm != null)
				{
					sm.setObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.tYPE, value);
					return;
				}
			}
			instance.tYPE = value;
		}
		/// <summary>
		/// When a manager is already attached, it decides the replacement through
		/// replacingStateManager, and its return value is stored. Only when none is attached is sm
		/// stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			if (OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			}
			else
			{
				OpenAccessEnhancedStateManager = sm;
			}
		}

		/// <summary>
		/// Converts the absolute index to a local slot by subtracting the inherited count, then
		/// assigns the value the manager supplies. Example: index 3 sets nUMTITLE from
		/// replacingObjectField. A manager must be attached, and indexes outside 0 to 5 throw
		/// MemberAccessException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			switch(index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
					break;
				case 1: 
					nAMEDISEASE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 2: 
					nUMHEAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 3: 
					nUMTITLE = (Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 4: 
					tITLE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 5: 
					tYPE = (Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Reverse of ReplaceField: hands the current field value for the given slot to the
		/// manager. It has the same slot mapping, needs an attached manager, and throws on
		/// out-of-range indexes.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			switch(index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
					break;
				case 1: 
					OpenAccessEnhancedStateManager.providedStringField(this, index, nAMEDISEASE);
					break;
				case 2: 
					OpenAccessEnhancedStateManager.providedStringField(this, index, nUMHEAD);
					break;
				case 3: 
					OpenAccessEnhancedStateManager.providedObjectField(this, index, nUMTITLE);
					break;
				case 4: 
					OpenAccessEnhancedStateManager.providedStringField(this, index, tITLE);
					break;
				case 5: 
					OpenAccessEnhancedStateManager.providedObjectField(this, index, tYPE);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}

		/// <summary>
		/// Skipped when detached; otherwise the manager is notified before serialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		/// <summary>
		/// Copies flags from the manager. A detached instance keeps its current flags, which start
		/// at 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		/// <summary>
		/// Applies slots in array order. A null array throws, and an empty array does nothing. An
		/// invalid index throws partway through, leaving the earlier slots already replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indexArray)
		{
			for(int i = 0; i < indexArray.Length; i++)
			{
				OpenAccessEnhancedReplaceField(indexArray[i]);
			}
		}

		/// <summary>
		/// Provides slots in array order, with the same null, empty and invalid-index behavior as
		/// ReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] indexArray)
		{
			for(int i = 0; i < indexArray.Length; i++)
			{
				OpenAccessEnhancedProvideField(indexArray[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indexArray)
		{
		}

		/// <summary>
		/// Own slots plus inherited ones: 6 + 0 = 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return  OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Casts oid to LongIdentity, throwing InvalidCastException for other types, and then
		/// throws MemberAccessException in every case.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity localOid = (Telerik.OpenAccess.RT.OID.LongIdentity) oid;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
		{
		}

		/// <summary>
		/// Writes the key straight into iD, bypassing the ID setter, so the manager is not told of
		/// this assignment. Example: an identity whose key is 7 sets iD to 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			Telerik.OpenAccess.RT.OID.LongIdentity localOid = (Telerik.OpenAccess.RT.OID.LongIdentity) oid;
			this.iD = ((long)localOid.getKey());
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
		{
		}
		/// <summary>
		/// Builds an identity from the current iD, for example 0 for a freshly constructed object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.SELECTION_SICK), this.iD);
		}

		/// <summary>
		/// Builds an identity of this type from a string key, which is passed to LongIdentity
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
		{
			return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.SELECTION_SICK), key);
		}

		/// <summary>
		/// The order matters. ReplaceFlags returns early without a manager, so the manager must be
		/// attached first, or the flags stay 0 and the accessors bypass it. The key is then copied
		/// from oid.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			Sysaza.Client.WinApp.SELECTION_SICK result = new Sysaza.Client.WinApp.SELECTION_SICK();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}

		/// <summary>
		/// Same setup without an object id, so iD stays 0 until it is set or replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			Sysaza.Client.WinApp.SELECTION_SICK result = new Sysaza.Client.WinApp.SELECTION_SICK();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
