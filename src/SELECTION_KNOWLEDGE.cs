/*
 * Stores one persistent record with four values: a long key, a text description and two nullable
 * longs. Its public properties pass every read and write through static accessors that consult a
 * Telerik OpenAccess state manager. While no manager is attached, values live only in the private
 * backing fields; once ReplaceStateManager and ReplaceFlags attach one, getters can ask it to load
 * a slot and setters hand it the old and new values. Each stored field has a fixed slot
 * (description 0, key 1, the nullable longs 2 and 3) offset by the inherited field count, and the
 * static constructor registers the fields in that same order. The runtime moves data in and out
 * through ReplaceField and ProvideField, and builds identities from the key with LongIdentity.
 */
using System;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    public class SELECTION_KNOWLEDGE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
  /// <summary>
  /// Slot 1, the key. CopyKeyFieldsFromObjectId fills it, and NewObjectIdInstance reads it; it
  /// stays 0 until one of those or the ID setter assigns it.
  /// </summary>
  private long iD;

  /// <summary>
  /// Slot 0; read and written as a string field by the state manager.
  /// </summary>
  private string dESCRIPTION;

  /// <summary>
  /// Slot 2; the state manager handles it as a boxed object field, not a long field.
  /// </summary>
  private System.Nullable<long> mODULATEID;

  /// <summary>
  /// Slot 3; handled like slot 2 as a boxed object field.
  /// </summary>
  private System.Nullable<long> mODULATEIDN;


  /// <summary>
  /// The getter never checks whether the slot is loaded, while the setter reports to the manager
  /// whenever one is attached, regardless of the flags.
  /// </summary>
  public virtual long ID
  {
    get { return OpenAccessEnhancedGetiD(this); }
    set { OpenAccessEnhancedSetiD(this, value); }
  }

  /// <summary>
  /// Reading may trigger a load of slot 0 when flags are positive and a manager is attached.
  /// </summary>
  public virtual string DESCRIPTION
  {
    get { return OpenAccessEnhancedGetdESCRIPTION(this); }
    set { OpenAccessEnhancedSetdESCRIPTION(this, value); }
  }

  public virtual System.Nullable<long> MODULATE_ID
  {
    get { return OpenAccessEnhancedGetmODULATEID(this); }
    set { OpenAccessEnhancedSetmODULATEID(this, value); }
  }

  public virtual System.Nullable<long> MODULATE_IDN
  {
    get { return OpenAccessEnhancedGetmODULATEIDN(this); }
    set { OpenAccessEnhancedSetmODULATEIDN(this, value); }
  }



	/// <summary>
	/// No-arg constructor required for all persistent classes
	/// </summary>
	public SELECTION_KNOWLEDGE()
	{
	
	}

    /// <summary>
    /// Returns false for an object with no state manager, such as one created with new and never
    /// handed to the runtime; otherwise the manager answers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return false;
      else
        return _stateManager.isPersistent(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return false;
      else
        return _stateManager.isTransactional(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return false;
      else
        return _stateManager.isNew(this);
    }

    /// <summary>
    /// The field name is passed to the manager unchanged; a detached object reports nothing as
    /// dirty.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return false;
      else
        return _stateManager.isDirty(this, fieldName);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return false;
      else
        return _stateManager.isDeleted(this);
    }

    /// <summary>
    /// A detached object ignores the call, so nothing is recorded.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return;
      else
        _stateManager.makeDirty(this, fieldName);
    }

    /// <summary>
    /// Null means the object is detached; callers must handle that case.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return null;
      else
        return _stateManager.GetPersistenceManager(this);
    }

    /// <summary>
    /// Null when detached, otherwise whatever identity the manager holds for this object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object OpenAccessEnhancedGetObjectId()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return null;
      else
        return _stateManager.getObjectId(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public object OpenAccessEnhancedGetTransactionalObjectId()
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return null;
      else
        return _stateManager.getTransactionalObjectId(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.String OpenAccessEnhancedGetdESCRIPTION(SELECTION_KNOWLEDGE _this)
    {
      // A flag value of zero or below returns the backing field at once, without consulting the
      // manager.
      if (_this.OpenAccessEnhancedFlags <= 0)
        return _this.dESCRIPTION;

      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return _this.dESCRIPTION;

      // Absolute slot number: local index 0 plus the inherited count, which is 0 here, so slot 0.
      int num = 0 + OpenAccessEnhancedInheritedFieldCount;
      // Only an unloaded slot goes to the manager, which receives the current field value along
      // with the slot number.
      if (!_stateManager.isLoaded(_this, num))
        return _stateManager.getStringField(_this, num, _this.dESCRIPTION);
      else
        return _this.dESCRIPTION;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdESCRIPTION(SELECTION_KNOWLEDGE _this, System.String value)
    {
      // The setter tests for exactly zero, unlike the getter's zero-or-below test, so a negative
      // flag value still sends writes to the manager.
      if (_this.OpenAccessEnhancedFlags == 0)
        _this.dESCRIPTION = value;
      else 
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
        // The manager receives the old and new values; the backing field is not assigned on this
        // path, so the stored value then depends on the manager.
        if (_stateManager != null)
          _stateManager.setStringField(_this, 0 + OpenAccessEnhancedInheritedFieldCount, _this.dESCRIPTION, value);
        else
          _this.dESCRIPTION = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Int64 OpenAccessEnhancedGetiD(SELECTION_KNOWLEDGE _this)
    {
      // Always the backing field: the key slot is never loaded on demand.
      return _this.iD;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiD(SELECTION_KNOWLEDGE _this, System.Int64 value)
    {
      // No flags check here: whenever a manager is attached, a key write goes through setLongField
      // on slot 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
      if (_stateManager != null) 
        _stateManager.setLongField(_this, 1 + OpenAccessEnhancedInheritedFieldCount, _this.iD, value);
      else 
        _this.iD = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<long> OpenAccessEnhancedGetmODULATEID(SELECTION_KNOWLEDGE _this)
    {
      if (_this.OpenAccessEnhancedFlags <= 0)
        return _this.mODULATEID;

      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return _this.mODULATEID;

      int num = 2 + OpenAccessEnhancedInheritedFieldCount;
      // The object-field call returns a boxed value that is cast back; a null result becomes a
      // null Nullable<long>.
      if (!_stateManager.isLoaded(_this, num))
        return (System.Nullable<long>)_stateManager.getObjectField(_this, num, _this.mODULATEID);
      else
        return _this.mODULATEID;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmODULATEID(SELECTION_KNOWLEDGE _this, System.Nullable<long> value)
    {
      // Same routing as the description setter, on slot 2 through setObjectField.
      if (_this.OpenAccessEnhancedFlags == 0)
        _this.mODULATEID = value;
      else 
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
        if (_stateManager != null)
          _stateManager.setObjectField(_this, 2 + OpenAccessEnhancedInheritedFieldCount, _this.mODULATEID, value);
        else
          _this.mODULATEID = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Nullable<long> OpenAccessEnhancedGetmODULATEIDN(SELECTION_KNOWLEDGE _this)
    {
      if (_this.OpenAccessEnhancedFlags <= 0)
        return _this.mODULATEIDN;

      Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
      if (_stateManager == null)
        return _this.mODULATEIDN;

      // Slot 3 plus the inherited count, 0 here, so 3.
      int num = 3 + OpenAccessEnhancedInheritedFieldCount;
      if (!_stateManager.isLoaded(_this, num))
        return (System.Nullable<long>)_stateManager.getObjectField(_this, num, _this.mODULATEIDN);
      else
        return _this.mODULATEIDN;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmODULATEIDN(SELECTION_KNOWLEDGE _this, System.Nullable<long> value)
    {
      if (_this.OpenAccessEnhancedFlags == 0)
        _this.mODULATEIDN = value;
      else 
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager _stateManager = _this.OpenAccessEnhancedStateManager;
        if (_stateManager != null)
          _stateManager.setObjectField(_this, 3 + OpenAccessEnhancedInheritedFieldCount, _this.mODULATEIDN, value);
        else
          _this.mODULATEIDN = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      // An attached manager chooses its successor through replacingStateManager; only a detached
      // object takes sm directly.
      if (this.OpenAccessEnhancedStateManager != null)
        this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
      else
        this.OpenAccessEnhancedStateManager = sm;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int index)
    {
      // Turns the absolute index back into a local slot. Example: index 3 with inherited count 0
      // gives case 3, mODULATEIDN. Any index outside 0 to 3 throws MemberAccessException.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Backing fields are assigned directly, bypassing the setters, so writes coming from the
          // manager are not reported back to it.
          this.dESCRIPTION = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
          break;
        case 1:
          this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
          break;
        case 2:
          this.mODULATEID = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          break;
        case 3:
          this.mODULATEIDN = (System.Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          break;
        default:
          throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int index)
    {
      // The reverse of ReplaceField: it hands current field values to the manager, using the same
      // slot numbering.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.dESCRIPTION);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.mODULATEID);
          break;
        case 3:
          this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.mODULATEIDN);
          break;
        default:
          throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
       }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyField(int index)
    {
    }

    /// <summary>
    /// Four slots, one per stored field.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 4;

    /// <summary>
    /// Zero because the type has no persistent base; the static constructor passes a null base
    /// type.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount = 0; // for standalone type

    [EditorBrowsable(EditorBrowsableState.Never)]
    static SELECTION_KNOWLEDGE()
    {
      // The array order must match the slot numbers: dESCRIPTION 0, iD 1, mODULATEID 2,
      // mODULATEIDN 3. Renaming a field makes GetField return null for that entry.
      System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[]{typeof(SELECTION_KNOWLEDGE).GetField("dESCRIPTION", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), typeof(SELECTION_KNOWLEDGE).GetField("iD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), typeof(SELECTION_KNOWLEDGE).GetField("mODULATEID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), typeof(SELECTION_KNOWLEDGE).GetField("mODULATEIDN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)};
      System.Type persistentBaseType = null;
      // Registers a fresh prototype instance; the instance constructor is empty, so creating it
      // during type initialisation does no further work.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_KNOWLEDGE), fieldInfos, persistentBaseType, new SELECTION_KNOWLEDGE());
		
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total slots: 4 local fields plus 0 inherited.
      return 4 + OpenAccessEnhancedInheritedFieldCount; 
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
    {
      Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
      throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
    {
      // A non-LongIdentity argument fails the cast with InvalidCastException; the key is written
      // straight to iD, without the setter or the manager.
      Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
      this.iD = id.getKey();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance()
    {
      // Built from the current key, so an object whose key was never set yields an identity for 0.
      return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_KNOWLEDGE), this.iD);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance(string id)
    {
      // The string is handed to LongIdentity as is; any parsing happens there.
      return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_KNOWLEDGE), id);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
    {
      // Order matters: the manager must be attached before ReplaceFlags, which does nothing
      // without one, and the key is then copied directly into iD.
      SELECTION_KNOWLEDGE _instance = new SELECTION_KNOWLEDGE();
      _instance.OpenAccessEnhancedReplaceStateManager(sm); 
      _instance.OpenAccessEnhancedReplaceFlags();
      _instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
      return _instance;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      // Same setup without an identity, so iD keeps its default 0.
      SELECTION_KNOWLEDGE _instance = new SELECTION_KNOWLEDGE();
      _instance.OpenAccessEnhancedReplaceStateManager(sm); 
      _instance.OpenAccessEnhancedReplaceFlags();
      return _instance;
    }

    /// <summary>
    /// Not serialized, so a deserialized copy arrives detached and its accessors fall back to the
    /// backing fields.
    /// </summary>
    [NonSerialized]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

    /// <summary>
    /// Read by every accessor and set only by ReplaceFlags. Zero sends setters straight to the
    /// fields, and zero or below makes getters skip the load check.
    /// </summary>
    [NonSerialized]
    protected short OpenAccessEnhancedFlags;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize()
    {
      // Passes the object to the manager before serialization; a detached object does nothing.
      if (this.OpenAccessEnhancedStateManager == null)
        return;
      else
        this.OpenAccessEnhancedStateManager.preSerialize(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
      // Without a manager the flags keep their current value, which is 0 for a new object.
      if (this.OpenAccessEnhancedStateManager == null)
        return;
      else
        this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)  
    {
      // Replaces slots in array order. A null array throws NullReferenceException, and a bad index
      // throws partway through, leaving the earlier slots already replaced.
      for (int i = 0; i < fieldNumbers.Length; i++) 
        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
      // Provides slots in array order; an invalid index throws after the earlier slots were
      // already provided.
      for (int i = 0; i < fieldNumbers.Length; i++) 
        OpenAccessEnhancedProvideField(fieldNumbers[i]);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyFields(object _other, int[] fieldNumbers)
    {
    }

  }

}
