/*
 * Maps one persisted record with five fields onto Telerik OpenAccess. Each public property goes
 * through a static accessor helper, which either uses the private field directly or, when a state
 * manager is attached, passes the access to that manager so it can record writes and supply fields
 * that are not loaded yet. Each field has a fixed slot number, and the static constructor's
 * registration array, the replace and provide switches and the accessors must all agree on that
 * numbering. IDX and MTB_ID together form the composite key, held by the nested ID class, which
 * the manager uses to build instances and to render the key as text.
 */
using System;
using System.Linq;
using System.Text;
///////////////////////////////////////////////
/////DO NOT MODIFY THIS FILE!!/////////////////
///////////////////////////////////////////////
namespace Sysaza.Client.WinApp
{
	/// <summary>
	/// Implements PersistenceCapable so the OpenAccess runtime can attach a state manager, read or
	/// overwrite fields by slot, and create instances from object ids.
	/// </summary>
	public class MTB : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot 0 and half of the key; copied to and from MTB.ID together with mTBID.
		/// </summary>
		private long iDX;
		private long mTBID;
		/// <summary>
		/// Slot 3; this string and the other two non-key fields go through flag and load checks in
		/// their getters, unlike the two key fields.
		/// </summary>
		private string mTBNAME;
		private string mTBSHORTNAME;
		/// <summary>
		/// Slot 1; it uses the manager's object-field calls because it is a nullable long rather
		/// than a plain long.
		/// </summary>
		private System.Nullable<long> mILITARYID;

		/// <summary>
		/// Reads never consult the state manager, while writes are passed to the manager whenever
		/// one is attached.
		/// </summary>
		public virtual long IDX
		{
			get
			{
				return OpenAccessEnhancedGetiDX(this);
			}
			
			set
			{
				OpenAccessEnhancedSetiDX(this, value);
			}
			
		}
		
		public virtual long MTB_ID
		{
			get
			{
				return OpenAccessEnhancedGetmTBID(this);
			}
			
			set
			{
				OpenAccessEnhancedSetmTBID(this, value);
			}
			
		}
		
		/// <summary>
		/// The getter may take the value from the state manager when this slot is not loaded yet;
		/// see OpenAccessEnhancedGetmTBNAME.
		/// </summary>
		public virtual string MTB_NAME
		{
			get
			{
				return OpenAccessEnhancedGetmTBNAME(this);
			}
			
			set
			{
				OpenAccessEnhancedSetmTBNAME(this, value);
			}
			
		}
		
		public virtual string MTB_SHORTNAME
		{
			get
			{
				return OpenAccessEnhancedGetmTBSHORTNAME(this);
			}
			
			set
			{
				OpenAccessEnhancedSetmTBSHORTNAME(this, value);
			}
			
		}
		
		public virtual System.Nullable<long> MILITARY_ID
		{
			get
			{
				return OpenAccessEnhancedGetmILITARYID(this);
			}
			
			set
			{
				OpenAccessEnhancedSetmILITARYID(this, value);
			}
			
		}
		
		/// <summary>
		/// The static constructor and both OpenAccessEnhancedNewInstance overloads rely on this
		/// constructor. It leaves every field at its default (0 or null) and attaches no manager.
		/// </summary>
		public MTB(){
			
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent ()
		{
			// With no manager attached, each status query here answers false and the id queries
			// below return null.
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional ()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew ()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isNew(this);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldname)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isDirty(this, fieldname);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted ()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldname)
		{
			// Without a manager there is nothing to record, so the call does nothing.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.makeDirty(this, fieldname);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager ()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId ()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}
      
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId ()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

			
		/// <summary>
		/// Slots owned by a base type. It is zero, matching the null base type passed at
		/// registration, and each switch subtracts it before matching.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
			
		[System.NonSerialized]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
			
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;
		    			
		/// <summary>
		/// Must equal the number of FieldInfo entries in the static constructor and the cases in
		/// each switch. OpenAccessEnhancedGetManagedFieldCount repeats 5 as a literal, so both must
		/// change together.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 5;    

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiDX(MTB that)
		{
					// The key getter returns the field with no loaded check.
					// OpenAccessEnhancedNewInstance(sm, oid) writes the keys from the id as soon
					// as an instance is built.
					return that.iDX;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDX(MTB that, long value)
		{
					// Unlike the non-key setters, this one ignores the flags: any attached manager
					// receives the old and new values for slot 0, and the method returns without
					// assigning the field itself.
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						// Slot 0 must match persistentFieldInfos[0] and case 0 of both switches.
						sm.setLongField(that, 0 + 0, that.iDX, value);
						return ;
					}
				
			that.iDX = value;
				
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetmILITARYID(MTB that)
		{
		// With positive flags and a manager attached, isLoaded decides: for an unloaded slot the
		// manager's getObjectField result is returned, and the current field value is passed
		// along.
		if (that.OpenAccessEnhancedFlags > 0)
		{
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						int fieldIndex = 1 + 0;
						if (!sm.isLoaded(that, fieldIndex))
							return (System.Nullable<long>)sm.getObjectField(that, fieldIndex, that.mILITARYID);
					}
			}
			
			// Reached when the flags are zero or negative, when no manager is attached, or when
			// the slot is already loaded.
			return that.mILITARYID;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmILITARYID(MTB that, System.Nullable<long> value)
		{
		// Non-zero flags plus a manager send the write, with old and new values, to the manager;
		// otherwise the field is assigned directly.
		if(that.OpenAccessEnhancedFlags != 0)
		{
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						sm.setObjectField(that, 1 + 0, that.mILITARYID, value);
						return ;
					}
			}
			
			that.mILITARYID = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetmTBID(MTB that)
		{
					return that.mTBID;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmTBID(MTB that, long value)
		{
					// Same as the IDX setter, but for slot 2; any attached manager takes the write
					// regardless of the flags.
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						sm.setLongField(that, 2 + 0, that.mTBID, value);
						return ;
					}
				
			that.mTBID = value;
				
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmTBNAME(MTB that)
		{
		// Same lazy-load pattern as MILITARY_ID, using slot 3 and the string form of the manager
		// call.
		if (that.OpenAccessEnhancedFlags > 0)
		{
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						int fieldIndex = 3 + 0;
						if (!sm.isLoaded(that, fieldIndex))
							return (string)sm.getStringField(that, fieldIndex, that.mTBNAME);
					}
			}
			
			return that.mTBNAME;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmTBNAME(MTB that, string value)
		{
		// Slot 3 here must match the getter, case 3 of both switches and persistentFieldInfos[3].
		if(that.OpenAccessEnhancedFlags != 0)
		{
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						sm.setStringField(that, 3 + 0, that.mTBNAME, value);
						return ;
					}
			}
			
			that.mTBNAME = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetmTBSHORTNAME(MTB that)
		{
		// Same pattern for slot 4; a null string from either the manager or the field is returned
		// as is.
		if (that.OpenAccessEnhancedFlags > 0)
		{
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						int fieldIndex = 4 + 0;
						if (!sm.isLoaded(that, fieldIndex))
							return (string)sm.getStringField(that, fieldIndex, that.mTBSHORTNAME);
					}
			}
			
			return that.mTBSHORTNAME;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmTBSHORTNAME(MTB that, string value)
		{
		if(that.OpenAccessEnhancedFlags != 0)
		{
					Telerik.OpenAccess.SPI.dataobjects.StateManager sm = that.OpenAccessEnhancedStateManager;
					if (sm != null)
					{
						sm.setStringField(that, 4 + 0, that.mTBSHORTNAME, value);
						return ;
					}
			}
			
			that.mTBSHORTNAME = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// An attached manager is asked through replacingStateManager, and whatever it returns
			// becomes the new manager; only an object with no manager takes sm directly.
			if (this.OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			}
			else
			{
				OpenAccessEnhancedStateManager = sm;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			// The manager calls this to push a value into a slot. The cases follow the
			// registration array, not the order in which the fields are declared, so slot 1 is
			// mILITARYID and slot 2 is mTBID.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.iDX = (long)OpenAccessEnhancedStateManager.replacingLongField(this, index);
					break;
				case 1:
					this.mILITARYID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 2:
					this.mTBID = (long)OpenAccessEnhancedStateManager.replacingLongField(this, index);
					break;
				case 3:
					this.mTBNAME = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 4:
					this.mTBSHORTNAME = (string)OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				default:
					// Any index outside 0 to 4 throws MemberAccessException, so a bad entry stops
					// OpenAccessEnhancedReplaceFields partway, with the earlier slots already
					// replaced.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			// Mirror of OpenAccessEnhancedReplaceField: hands the manager the current local value
			// of a slot. It reads the fields directly rather than through the properties, so no
			// load call is made.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedLongField(this, index, this.iDX);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.mILITARYID);
					break;
				case 2:
					OpenAccessEnhancedStateManager.providedLongField(this, index, this.mTBID);
					break;
				case 3:
					OpenAccessEnhancedStateManager.providedStringField(this, index, this.mTBNAME);
					break;
				case 4:
					OpenAccessEnhancedStateManager.providedStringField(this, index, this.mTBSHORTNAME);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Returns quietly when no manager is attached; otherwise the manager prepares the
			// object before serialization.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			// Must run after a manager is attached, as both OpenAccessEnhancedNewInstance
			// overloads do. Called earlier, it returns and the flags stay 0, so the non-key
			// accessors ignore the manager.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldArray)
		{
			// Handles slots in array order; an empty array does nothing, and a null array throws
			// NullReferenceException on Length.
			for (int arrayIndex = 0; arrayIndex < fieldArray.Length; arrayIndex++)
			{
				OpenAccessEnhancedReplaceField(fieldArray[arrayIndex]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldArray)
		{
			for (int arrayIndex = 0; arrayIndex < fieldArray.Length; arrayIndex++)
			{
				OpenAccessEnhancedProvideField(fieldArray[arrayIndex]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldset)
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		static MTB()
		{
			// A static constructor runs once per AppDomain. The index of each FieldInfo is the
			// slot number used throughout this class, so reordering these lines without changing
			// the switches and accessors would mix up field values.
			System.Reflection.FieldInfo[] persistentFieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			// GetField with NonPublic and Instance finds the private fields by name. Renaming a
			// field without updating its string here stores null in that slot.
			persistentFieldInfos[0] = typeof(MTB).GetField("iDX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
			persistentFieldInfos[1] = typeof(MTB).GetField("mILITARYID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
			persistentFieldInfos[2] = typeof(MTB).GetField("mTBID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
			persistentFieldInfos[3] = typeof(MTB).GetField("mTBNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
			persistentFieldInfos[4] = typeof(MTB).GetField("mTBSHORTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
			
			// A null base type registers MTB as having no persistent base, in line with an
			// inherited field count of 0.
			System.Type baseType=null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MTB), persistentFieldInfos, baseType, new MTB()); 
		}
				
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount () 
		{ 
			// Gives 5: five local slots plus none inherited.
			return 5 + OpenAccessEnhancedInheritedFieldCount;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			// The cast throws InvalidCastException if oid is not an MTB.ID. Only the two key slots
			// are copied.
			MTB.ID obj = (MTB.ID)oid;
			obj.iDX = this.iDX;
			obj.mTBID = this.mTBID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
		{
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			// Writes the keys straight into the fields rather than through the setters, so the
			// manager is not told of these assignments.
			MTB.ID obj = (MTB.ID)oid;
			this.iDX = obj.iDX;
			this.mTBID = obj.mTBID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
		{
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// A blank id with both keys 0, ready for OpenAccessEnhancedCopyKeyFieldsToObjectId.
			return new MTB.ID();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string s)
		{
			// Parses text in the form ID.ToString produces, such as "12-7".
			return new MTB.ID(s);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			// The manager is attached first so that ReplaceFlags has flags to read; the keys are
			// then copied in from the id.
			MTB result = new MTB();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same as the overload above, but no id is applied, so both keys stay 0.
			MTB result = new MTB();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		/// <summary>
		/// Composite key: Equals and GetHashCode use only iDX and mTBID, so two IDs holding the
		/// same pair act as the same dictionary key.
		/// </summary>
		public class ID : global::Telerik.OpenAccess.IObjectId
		{
			public long iDX;
			public long mTBID;
			
			public ID()
			{
			}
			
			/// <summary>
			/// Splits on the first '-', so "12-7" gives iDX 12 and mTBID 7. With no '-', IndexOf
			/// returns -1, so Substring gets a negative length and throws
			/// ArgumentOutOfRangeException. A null string throws on IndexOf.
			/// </summary>
			public ID(string s)
			{
				int i, start = 0;
				i = s.IndexOf('-', start);
				this.iDX = long.Parse(s.Substring(start, i - start));
				start = i + 1;
				i = s.IndexOf('-', start);
				// Everything after the first '-' is parsed as mTBID, so "12-7-3" makes long.Parse
				// throw FormatException on "7-3".
				this.mTBID = long.Parse(s.Substring(start));
			}
			
			public override bool Equals(object o)
			{
				// Reference check first; a null o fails the type test and returns false.
				if (this == o)
					return true;
				if (!(o is MTB.ID))
					return false;

				MTB.ID other = (MTB.ID)o;
				if (this.iDX != other.iDX)
					return false;
				if (this.mTBID != other.mTBID)
					return false;
				return true;
			}
			
			public override int GetHashCode()
			{
				int hash = 0;
				// With iDX 1 and mTBID 2, whose long hashes are 1 and 2, hash becomes 29*0+1 = 1
				// and then 29*1+2 = 31. Under the default unchecked context, int overflow wraps.
				hash = 29 * hash + this.iDX.GetHashCode();
				hash = 29 * hash + this.mTBID.GetHashCode();
				return hash;
			}
			
			public override string ToString()
			{
				// Output such as "12-7" parses back through ID(string) for non-negative keys. A
				// negative iDX puts '-' first, so the first piece is empty and long.Parse throws.
				System.Text.StringBuilder s = new System.Text.StringBuilder();
				s.Append(this.iDX).Append('-');
				s.Append(this.mTBID);
				return s.ToString();
			}
		}
	}
}
