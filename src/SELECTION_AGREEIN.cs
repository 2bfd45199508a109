/*
 * Defines a record with a long key, an optional date, a string and three optional long ids. Its
 * properties delegate to static accessor methods, so that a Telerik OpenAccess state manager can
 * intercept reads and writes once one is attached. Each persistent field has a fixed slot number
 * from 0 to 5, plus the inherited count. The static constructor, the accessors and the replace and
 * provide switches must all use that same numbering. While no state manager is attached, the
 * accessors read and write the private fields directly, and the status queries report false or
 * null. A manager is attached through OpenAccessEnhancedReplaceStateManager; field values are then
 * loaded or read through the replace and provide methods, and the long key is mapped to and from a
 * LongIdentity object id.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Sysaza.Client.WinApp
{
	public class SELECTION_AGREEIN : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot 0 and the only key field: OpenAccessEnhancedNewObjectIdInstance wraps it in a
		/// LongIdentity, and OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it back from one.
		/// </summary>
		private long iD;
		/// <summary>
		/// Slot numbers follow the order of the FieldInfo array in the static constructor, not the
		/// declaration order here: iDENTIFICATION is 1, sECTIONID 2, sELECTIONDATE 3, sENDHELPID 4
		/// and uNITID 5.
		/// </summary>
		private System.Nullable<System.DateTime> sELECTIONDATE;
		private string iDENTIFICATION;
		private System.Nullable<long> sECTIONID;
		private System.Nullable<long> uNITID;
		private System.Nullable<long> sENDHELPID;

		/// <summary>
		/// Null while the object is transient, and every accessor then reads and writes the backing
		/// field directly. Marked NonSerialized, so binary serialization leaves the manager out.
		/// </summary>
		[System.NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Set only from the manager's replacingFlags in OpenAccessEnhancedReplaceFlags. Getters
		/// consult the manager only when this is positive, and setters only when it is non-zero, so
		/// a value of 0 keeps field access direct even with a manager attached.
		/// </summary>
		[System.NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// The getter returns the key straight from the backing field and never asks the state
		/// manager whether it is loaded.
		/// </summary>
		public virtual long ID
		{
		    get { return OpenAccessEnhancedGetiD(this); }
		    set { OpenAccessEnhancedSetiD(this, value); }
		}

		public virtual System.Nullable<System.DateTime> SELECTIONDATE
		{
		    get { return OpenAccessEnhancedGetsELECTIONDATE(this); }
		    set { OpenAccessEnhancedSetsELECTIONDATE(this, value); }
		}

		public virtual string IDENTIFICATION
		{
		    get { return OpenAccessEnhancedGetiDENTIFICATION(this); }
		    set { OpenAccessEnhancedSetiDENTIFICATION(this, value); }
		}

		public virtual System.Nullable<long> SECTION_ID
		{
		    get { return OpenAccessEnhancedGetsECTIONID(this); }
		    set { OpenAccessEnhancedSetsECTIONID(this, value); }
		}

		public virtual System.Nullable<long> UNIT_ID
		{
		    get { return OpenAccessEnhancedGetuNITID(this); }
		    set { OpenAccessEnhancedSetuNITID(this, value); }
		}

		public virtual System.Nullable<long> SENDHELP_ID
		{
		    get { return OpenAccessEnhancedGetsENDHELPID(this); }
		    set { OpenAccessEnhancedSetsENDHELPID(this, value); }
		}

		public SELECTION_AGREEIN()
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiD(SELECTION_AGREEIN self)
		{
		    return self.iD;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiD(SELECTION_AGREEIN self, long _iD)
		{
		    // Unlike the other setters, this one ignores OpenAccessEnhancedFlags and routes
		    // through the manager whenever one is attached. It passes slot 0 with the old and new
		    // value, then returns without assigning iD itself.
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = self.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
		        stateManager.setLongField(self, 0 + OpenAccessEnhancedInheritedFieldCount, self.iD, _iD);
		        return;
		    }
		    self.iD = _iD;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiDENTIFICATION(SELECTION_AGREEIN self)
		{
		    // Lazy read: the value comes from getStringField, which receives the current backing
		    // value, only when flags are positive, a manager is attached and slot 1 is not yet
		    // loaded. In every other case the backing field is returned as is.
		    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
		    if (self.OpenAccessEnhancedFlags > 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager localHandler = self.OpenAccessEnhancedStateManager;
		        if (localHandler != null)
		        {
		            // The inherited count is never assigned, so it keeps its default, and the
		            // index is 1 + 0 = 1. This matches persistentFields[1] and case 1 of both the
		            // replace and the provide switch.
		            int fieldIndex = 1 + inheritedFields;
		            if (!localHandler.isLoaded(self, fieldIndex))
		            {
		                return localHandler.getStringField(self, fieldIndex, self.iDENTIFICATION);
		            }
		        }
		    }
		    return self.iDENTIFICATION;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDENTIFICATION(SELECTION_AGREEIN self, string _iDENTIFICATION)
		{
		    // A write goes to setStringField with the old and new value only when flags are
		    // non-zero and a manager exists, and it then returns without touching the backing
		    // field. Otherwise, for example on a transient object, the field is assigned directly.
		    if (self.OpenAccessEnhancedFlags != 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = self.OpenAccessEnhancedStateManager;
		        if (stateManager != null)
		        {
		            stateManager.setStringField(self, 1 + OpenAccessEnhancedInheritedFieldCount, self.iDENTIFICATION, _iDENTIFICATION);
		            return;
		        }
		    }
		    self.iDENTIFICATION = _iDENTIFICATION;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetsECTIONID(SELECTION_AGREEIN self)
		{
		    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
		    if (self.OpenAccessEnhancedFlags > 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager localHandler = self.OpenAccessEnhancedStateManager;
		        if (localHandler != null)
		        {
		            // Slot 2. The Nullable<long> comes back through getObjectField as an object
		            // and is unboxed by the cast, so the manager must return a boxed long or null
		            // here.
		            int fieldIndex = 2 + inheritedFields;
		            if (!localHandler.isLoaded(self, fieldIndex))
		            {
		                return ((System.Nullable<long>)localHandler.getObjectField(self, fieldIndex, self.sECTIONID));
		            }
		        }
		    }
		    return self.sECTIONID;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsECTIONID(SELECTION_AGREEIN self, System.Nullable<long> _sECTIONID)
		{
		    if (self.OpenAccessEnhancedFlags != 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = self.OpenAccessEnhancedStateManager;
		        if (stateManager != null)
		        {
		            // Nullable values go through the object-typed setter, so the old and new
		            // values are passed boxed, and a Nullable without a value boxes to null.
		            stateManager.setObjectField(self, 2 + OpenAccessEnhancedInheritedFieldCount, self.sECTIONID, _sECTIONID);
		            return;
		        }
		    }
		    self.sECTIONID = _sECTIONID;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsELECTIONDATE(SELECTION_AGREEIN self)
		{
		    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
		    if (self.OpenAccessEnhancedFlags > 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager localHandler = self.OpenAccessEnhancedStateManager;
		        if (localHandler != null)
		        {
		            // Slot 3, even though this is the first property declared; the index must stay
		            // aligned with persistentFields[3].
		            int fieldIndex = 3 + inheritedFields;
		            if (!localHandler.isLoaded(self, fieldIndex))
		            {
		                // The same unboxing rule as slot 2 applies here, for a nullable DateTime.
		                return ((System.Nullable<System.DateTime>)localHandler.getObjectField(self, fieldIndex, self.sELECTIONDATE));
		            }
		        }
		    }
		    return self.sELECTIONDATE;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsELECTIONDATE(SELECTION_AGREEIN self, System.Nullable<System.DateTime> _sELECTIONDATE)
		{
		    if (self.OpenAccessEnhancedFlags != 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = self.OpenAccessEnhancedStateManager;
		        if (stateManager != null)
		        {
		            stateManager.setObjectField(self, 3 + OpenAccessEnhancedInheritedFieldCount, self.sELECTIONDATE, _sELECTIONDATE);
		            return;
		        }
		    }
		    self.sELECTIONDATE = _sELECTIONDATE;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetsENDHELPID(SELECTION_AGREEIN self)
		{
		    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
		    if (self.OpenAccessEnhancedFlags > 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager localHandler = self.OpenAccessEnhancedStateManager;
		        if (localHandler != null)
		        {
		            // Slot 4 = 4 + 0, matching persistentFields[4].
		            int fieldIndex = 4 + inheritedFields;
		            if (!localHandler.isLoaded(self, fieldIndex))
		            {
		                return ((System.Nullable<long>)localHandler.getObjectField(self, fieldIndex, self.sENDHELPID));
		            }
		        }
		    }
		    return self.sENDHELPID;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsENDHELPID(SELECTION_AGREEIN self, System.Nullable<long> _sENDHELPID)
		{
		    if (self.OpenAccessEnhancedFlags != 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = self.OpenAccessEnhancedStateManager;
		        if (stateManager != null)
		        {
		            // Slot 4 write. With flags at 0 the value lands in sENDHELPID even if a
		            // manager is attached.
		            stateManager.setObjectField(self, 4 + OpenAccessEnhancedInheritedFieldCount, self.sENDHELPID, _sENDHELPID);
		            return;
		        }
		    }
		    self.sENDHELPID = _sENDHELPID;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static System.Nullable<long> OpenAccessEnhancedGetuNITID(SELECTION_AGREEIN self)
		{
		    int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
		    if (self.OpenAccessEnhancedFlags > 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager localHandler = self.OpenAccessEnhancedStateManager;
		        if (localHandler != null)
		        {
		            // Slot 5 is the last slot; OpenAccessEnhancedGetManagedFieldCount returns 6
		            // because slots 0 through 5 are used.
		            int fieldIndex = 5 + inheritedFields;
		            if (!localHandler.isLoaded(self, fieldIndex))
		            {
		                return ((System.Nullable<long>)localHandler.getObjectField(self, fieldIndex, self.uNITID));
		            }
		        }
		    }
		    return self.uNITID;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuNITID(SELECTION_AGREEIN self, System.Nullable<long> _uNITID)
		{
		    if (self.OpenAccessEnhancedFlags != 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = self.OpenAccessEnhancedStateManager;
		        if (stateManager != null)
		        {
		            stateManager.setObjectField(self, 5 + OpenAccessEnhancedInheritedFieldCount, self.uNITID, _uNITID);
		            return;
		        }
		    }
		    self.uNITID = _uNITID;
		}
		
		/// <summary>
		/// Each status query below returns false when no manager is attached, and otherwise
		/// forwards the question about this instance to the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return false;
		    }
		    else
		    {
		        return this.OpenAccessEnhancedStateManager.isPersistent(this);
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return false;
		    }
		    else
		    {
		        return this.OpenAccessEnhancedStateManager.isTransactional(this);
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return false;
		    }
		    else
		    {
		        return this.OpenAccessEnhancedStateManager.isNew(this);
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string member)
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return false;
		    }
		    else
		    {
		        return this.OpenAccessEnhancedStateManager.isDirty(this, member);
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return false;
		    }
		    else
		    {
		        return this.OpenAccessEnhancedStateManager.isDeleted(this);
		    }
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string member)
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return;
		    }
		    else
		    {
		        this.OpenAccessEnhancedStateManager.makeDirty(this, member);
		    }
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return null;
		    }
		    return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return null;
		    }
		    return this.OpenAccessEnhancedStateManager.getObjectId(this);
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return null;
		    }
		    return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
		    // An existing manager decides the replacement through replacingStateManager, and its
		    // result is stored. Only when no manager is attached is sm stored directly.
		    if (this.OpenAccessEnhancedStateManager != null)
		    {
		        OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
		    }
		    else
		    {
		        OpenAccessEnhancedStateManager = sm;
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
		    // Converts the absolute index back to a slot by subtracting the inherited count, then
		    // pulls that slot's value from the manager into the backing field. Each replacing call
		    // matches the field's type: long, string or boxed object. A manager must be attached,
		    // since it is dereferenced without a null check.
		    switch ((index - OpenAccessEnhancedInheritedFieldCount))
		    {
		        case 0:
		            this.iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
		            break;
		        case 1:
		            this.iDENTIFICATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
		            break;
		        case 2:
		            // The cast unboxes the value: null gives a Nullable without a value, and a
		            // boxed value of another type throws InvalidCastException.
		            this.sECTIONID = ((System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
		            break;
		        case 3:
		            this.sELECTIONDATE = ((System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
		            break;
		        case 4:
		            this.sENDHELPID = ((System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
		            break;
		        case 5:
		            this.uNITID = ((System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
		            break;
		        default:
		            // Any slot outside 0 to 5 ends here, for example index 6 or -1 with the
		            // inherited count at 0.
		            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
		    // The reverse of OpenAccessEnhancedReplaceField: it pushes the slot's current backing
		    // value to the manager through the provided calls and leaves this object unchanged. A
		    // manager must be attached here as well.
		    switch ((index - OpenAccessEnhancedInheritedFieldCount))
		    {
		        case 0:
		            OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
		            break;
		        case 1:
		            OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATION);
		            break;
		        case 2:
		            OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sECTIONID);
		            break;
		        case 3:
		            OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sELECTIONDATE);
		            break;
		        case 4:
		            OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sENDHELPID);
		            break;
		        case 5:
		            OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uNITID);
		            break;
		        default:
		            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		    }
		}
		/// <summary>
		/// Empty, so calling it has no effect on this instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
		    // Does nothing without a manager; otherwise the manager prepares this instance before
		    // serialization.
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return;
		    }
		    this.OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
		    // Flags must be pulled after a manager is attached. Called before that, the method
		    // returns and leaves the flags as they are (0 for a new instance), so the accessors
		    // stay on the direct path.
		    if (this.OpenAccessEnhancedStateManager == null)
		    {
		        return;
		    }
		    OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
		    // Replaces the listed slots in the array's order. An empty array does nothing, and a
		    // null array throws NullReferenceException when Length is read.
		    for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
		    {
		        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		    }
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
		    for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
		    {
		        OpenAccessEnhancedProvideField(fieldNumbers[i]);
		    }
		}
		/// <summary>
		/// Empty; neither argument is read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] paramArrayOfInt)
		{
		}
		
		/// <summary>
		/// Never assigned, so it stays 0, and absolute field indexes equal slot numbers in every
		/// accessor and in both switches.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 6 in the static constructor and read nowhere else in this class.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		static SELECTION_AGREEIN()
		{
		    // Each FieldInfo's array position defines its slot number. Reordering these lines
		    // would mean changing every accessor index and both switches to match.
		    OpenAccessEnhancedSlotCount = 6;
		    System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[6];
		    persistentFields[0] = typeof(SELECTION_AGREEIN).GetField("iD", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
		    persistentFields[1] = typeof(SELECTION_AGREEIN).GetField("iDENTIFICATION", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
		    persistentFields[2] = typeof(SELECTION_AGREEIN).GetField("sECTIONID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
		    persistentFields[3] = typeof(SELECTION_AGREEIN).GetField("sELECTIONDATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
		    persistentFields[4] = typeof(SELECTION_AGREEIN).GetField("sENDHELPID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
		    persistentFields[5] = typeof(SELECTION_AGREEIN).GetField("uNITID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
		    System.Type persistenceBaseType = null;
		    // Registers the type with its six fields, a null persistence base type and one
		    // prototype instance made through the empty constructor.
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_AGREEIN), persistentFields, persistenceBaseType, new SELECTION_AGREEIN());
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
		    // Returns 6 + 0 = 6 while the inherited count keeps its default.
		    return (6 + OpenAccessEnhancedInheritedFieldCount);
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObject)
		{
		    // The cast runs first, so a non-LongIdentity argument throws InvalidCastException.
		    // Otherwise the method always throws MemberAccessException and copies nothing.
		    Telerik.OpenAccess.RT.OID.LongIdentity oIdLoc = ((Telerik.OpenAccess.RT.OID.LongIdentity)(paramObject)) ;
		    throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		/// <summary>
		/// Empty; the supplier and the object are not used.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier paramOidSupplier, object paramObject)
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObject)
		{
		    // Assigns iD directly from the identity's key, bypassing OpenAccessEnhancedSetiD and
		    // so the manager. A non-LongIdentity argument throws InvalidCastException at the cast.
		    Telerik.OpenAccess.RT.OID.LongIdentity oIdLoc = ((Telerik.OpenAccess.RT.OID.LongIdentity)(paramObject)) ;
		    iD = oIdLoc.getKey();
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer paramOidConsumer, object paramObject)
		{
		}
	
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
		    // Builds the identity from the current key: for example, iD 42 gives a LongIdentity
		    // for this type with key 42.
		    return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_AGREEIN), iD);
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string keyAsString)
		{
		    // Passes the key string to the LongIdentity constructor without parsing it here.
		    return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_AGREEIN), keyAsString);
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager, object paramObject)
		{
		    // Order matters here. The manager must be attached before
		    // OpenAccessEnhancedReplaceFlags, which returns early without one. The key is copied
		    // last from paramObject, which must be a LongIdentity.
		    SELECTION_AGREEIN pc = new SELECTION_AGREEIN();
		    pc.OpenAccessEnhancedReplaceStateManager(paramStateManager);
		    pc.OpenAccessEnhancedReplaceFlags();
		    pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(paramObject);
		    return pc;
		}
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager paramStateManager)
		{
		    // Works like the overload above, but iD stays at 0 because no object id is supplied.
		    SELECTION_AGREEIN pc = new SELECTION_AGREEIN();
		    pc.OpenAccessEnhancedReplaceStateManager(paramStateManager);
		    pc.OpenAccessEnhancedReplaceFlags();
		    return pc;
		}
	}
}
