/*
 * Holds one record with a long key and six nullable values (a subdistrict id, a selection number,
 * a timestamp, a province id, a district id and a team id) as a Telerik OpenAccess
 * persistence-capable class. While no StateManager is attached, each property reads and writes its
 * private field directly. Once a manager is attached and the flags are set, loads and changes go
 * through that manager under a fixed field number. The static constructor registers the field
 * table. The NewInstance methods attach a manager, read its flags and copy the key, and the
 * Provide and Replace methods move values between the fields and the manager.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT.OID;

namespace Sysaza.Client.WinApp
{
	#region SELECTION_NODISTRICT

	public class SELECTION_NODISTRICT : PersistenceCapable
	{
		/// <summary>
		/// Primary key, held in slot 2. Unlike the other fields it is not nullable, and it is the
		/// value copied to and from the LongIdentity object id.
		/// </summary>
		private long iD;
		/// <summary>
		/// The slot numbers follow the static constructor's table, not this declaration order:
		/// dATETIME 0, dISTRICTID 1, iD 2, nOSELECTION 3, pROVINCEID 4, sUBDISTRICTID 5, tEAMID 6.
		/// </summary>
		private System.Nullable<long> sUBDISTRICTID;
		private System.Nullable<long> nOSELECTION;
		private System.Nullable<System.DateTime> dATETIME;
		private System.Nullable<long> pROVINCEID;
		private System.Nullable<long> dISTRICTID;
		private System.Nullable<long> tEAMID;

		/// <summary>
		/// Offset added to every local slot to form the field number the manager uses. It is never
		/// assigned here, so it stays 0 and the registration passes no base type. For example,
		/// TEAM_ID uses field number 6 + 0 = 6.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null means detached, and every accessor then falls back to the plain field.
		/// NonSerialized, so a serialized copy arrives without a manager.
		/// </summary>
		[NonSerialized]
		protected StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Read from the manager by OpenAccessEnhancedReplaceFlags. Getters defer to the manager
		/// only when this is positive, and setters whenever it is non-zero. At 0, all reads and
		/// writes touch the fields directly.
		/// </summary>
		[NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 7 in the static constructor, the same as the number of entries in the registered
		/// field table.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#region Primitive Properties
		/// <summary>
		/// The getter never consults the state manager, so it always returns the key as currently
		/// held in the field.
		/// </summary>
		public virtual long ID
		{
			get
			{
				return this.iD;
			}
			set
			{
				// Unlike the other setters, this checks only for an attached manager and not the
				// flags. A key change on an attached object therefore always goes through
				// setLongField with the old and new values.
				if (OpenAccessEnhancedStateManager != null)
				{
					 OpenAccessEnhancedStateManager.setLongField(this, OpenAccessEnhancedInheritedFieldCount + 2, this.iD, value);
				}
				else
				{
					this.iD = value;
				}
			}
		}
		
		public virtual System.Nullable<long> SUBDISTRICT_ID
		{
			get
			{
				// Only a positive flag value can trigger a load. If the manager reports slot 5 as
				// not loaded, getObjectField supplies the value, with the current field passed as
				// the fallback; otherwise the field is returned unchanged.
				if (OpenAccessEnhancedFlags > 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null && !osm.isLoaded(this, OpenAccessEnhancedInheritedFieldCount + 5))
						return (System.Nullable<long>)osm.getObjectField(this, OpenAccessEnhancedInheritedFieldCount + 5, this.sUBDISTRICTID);
				}
				return this.sUBDISTRICTID;
			}
			set
			{
				// Any non-zero flag sends the write to the manager, which gets both the old and
				// new values so it can record the change. With no manager the field is written
				// directly. Example: with flags at -1 this write goes through setObjectField, yet
				// the getter reads the field directly because -1 is not positive.
				if (OpenAccessEnhancedFlags != 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null)
					{osm.setObjectField(this, OpenAccessEnhancedInheritedFieldCount + 5, this.sUBDISTRICTID, value);}
                    else
						this.sUBDISTRICTID = value;
				}
				else
				{
					this.sUBDISTRICTID = value;
				}
			}
		}
		
		/// <summary>
		/// Same read and write pattern as SUBDISTRICT_ID, using slot 3.
		/// </summary>
		public virtual System.Nullable<long> NO_SELECTION
		{
			get
			{
				if (OpenAccessEnhancedFlags > 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null && !osm.isLoaded(this, OpenAccessEnhancedInheritedFieldCount + 3))
						return (System.Nullable<long>)osm.getObjectField(this, OpenAccessEnhancedInheritedFieldCount + 3, this.nOSELECTION);
				}
				return this.nOSELECTION;
			}
			set
			{
				if (OpenAccessEnhancedFlags != 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null)
					{osm.setObjectField(this, OpenAccessEnhancedInheritedFieldCount + 3, this.nOSELECTION, value);}
                    else
						this.nOSELECTION = value;
				}
				else
				{
					this.nOSELECTION = value;
				}
			}
		}
		
		/// <summary>
		/// Slot 0. The getter casts the manager's object result back to a nullable DateTime, so the
		/// manager must return a DateTime or null for this field.
		/// </summary>
		public virtual System.Nullable<System.DateTime> DATETIME
		{
			get
			{
				if (OpenAccessEnhancedFlags > 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null && !osm.isLoaded(this, OpenAccessEnhancedInheritedFieldCount + 0))
						return (System.Nullable<System.DateTime>)osm.getObjectField(this, OpenAccessEnhancedInheritedFieldCount + 0, this.dATETIME);
				}
				return this.dATETIME;
			}
			set
			{
				if (OpenAccessEnhancedFlags != 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null)
					{osm.setObjectField(this, OpenAccessEnhancedInheritedFieldCount + 0, this.dATETIME, value);}
                    else
						this.dATETIME = value;
				}
				else
				{
					this.dATETIME = value;
				}
			}
		}
		
		/// <summary>
		/// Same pattern using slot 4.
		/// </summary>
		public virtual System.Nullable<long> PROVINCE_ID
		{
			get
			{
				if (OpenAccessEnhancedFlags > 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null && !osm.isLoaded(this, OpenAccessEnhancedInheritedFieldCount + 4))
						return (System.Nullable<long>)osm.getObjectField(this, OpenAccessEnhancedInheritedFieldCount + 4, this.pROVINCEID);
				}
				return this.pROVINCEID;
			}
			set
			{
				if (OpenAccessEnhancedFlags != 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null)
					{osm.setObjectField(this, OpenAccessEnhancedInheritedFieldCount + 4, this.pROVINCEID, value);}
                    else
						this.pROVINCEID = value;
				}
				else
				{
					this.pROVINCEID = value;
				}
			}
		}
		
		/// <summary>
		/// Same pattern using slot 1.
		/// </summary>
		public virtual System.Nullable<long> DISTRICT_ID
		{
			get
			{
				if (OpenAccessEnhancedFlags > 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null && !osm.isLoaded(this, OpenAccessEnhancedInheritedFieldCount + 1))
						return (System.Nullable<long>)osm.getObjectField(this, OpenAccessEnhancedInheritedFieldCount + 1, this.dISTRICTID);
				}
				return this.dISTRICTID;
			}
			set
			{
				if (OpenAccessEnhancedFlags != 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null)
					{osm.setObjectField(this, OpenAccessEnhancedInheritedFieldCount + 1, this.dISTRICTID, value);}
                    else
						this.dISTRICTID = value;
				}
				else
				{
					this.dISTRICTID = value;
				}
			}
		}
		
		/// <summary>
		/// Same pattern using slot 6.
		/// </summary>
		public virtual System.Nullable<long> TEAM_ID
		{
			get
			{
				if (OpenAccessEnhancedFlags > 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null && !osm.isLoaded(this, OpenAccessEnhancedInheritedFieldCount + 6))
						return (System.Nullable<long>)osm.getObjectField(this, OpenAccessEnhancedInheritedFieldCount + 6, this.tEAMID);
				}
				return this.tEAMID;
			}
			set
			{
				if (OpenAccessEnhancedFlags != 0)
				{
                    StateManager osm = OpenAccessEnhancedStateManager;
                    if (osm != null)
					{osm.setObjectField(this, OpenAccessEnhancedInheritedFieldCount + 6, this.tEAMID, value);}
                    else
						this.tEAMID = value;
				}
				else
				{
					this.tEAMID = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Leaves the object detached with flags at 0, so every property behaves as a plain field
		/// until a manager is attached. Also used by the static constructor and both NewInstance
		/// methods.
		/// </summary>
		public SELECTION_NODISTRICT()
		{
		}

		/// <summary>
		/// Runs once before the type is first used. It looks up each private field by its exact
		/// name, so renaming a backing field makes GetField return null for that entry. The array
		/// index is the local slot number and must agree with every accessor and both switch
		/// statements below. A freshly built instance is passed to the registry along with the
		/// table.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static SELECTION_NODISTRICT()
		{
			OpenAccessEnhancedSlotCount = 7;
			FieldInfo[] fields = new FieldInfo[7];
			fields[0] = typeof(SELECTION_NODISTRICT).GetField("dATETIME", BindingFlags.NonPublic | BindingFlags.Instance);
			fields[1] = typeof(SELECTION_NODISTRICT).GetField("dISTRICTID", BindingFlags.NonPublic | BindingFlags.Instance);
			fields[2] = typeof(SELECTION_NODISTRICT).GetField("iD", BindingFlags.NonPublic | BindingFlags.Instance);
			fields[3] = typeof(SELECTION_NODISTRICT).GetField("nOSELECTION", BindingFlags.NonPublic | BindingFlags.Instance);
			fields[4] = typeof(SELECTION_NODISTRICT).GetField("pROVINCEID", BindingFlags.NonPublic | BindingFlags.Instance);
			fields[5] = typeof(SELECTION_NODISTRICT).GetField("sUBDISTRICTID", BindingFlags.NonPublic | BindingFlags.Instance);
			fields[6] = typeof(SELECTION_NODISTRICT).GetField("tEAMID", BindingFlags.NonPublic | BindingFlags.Instance);
			// No persistent base class is given, which is consistent with the inherited field
			// count staying at 0.
			Type baseType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_NODISTRICT), fields, baseType, new SELECTION_NODISTRICT());
		}

		/// <summary>
		/// In this group of queries, a detached object answers false, or null for lookups, without
		/// error; otherwise each call forwards to the manager with this object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isNew(this);
		}

		/// <summary>
		/// fieldName is passed straight to the manager; nothing here checks it against the
		/// registered field names.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}

		/// <summary>
		/// A detached object ignores the call, so marking a field dirty before a manager is
		/// attached has no lasting effect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null when detached; otherwise the manager supplies the id, which for this type
		/// is built by the NewObjectIdInstance methods below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		/// <summary>
		/// The static accessors mirror the instance properties one field at a time, taking the
		/// entity explicitly, which must not be null. A positive flag, an attached manager and an
		/// unloaded slot make the manager supply the value; otherwise the field is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATETIME(SELECTION_NODISTRICT entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.isLoaded(entity, fieldNumber))
						return (System.Nullable<System.DateTime>)osm.getObjectField(entity, fieldNumber, entity.dATETIME);
				}
			}
			return entity.dATETIME;
		}

		/// <summary>
		/// Returns right after handing the write to the manager. It falls through to the direct
		/// write both when the flags are 0 and when no manager is attached, matching the property
		/// setter's result.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdATETIME(SELECTION_NODISTRICT entity, System.Nullable<System.DateTime> value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					osm.setObjectField(entity, 0 + OpenAccessEnhancedInheritedFieldCount, entity.dATETIME, value);
					return;
				}
			}
			entity.dATETIME = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetdISTRICTID(SELECTION_NODISTRICT entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.isLoaded(entity, fieldNumber))
						return (System.Nullable<long>)osm.getObjectField(entity, fieldNumber, entity.dISTRICTID);
				}
			}
			return entity.dISTRICTID;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdISTRICTID(SELECTION_NODISTRICT entity, System.Nullable<long> value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					osm.setObjectField(entity, 1 + OpenAccessEnhancedInheritedFieldCount, entity.dISTRICTID, value);
					return;
				}
			}
			entity.dISTRICTID = value;
		}

		/// <summary>
		/// Reads the key directly with no manager involvement, like the ID getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(SELECTION_NODISTRICT entity)
		{
			return entity.iD;
		}

		/// <summary>
		/// Checks only for a manager and not the flags, matching the ID property setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(SELECTION_NODISTRICT entity, long value)
		{
			StateManager osm = entity.OpenAccessEnhancedStateManager;
			if (osm != null)
			{
				osm.setLongField(entity, 2 + OpenAccessEnhancedInheritedFieldCount, entity.iD, value);
				return;
			}
			entity.iD = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetnOSELECTION(SELECTION_NODISTRICT entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.isLoaded(entity, fieldNumber))
						return (System.Nullable<long>)osm.getObjectField(entity, fieldNumber, entity.nOSELECTION);
				}
			}
			return entity.nOSELECTION;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnOSELECTION(SELECTION_NODISTRICT entity, System.Nullable<long> value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					osm.setObjectField(entity, 3 + OpenAccessEnhancedInheritedFieldCount, entity.nOSELECTION, value);
					return;
				}
			}
			entity.nOSELECTION = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetpROVINCEID(SELECTION_NODISTRICT entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.isLoaded(entity, fieldNumber))
						return (System.Nullable<long>)osm.getObjectField(entity, fieldNumber, entity.pROVINCEID);
				}
			}
			return entity.pROVINCEID;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpROVINCEID(SELECTION_NODISTRICT entity, System.Nullable<long> value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					osm.setObjectField(entity, 4 + OpenAccessEnhancedInheritedFieldCount, entity.pROVINCEID, value);
					return;
				}
			}
			entity.pROVINCEID = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetsUBDISTRICTID(SELECTION_NODISTRICT entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.isLoaded(entity, fieldNumber))
						return (System.Nullable<long>)osm.getObjectField(entity, fieldNumber, entity.sUBDISTRICTID);
				}
			}
			return entity.sUBDISTRICTID;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsUBDISTRICTID(SELECTION_NODISTRICT entity, System.Nullable<long> value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					osm.setObjectField(entity, 5 + OpenAccessEnhancedInheritedFieldCount, entity.sUBDISTRICTID, value);
					return;
				}
			}
			entity.sUBDISTRICTID = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGettEAMID(SELECTION_NODISTRICT entity)
		{
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.isLoaded(entity, fieldNumber))
						return (System.Nullable<long>)osm.getObjectField(entity, fieldNumber, entity.tEAMID);
				}
			}
			return entity.tEAMID;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettEAMID(SELECTION_NODISTRICT entity, System.Nullable<long> value)
		{
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				StateManager osm = entity.OpenAccessEnhancedStateManager;
				if (osm != null)
				{
					osm.setObjectField(entity, 6 + OpenAccessEnhancedInheritedFieldCount, entity.tEAMID, value);
					return;
				}
			}
			entity.tEAMID = value;
		}

		/// <summary>
		/// If a manager is already attached, that manager decides what replaces it through
		/// replacingStateManager, and the result may differ from the argument. Only a detached
		/// object takes the argument as is. This must run before OpenAccessEnhancedReplaceFlags,
		/// which reads from the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the manager into its backing field. The field number is turned into
		/// a local slot by subtracting the inherited count; for example, field number 4 with a
		/// count of 0 loads pROVINCEID. Assigning the fields directly bypasses the property
		/// setters, so the load is not reported back as a change. An attached manager is required.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					dATETIME = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				case 1:
					dISTRICTID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				case 2:
					// The key slot uses the long-typed call; every other slot uses the
					// object-typed call and casts to its nullable type.
					iD = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
					return;
				case 3:
					nOSELECTION = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				case 4:
					pROVINCEID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				case 5:
					sUBDISTRICTID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				case 6:
					tEAMID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
					return;
				// Any slot outside 0 to 6 throws MemberAccessException.
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: hands the current value of one field to
		/// the manager, using the same slot mapping and throwing the same exception for unknown
		/// slots. An attached manager is required.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, dATETIME);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, dISTRICTID);
					return;
				case 2:
					OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, iD);
					return;
				case 3:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, nOSELECTION);
					return;
				case 4:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, pROVINCEID);
					return;
				case 5:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, sUBDISTRICTID);
					return;
				case 6:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, tEAMID);
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldNumber)
		{
		}

		/// <summary>
		/// Does nothing when detached; otherwise lets the manager prepare this object before it is
		/// serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}

		/// <summary>
		/// Copies the flags from the manager. When detached the existing flags stay, which for a
		/// fresh object is 0, keeping every accessor on the direct-field path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each number in array order. An empty array
		/// does nothing. An invalid number throws only after the earlier numbers have already been
		/// applied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides each listed field in array order, with the same empty-array and partial-failure
		/// behaviour as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object source, int[] fieldNumbers)
		{
		}

		/// <summary>
		/// Seven local slots plus the inherited count, so 7 with no base type, the same as the size
		/// of the registered field table.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object objectId)
		{
			LongIdentity identity = (LongIdentity)objectId;
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier supplier, object objectId)
		{
		}

		/// <summary>
		/// The id is cast to LongIdentity, so any other id type throws InvalidCastException. Its
		/// key is written straight into iD without notifying the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object objectId)
		{
			LongIdentity identity = (LongIdentity)objectId;
			iD = identity.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer consumer, object objectId)
		{
		}

		/// <summary>
		/// Builds a single-long identity for this type from the current key field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			return new LongIdentity(typeof(SELECTION_NODISTRICT), iD);
		}

		/// <summary>
		/// Builds the identity from the given string key instead of the current iD.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
		{
			return new LongIdentity(typeof(SELECTION_NODISTRICT), key);
		}

		/// <summary>
		/// Creates a fresh instance for an existing id; the object this is called on, such as the
		/// registered instance, is left unchanged. The manager is attached first so that
		/// OpenAccessEnhancedReplaceFlags has something to read. The key is copied last, directly
		/// into iD, so setting it is not routed through the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object objectId)
		{
			SELECTION_NODISTRICT instance = new SELECTION_NODISTRICT();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(objectId);
			return instance;
		}

		/// <summary>
		/// Same as the overload above but with no id, so iD keeps its default until it is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			SELECTION_NODISTRICT instance = new SELECTION_NODISTRICT();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	}
	#endregion
}
