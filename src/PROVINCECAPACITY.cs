/*
 * Defines a persistent record with a province code, a maximum capacity and an optional amphur
 * code, plugged into Telerik OpenAccess through PersistenceCapable. The public properties pass
 * every read and write through static accessors. When a StateManager is attached, the accessors
 * let it track changes and load values on demand; otherwise they touch the private fields
 * directly. The static constructor registers the three fields in a fixed slot order, and the
 * accessors, ReplaceField and ProvideField must all use that same numbering. The nested ID class
 * forms a composite key from the province code and maximum capacity, which NewInstance copies into
 * fresh objects.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
namespace Sysaza.Client.WinApp
{
	public  class PROVINCECAPACITY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot 2 in the registered field order; its place in the reflection array sets the number,
		/// not its place in this declaration list.
		/// </summary>
		private long pROVINCECD;
		/// <summary>
		/// Slot 1 in the registered field order; part of the composite key together with
		/// pROVINCECD.
		/// </summary>
		private long mAXCAPACITY;
		/// <summary>
		/// Slot 0; the only nullable field and the only one whose getter checks whether the value
		/// is loaded.
		/// </summary>
		private long? aMPHURCD;

		/// <summary>
		/// Nothing in this class assigns it, so it stays 0 and every local slot number equals the
		/// absolute field number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null while the object is transient; every state query below treats null as not
		/// persistent, not new, not dirty and so on.
		/// </summary>
		[NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Set from the state manager by OpenAccessEnhancedReplaceFlags; the aMPHURCD getter
		/// consults the manager only when this is positive, the setter whenever it is non-zero.
		/// </summary>
		[NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Matches the three slots registered in the static constructor and the count returned by
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		public virtual long PROVINCECD
		{
			get { return OpenAccessEnhancedGetpROVINCECD(this); }
			set { OpenAccessEnhancedSetpROVINCECD(this, value); }
		}

		public virtual long MAXCAPACITY
		{
			get { return OpenAccessEnhancedGetmAXCAPACITY(this); }
			set { OpenAccessEnhancedSetmAXCAPACITY(this, value); }
		}

		public virtual long? AMPHURCD
		{
			get { return OpenAccessEnhancedGetaMPHURCD(this); }
			set { OpenAccessEnhancedSetaMPHURCD(this, value); }
		}

		/// <summary>
		/// The parameterless constructor is also used for the registry prototype and by both
		/// NewInstance overloads.
		/// </summary>
		public PROVINCECAPACITY()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static PROVINCECAPACITY()
		{
			// The order of this array defines the slot numbers (aMPHURCD 0, mAXCAPACITY 1,
			// pROVINCECD 2). Renaming a field without updating its string makes GetField return
			// null here.
			OpenAccessEnhancedSlotCount = 3;
			System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[3];
			fields[0] = typeof(PROVINCECAPACITY).GetField("aMPHURCD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[1] = typeof(PROVINCECAPACITY).GetField("mAXCAPACITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fields[2] = typeof(PROVINCECAPACITY).GetField("pROVINCECD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// A null base type registers this class with no persistent parent, consistent with the
			// inherited field count staying 0.
			Type baseType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PROVINCECAPACITY), fields, baseType, new PROVINCECAPACITY());
		}

		/// <summary>
		/// Each state query below returns false, or null for object results, when no state manager
		/// is attached, so a plain new instance never reports itself persistent.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isNew(this);
		}

		/// <summary>
		/// The field name goes to the state manager unchanged; with no manager the answer is false
		/// for any name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}

		/// <summary>
		/// Without a state manager this returns silently, so marking a transient object dirty has
		/// no effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		/// <summary>
		/// Only when flags are positive, a manager is attached and slot 0 (0 + 0) is not yet loaded
		/// does it ask the manager for the value, passing the current field as the fallback.
		/// Otherwise it returns the field as stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long? OpenAccessEnhancedGetaMPHURCD(PROVINCECAPACITY entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(entity, fieldNumber))
					{
						return (long?)stateManager.getObjectField(entity, fieldNumber, entity.aMPHURCD);
					}
				}
			}
			return entity.aMPHURCD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetaMPHURCD(PROVINCECAPACITY entity, long? value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
				if ((object)stateManager != null)
				{
					stateManager.setObjectField(entity, 0 + OpenAccessEnhancedInheritedFieldCount, entity.aMPHURCD, value);
					return;
				}
			}
			entity.aMPHURCD = value;
		}

		/// <summary>
		/// Returns the field directly without consulting the state manager or any loaded check.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetmAXCAPACITY(PROVINCECAPACITY entity)
		{
			return entity.mAXCAPACITY;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmAXCAPACITY(PROVINCECAPACITY entity, long value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
			if ((object)stateManager != null)
			{
				stateManager.setLongField(entity, 1 + OpenAccessEnhancedInheritedFieldCount, entity.mAXCAPACITY, value);
				return;
			}
			entity.mAXCAPACITY = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetpROVINCECD(PROVINCECAPACITY entity)
		{
			return entity.pROVINCECD;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpROVINCECD(PROVINCECAPACITY entity, long value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = entity.OpenAccessEnhancedStateManager;
			if ((object)stateManager != null)
			{
				stateManager.setLongField(entity, 2 + OpenAccessEnhancedInheritedFieldCount, entity.pROVINCECD, value);
				return;
			}
			entity.pROVINCECD = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if ((object)OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					aMPHURCD = (long?)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				case 1:
					mAXCAPACITY = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
					return;
				case 2:
					pROVINCECD = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, aMPHURCD);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, mAXCAPACITY);
					return;
				case 2:
					OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, pROVINCECD);
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldNumber)
		{
		}

		/// <summary>
		/// Lets the state manager prepare the object before serialization; it does nothing for a
		/// transient object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.preSerialize(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if ((object)OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object source, int[] fieldNumbers)
		{
		}

		/// <summary>
		/// Returns 3 + 0 = 3 here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Composite identity made of the province code and maximum capacity; Equals, GetHashCode
		/// and ToString all use exactly these two values.
		/// </summary>
		public  class ID: Telerik.OpenAccess.IObjectId
		{
			public ID() {}
			/// <summary>
			/// Parses the form produced by ToString: for "10-500", stop is 2, pROVINCECD becomes
			/// 10, start moves to 3 and mAXCAPACITY is parsed from "500". A string without a hyphen
			/// makes stop -1, and Substring then throws ArgumentOutOfRangeException.
			/// </summary>
			public ID(String s)
			{
				int start = 0;
				int stop = s.IndexOf('-', start);
				this.pROVINCECD = Int64.Parse(s.Substring(start, stop - start));
				start = stop + 1;
				stop = s.IndexOf('-', start);
				this.mAXCAPACITY = Int64.Parse(s.Substring(start));
			}
			
			public long pROVINCECD;

			public long mAXCAPACITY;

		
			/// <summary>
			/// Equal only to another ID whose two key values both match.
			/// </summary>
			public override bool Equals(object o) 
			{ 
				if (this == o)
				{
					return true;
				}
				
				if (!(o is PROVINCECAPACITY.ID))
				{
					return false;
				}

				PROVINCECAPACITY.ID const_ID = (PROVINCECAPACITY.ID)o;

				if (this.pROVINCECD != const_ID.pROVINCECD)
				{
					return false;
				}

				if (this.mAXCAPACITY != const_ID.mAXCAPACITY)
				{
					return false;
				}

				return true;
			}
			
			/// <summary>
			/// For small non-negative longs, GetHashCode returns the value itself, so 10 and 500
			/// give 29 * 10 + 500 = 790.
			/// </summary>
			public override int GetHashCode() 
			{ 
				int hash = 0;

				hash = 29 * hash + this.pROVINCECD.GetHashCode();

				hash = 29 * hash + this.mAXCAPACITY.GetHashCode();

				return hash;
			}
			
			/// <summary>
			/// Writes "province-capacity", for example "10-500", the format the string constructor
			/// reads back.
			/// </summary>
			public override String ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				builder.Append(pROVINCECD).Append('-');
				builder.Append(mAXCAPACITY);
				
				return builder.ToString();
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object o) 
		{
			ID oid = (ID)o;
			oid.pROVINCECD = this.pROVINCECD;
			oid.mAXCAPACITY = this.mAXCAPACITY;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier oidsupplier, object oid) 
		{
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object o) 
		{
			ID oid = (ID)o;
			this.pROVINCECD = oid.pROVINCECD;
			this.mAXCAPACITY = oid.mAXCAPACITY;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer oidconsumer, object oid) 
		{
		}
		
		/// <summary>
		/// Both key values of the new ID start at 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			return new ID();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(String s)
		{
			return new ID(s);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Object oid)
		{
			PROVINCECAPACITY result = new PROVINCECAPACITY();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			PROVINCECAPACITY result = new PROVINCECAPACITY();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
