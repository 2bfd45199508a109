namespace Sysaza.Client.WinApp
{
using global::System;
using System.ComponentModel;
using global::System.Collections.Generic;

/// <summary>
/// There are no comments for Sysaza.Client.WinApp.H_SALARY in the schema.
/// </summary>
public class H_SALARY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    #region Fields
    // Persistent/Transactional/Internal fields

    #region iDENTIFICATION
    /// <summary>
    /// There are no comments for the property IDENTIFICATION in the schema.
    /// </summary>
    private string iDENTIFICATION;
    
    /// <summary>
    /// There are no comments for the property IDENTIFICATION in the schema.
    /// </summary>
    public virtual string IDENTIFICATION
    {
        get
        {
            // Reads go through the static accessor so that a field not yet loaded can be fetched
            // on first access; reading the private field directly would return a stale default.
            return H_SALARY.OpenAccessEnhancedGetiDENTIFICATION(this);
        }
        set
        {
            // Writes go through the static accessor so that the state manager sees the change;
            // assigning the private field directly would skip change tracking.
            H_SALARY.OpenAccessEnhancedSetiDENTIFICATION(this, value);
        }
    }
    #endregion

    #region sALARYLEVEL
    /// <summary>
    /// There are no comments for the property SALARYLEVEL in the schema.
    /// </summary>
    private string sALARYLEVEL;
    
    /// <summary>
    /// There are no comments for the property SALARYLEVEL in the schema.
    /// </summary>
    public virtual string SALARYLEVEL
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYLEVEL(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYLEVEL(this, value);
        }
    }
    #endregion

    #region sALARYSTEP
    /// <summary>
    /// There are no comments for the property SALARYSTEP in the schema.
    /// </summary>
    private string sALARYSTEP;
    
    /// <summary>
    /// There are no comments for the property SALARYSTEP in the schema.
    /// </summary>
    public virtual string SALARYSTEP
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYSTEP(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYSTEP(this, value);
        }
    }
    #endregion

    #region sALARYSTART
    /// <summary>
    /// There are no comments for the property SALARYSTART in the schema.
    /// </summary>
    private System.Nullable<System.DateTime> sALARYSTART;
    
    /// <summary>
    /// There are no comments for the property SALARYSTART in the schema.
    /// </summary>
    public virtual System.Nullable<System.DateTime> SALARYSTART
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYSTART(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYSTART(this, value);
        }
    }
    #endregion

    #region sALARYEND
    /// <summary>
    /// There are no comments for the property SALARYEND in the schema.
    /// </summary>
    private System.Nullable<System.DateTime> sALARYEND;
    
    /// <summary>
    /// There are no comments for the property SALARYEND in the schema.
    /// </summary>
    public virtual System.Nullable<System.DateTime> SALARYEND
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYEND(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYEND(this, value);
        }
    }
    #endregion

    #region sALARYCMD
    /// <summary>
    /// There are no comments for the property SALARYCMD in the schema.
    /// </summary>
    private string sALARYCMD;
    
    /// <summary>
    /// There are no comments for the property SALARYCMD in the schema.
    /// </summary>
    public virtual string SALARYCMD
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYCMD(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYCMD(this, value);
        }
    }
    #endregion

    #region sALARYTITLE
    /// <summary>
    /// There are no comments for the property SALARYTITLE in the schema.
    /// </summary>
    private string sALARYTITLE;
    
    /// <summary>
    /// There are no comments for the property SALARYTITLE in the schema.
    /// </summary>
    public virtual string SALARYTITLE
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYTITLE(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYTITLE(this, value);
        }
    }
    #endregion

    #region cRATEDATE
    /// <summary>
    /// There are no comments for the property CRATEDATE in the schema.
    /// </summary>
    private System.Nullable<System.DateTime> cRATEDATE;
    
    /// <summary>
    /// There are no comments for the property CRATEDATE in the schema.
    /// </summary>
    public virtual System.Nullable<System.DateTime> CRATEDATE
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetcRATEDATE(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetcRATEDATE(this, value);
        }
    }
    #endregion

    #region cRATEBY
    /// <summary>
    /// There are no comments for the property CRATEBY in the schema.
    /// </summary>
    private string cRATEBY;
    
    /// <summary>
    /// There are no comments for the property CRATEBY in the schema.
    /// </summary>
    public virtual string CRATEBY
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetcRATEBY(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetcRATEBY(this, value);
        }
    }
    #endregion

    #region uPDATEDATE
    /// <summary>
    /// There are no comments for the property UPDATEDATE in the schema.
    /// </summary>
    private System.Nullable<System.DateTime> uPDATEDATE;
    
    /// <summary>
    /// There are no comments for the property UPDATEDATE in the schema.
    /// </summary>
    public virtual System.Nullable<System.DateTime> UPDATEDATE
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetuPDATEDATE(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetuPDATEDATE(this, value);
        }
    }
    #endregion

    #region uPDATEBY
    /// <summary>
    /// There are no comments for the property UPDATEBY in the schema.
    /// </summary>
    private string uPDATEBY;
    
    /// <summary>
    /// There are no comments for the property UPDATEBY in the schema.
    /// </summary>
    public virtual string UPDATEBY
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetuPDATEBY(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetuPDATEBY(this, value);
        }
    }
    #endregion

    #region iD
    /// <summary>
    /// There are no comments for the property ID in the schema.
    /// </summary>
    private long iD;
    
    /// <summary>
    /// There are no comments for the property ID in the schema.
    /// </summary>
    public virtual long ID
    {
        get
        {
            // The identity key is returned without a lazy-load check, because it is filled in from
            // the object id when the instance is created.
            return H_SALARY.OpenAccessEnhancedGetiD(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetiD(this, value);
        }
    }
    #endregion

    #region sALARYVALUE
    /// <summary>
    /// There are no comments for the property SALARYVALUE in the schema.
    /// </summary>
    private string sALARYVALUE;
    
    /// <summary>
    /// There are no comments for the property SALARYVALUE in the schema.
    /// </summary>
    public virtual string SALARYVALUE
    {
        get
        {
            return H_SALARY.OpenAccessEnhancedGetsALARYVALUE(this);
        }
        set
        {
            H_SALARY.OpenAccessEnhancedSetsALARYVALUE(this, value);
        }
    }
    #endregion

    #region Internal fields
    /// <summary>
    /// This is never assigned in the shown code, so it stays zero and slot numbers equal the local
    /// indexes 0 to 12.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Marked NonSerialized so that a serialized copy arrives detached, with a null state manager
    /// and zero flags, and behaves as a plain object.
    /// </summary>
    [NonSerialized]
    protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

    [NonSerialized]
    protected short OpenAccessEnhancedFlags;

    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion
    #endregion
    
    #region Constructors
    #region Default constructor
	/// <summary>
	/// There are no comments for Sysaza.Client.WinApp.H_SALARY.H_SALARY() in the schema.
	/// </summary>
    public H_SALARY()
    {
    }
    #endregion
    #endregion

    #region IPersistenceCapable implementation
        
    #region IPersistenceCapable methods
	/// <summary>
	/// Indicates if this instance is persistent.
	/// </summary>
	/// <returns>true if the instance is persistent; otherwise false.</returns>
	/// <remarks>
	/// An instance is persistent if it was loaded from the database or it was persisted to the database.
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent()
	{
		// A transient instance with no state manager is reported as not persistent rather than
		// raising an error; the other state queries below follow the same rule.
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return false;
        }
        return this.OpenAccessEnhancedStateManager.isPersistent(this);
        
	}
	
	/// <summary>
	/// Indicates if this instance is transactional.
	/// </summary>
	/// <returns>true if the instance is transactional; otherwise false.</returns>
	/// <remarks>
	/// An instance is transactional if it was persisted to the database or cached for persisting in the transaction.
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional()
	{
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return false;
        }
        return this.OpenAccessEnhancedStateManager.isTransactional(this);
        
	}
	
	/// <summary>
	/// Indicates if this instance is new.
	/// </summary>
	/// <returns>true if the instance is new; otherwise false.</returns>
	/// <remarks>
	/// An instance is new if it is created in the transaction and not persisted yet.
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew()
	{
		if (this.OpenAccessEnhancedStateManager == null)
		{
            return false;
        }
        return this.OpenAccessEnhancedStateManager.isNew(this);
        
	}
	
	/// <summary>
	/// Indicates if field is dirty.
	/// </summary>
    /// <param name="fieldName">Name of field to test.</param>
	/// <returns>true if the field is dirty; otherwise false.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName)
	{
		if (this.OpenAccessEnhancedStateManager == null)
		{
            return false;
        }
        return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        
	}
	
	/// <summary>
	/// Indicates if this instance is deleted.
	/// </summary>
	/// <returns>true if the instance is deleted, otherwise false.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted()
	{
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return false;
        }
        return this.OpenAccessEnhancedStateManager.isDeleted(this);
        
	}
	
	/// <summary>
	/// Notify state manager that field is updated.
	/// </summary>
	/// <param name="fieldName">Name of field that is updated.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName)
	{
		// Marking a field dirty on a detached instance is silently ignored, so edits made before
		// the object is attached are never flagged.
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return;
        }
        this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        
	}
	
	/// <summary>
	/// PersistenceManager who own this.
	/// </summary>
	/// <returns>The owning IPersistenceManager.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
	{
		// Null here means the instance is not managed by any persistence manager.
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return null;
        }
        return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        
	}
	
	/// <summary>
	/// Returns non-transactional value for object id.
	/// </summary>
	/// <returns>The object id.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public object OpenAccessEnhancedGetObjectId()
	{
		// A transient instance has no object id, so callers must handle null.
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return null;
        }
        return this.OpenAccessEnhancedStateManager.getObjectId(this);
        
	}
	
	/// <summary>
	/// Returns transactional value for object id.
	/// </summary>
	/// <returns>The transactional object id.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public object OpenAccessEnhancedGetTransactionalObjectId()
	{
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return null;
        }
        return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        
	}     
    
    #endregion
    
    #region Managed field access
    #region cRATEBY
	/// <summary>
	/// Getter for cRATEBY.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetcRATEBY(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		// A positive flag value means the state manager may need to fetch this field lazily; when
		// the flag is zero or negative, or no state manager is attached, the getter reads the
		// plain field directly.
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 0+ OpenAccessEnhancedInheritedFieldCount;
				// Only a field that is not yet loaded goes through the state manager, which
				// receives the current in-memory value as a fallback; once a field is loaded,
				// reads cost no extra call.
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.cRATEBY);
				}
			}
		}
		return instance.cRATEBY;
	}
    /// <summary>
	/// Setter for cRATEBY.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetcRATEBY(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	// Unlike the getter, which tests for a positive value, the setter routes through the state
    	// manager for any non-zero flag, including negative ones, so that the change is tracked.
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// The old value is passed along with the new one so the state manager can record
				// the change; the state manager then writes the field back through
				// OpenAccessEnhancedReplaceField, which is why this path returns without assigning
				// it here.
				sm.setStringField(instance, 0+ OpenAccessEnhancedInheritedFieldCount, instance.cRATEBY, value);
				return;
			}
		}
		// A transient instance with no state manager or zero flags stores the value directly, and
		// nothing records the change.
		instance.cRATEBY = value;
    }		
	#endregion
	#region cRATEDATE
	/// <summary>
	/// Getter for cRATEDATE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcRATEDATE(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 1+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (System.Nullable<System.DateTime>)sm.getObjectField(instance, fieldNumber, instance.cRATEDATE);
				}
			}
		}
		return instance.cRATEDATE;
	}
    /// <summary>
	/// Setter for cRATEDATE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetcRATEDATE(global::Sysaza.Client.WinApp.H_SALARY instance,System.Nullable<System.DateTime> value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(instance, 1+ OpenAccessEnhancedInheritedFieldCount, instance.cRATEDATE, value);
				return;
			}
		}
		instance.cRATEDATE = value;
    }		
	#endregion
	#region iD
	/// <summary>
	/// Getter for iD.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static long OpenAccessEnhancedGetiD(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		//The value is aways loaded so we just return the object value.
		return instance.iD;
	}
    /// <summary>
	/// Setter for iD.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetiD(global::Sysaza.Client.WinApp.H_SALARY instance,long value)
    {
    	// The identity setter skips the flags check and goes through any attached state manager,
    	// so a change to the key is always reported to it while the object is managed.
    	global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
		if (sm != null)
		{
			sm.setLongField(instance, 2+ OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
			return;
		}
		instance.iD = value;
    }		
	#endregion
	#region iDENTIFICATION
	/// <summary>
	/// Getter for iDENTIFICATION.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetiDENTIFICATION(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 3+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.iDENTIFICATION);
				}
			}
		}
		return instance.iDENTIFICATION;
	}
    /// <summary>
	/// Setter for iDENTIFICATION.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetiDENTIFICATION(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 3+ OpenAccessEnhancedInheritedFieldCount, instance.iDENTIFICATION, value);
				return;
			}
		}
		instance.iDENTIFICATION = value;
    }		
	#endregion
	#region sALARYCMD
	/// <summary>
	/// Getter for sALARYCMD.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetsALARYCMD(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 4+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.sALARYCMD);
				}
			}
		}
		return instance.sALARYCMD;
	}
    /// <summary>
	/// Setter for sALARYCMD.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYCMD(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 4+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYCMD, value);
				return;
			}
		}
		instance.sALARYCMD = value;
    }		
	#endregion
	#region sALARYEND
	/// <summary>
	/// Getter for sALARYEND.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsALARYEND(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 5+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (System.Nullable<System.DateTime>)sm.getObjectField(instance, fieldNumber, instance.sALARYEND);
				}
			}
		}
		return instance.sALARYEND;
	}
    /// <summary>
	/// Setter for sALARYEND.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYEND(global::Sysaza.Client.WinApp.H_SALARY instance,System.Nullable<System.DateTime> value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(instance, 5+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYEND, value);
				return;
			}
		}
		instance.sALARYEND = value;
    }		
	#endregion
	#region sALARYLEVEL
	/// <summary>
	/// Getter for sALARYLEVEL.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetsALARYLEVEL(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 6+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.sALARYLEVEL);
				}
			}
		}
		return instance.sALARYLEVEL;
	}
    /// <summary>
	/// Setter for sALARYLEVEL.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYLEVEL(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 6+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYLEVEL, value);
				return;
			}
		}
		instance.sALARYLEVEL = value;
    }		
	#endregion
	#region sALARYSTART
	/// <summary>
	/// Getter for sALARYSTART.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsALARYSTART(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 7+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (System.Nullable<System.DateTime>)sm.getObjectField(instance, fieldNumber, instance.sALARYSTART);
				}
			}
		}
		return instance.sALARYSTART;
	}
    /// <summary>
	/// Setter for sALARYSTART.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYSTART(global::Sysaza.Client.WinApp.H_SALARY instance,System.Nullable<System.DateTime> value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(instance, 7+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYSTART, value);
				return;
			}
		}
		instance.sALARYSTART = value;
    }		
	#endregion
	#region sALARYSTEP
	/// <summary>
	/// Getter for sALARYSTEP.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetsALARYSTEP(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 8+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.sALARYSTEP);
				}
			}
		}
		return instance.sALARYSTEP;
	}
    /// <summary>
	/// Setter for sALARYSTEP.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYSTEP(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 8+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYSTEP, value);
				return;
			}
		}
		instance.sALARYSTEP = value;
    }		
	#endregion
	#region sALARYTITLE
	/// <summary>
	/// Getter for sALARYTITLE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetsALARYTITLE(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 9+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.sALARYTITLE);
				}
			}
		}
		return instance.sALARYTITLE;
	}
    /// <summary>
	/// Setter for sALARYTITLE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYTITLE(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 9+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYTITLE, value);
				return;
			}
		}
		instance.sALARYTITLE = value;
    }		
	#endregion
	#region sALARYVALUE
	/// <summary>
	/// Getter for sALARYVALUE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetsALARYVALUE(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 10+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.sALARYVALUE);
				}
			}
		}
		return instance.sALARYVALUE;
	}
    /// <summary>
	/// Setter for sALARYVALUE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetsALARYVALUE(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 10+ OpenAccessEnhancedInheritedFieldCount, instance.sALARYVALUE, value);
				return;
			}
		}
		instance.sALARYVALUE = value;
    }		
	#endregion
	#region uPDATEBY
	/// <summary>
	/// Getter for uPDATEBY.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGetuPDATEBY(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 11+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (string)sm.getStringField(instance, fieldNumber, instance.uPDATEBY);
				}
			}
		}
		return instance.uPDATEBY;
	}
    /// <summary>
	/// Setter for uPDATEBY.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetuPDATEBY(global::Sysaza.Client.WinApp.H_SALARY instance,string value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setStringField(instance, 11+ OpenAccessEnhancedInheritedFieldCount, instance.uPDATEBY, value);
				return;
			}
		}
		instance.uPDATEBY = value;
    }		
	#endregion
	#region uPDATEDATE
	/// <summary>
	/// Getter for uPDATEDATE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <returns>The field value.</returns>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(global::Sysaza.Client.WinApp.H_SALARY instance)
	{
		if (instance.OpenAccessEnhancedFlags > 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 12+ OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (System.Nullable<System.DateTime>)sm.getObjectField(instance, fieldNumber, instance.uPDATEDATE);
				}
			}
		}
		return instance.uPDATEDATE;
	}
    /// <summary>
	/// Setter for uPDATEDATE.
	/// </summary>
	/// <param name="instance">The instance owner of the field.</param>
	/// <param name="value">The value for the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSetuPDATEDATE(global::Sysaza.Client.WinApp.H_SALARY instance,System.Nullable<System.DateTime> value)
    {
    	if (instance.OpenAccessEnhancedFlags != 0)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(instance, 12+ OpenAccessEnhancedInheritedFieldCount, instance.uPDATEDATE, value);
				return;
			}
		}
		instance.uPDATEDATE = value;
    }		
	#endregion
    #endregion
    
    #region Replace and Provide methods
    /// <summary>
	/// Replaces state manager for this instance.
	/// </summary>
	/// <param name="stateManager">New state manager</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		if (this.OpenAccessEnhancedStateManager != null)
        {
            // An existing state manager decides whether the handover is allowed and returns the
            // manager to keep, so ownership cannot simply be overwritten while the instance is
            // managed.
            this.OpenAccessEnhancedStateManager = (global::Telerik.OpenAccess.SPI.dataobjects.StateManager)(this.OpenAccessEnhancedStateManager.replacingStateManager(this, stateManager));
        }
        else
        {
            // The first attachment has no previous owner to consult, so the new manager is taken
            // as given; it may be null.
            this.OpenAccessEnhancedStateManager = stateManager;
        }
        
	} 
	
	/// <summary>
	/// Replace field with value from state manager.
	/// </summary>
	/// <param name="fieldNumber">The index of the field.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
	{
		// Slot numbers are offset by the inherited field count, so case 0 here is this class's
		// first own field; the case order must match the fields array in the static constructor,
		// which is sorted by field name rather than by declaration order.
		switch (fieldNumber - global::Sysaza.Client.WinApp.H_SALARY.OpenAccessEnhancedInheritedFieldCount)
		{
			case (0):
			{
				// This assigns the raw field, not the property, so that loading from the database
				// is not itself recorded as a change.
				cRATEBY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (1):
			{
				cRATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
				return;
			}
			case (2):
			{
				iD = OpenAccessEnhancedStateManager.replacingLongField(this, fieldNumber);
				return;
			}
			case (3):
			{
				iDENTIFICATION = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (4):
			{
				sALARYCMD = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (5):
			{
				sALARYEND = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
				return;
			}
			case (6):
			{
				sALARYLEVEL = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (7):
			{
				sALARYSTART = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
				return;
			}
			case (8):
			{
				sALARYSTEP = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (9):
			{
				sALARYTITLE = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (10):
			{
				sALARYVALUE = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (11):
			{
				uPDATEBY = (string)OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
				return;
			}
			case (12):
			{
				uPDATEDATE = (System.Nullable<System.DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
				return;
			}
			default:
				// Any slot outside 0 to 12 after the offset is a mismatch between the caller and
				// this class's field layout.
				throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
    }

	/// <summary>
	/// Provides field value to state manager.
	/// </summary>
	/// <param name="fieldNumber">The index of the field.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
	{
		switch (fieldNumber - global::Sysaza.Client.WinApp.H_SALARY.OpenAccessEnhancedInheritedFieldCount)
		{
			case (0):
			{
				// This reads the raw field rather than the property, so providing a value never
				// triggers a lazy load of the same field.
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, cRATEBY);
				return;
			}
			case (1):
			{
				OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, cRATEDATE);
				return;
			}
			case (2):
			{
				OpenAccessEnhancedStateManager.providedLongField(this, fieldNumber, iD);
				return;
			}
			case (3):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, iDENTIFICATION);
				return;
			}
			case (4):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, sALARYCMD);
				return;
			}
			case (5):
			{
				OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, sALARYEND);
				return;
			}
			case (6):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, sALARYLEVEL);
				return;
			}
			case (7):
			{
				OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, sALARYSTART);
				return;
			}
			case (8):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, sALARYSTEP);
				return;
			}
			case (9):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, sALARYTITLE);
				return;
			}
			case (10):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, sALARYVALUE);
				return;
			}
			case (11):
			{
				OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, uPDATEBY);
				return;
			}
			case (12):
			{
				OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, uPDATEDATE);
				return;
			}
			default:
				// Same range rule as in OpenAccessEnhancedReplaceField: only slots 0 to 12 after
				// the offset are valid.
				throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		}
	}

    /// <summary>
	/// Copies field for specified index.
	/// </summary>
	/// <param name="index">The index of the field.</param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyField(int index)
	{
	}

    /// <summary>
	/// Prepares this instance for serialization.
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedPreSerialize()
	{
		// A detached instance has nothing to prepare; the state manager and flags fields are
		// marked NonSerialized and are not written out in any case.
		if (this.OpenAccessEnhancedStateManager == null)
        {
            return;
        }
        this.OpenAccessEnhancedStateManager.preSerialize(this);
        
	}
	
	/// <summary>
	/// Replace flags for managed fields with value from state manager.
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
    	if (this.OpenAccessEnhancedStateManager == null)
        {
            return;
        }
        // The flags returned here control whether the accessors consult the state manager; until
        // this runs they stay at zero and every field is read and written directly.
        this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        
    }
    
    /// <summary>
    /// Replace managed fields with values from state manager.
    /// </summary>
    /// <param name="fieldNumbers">The fields to replace.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    {
    	// A null array throws NullReferenceException; an empty array does nothing; a duplicate
    	// slot is simply replaced again.
    	for (int i = 0; i < fieldNumbers.Length; i++)
        {
            this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        
    }
    
    /// <summary>
    /// Provide managed fields to state manager.
    /// </summary>
    /// <param name="fieldNumbers">The fields to provide.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
    	// Fields are provided in the order given, one call per entry, so a duplicate slot is
    	// provided twice.
    	for (int i = 0; i < fieldNumbers.Length; i++)
        {
            this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        
    }

    /// <summary>
    /// Copies field to obj for specified indexes.
    /// </summary>
    /// <param name="obj">The instance to copy field from.</param>
    /// <param name="indexes">An array with indexes to copy.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyFields(object obj, int[] indexes)
    {
    }
    #endregion
    
    #region Registration of metadata
    [EditorBrowsable(EditorBrowsableState.Never)]
    static H_SALARY()
    {
    	// Thirteen slots, one per persistent field; this count, the array size below and the
    	// constant in OpenAccessEnhancedGetManagedFieldCount must change together.
    	OpenAccessEnhancedSlotCount = 13;
    	// The array index of each field is its slot number relative to the inherited count, and
    	// every accessor, the ReplaceField and ProvideField switches and this array must agree on
    	// it; inserting a field in the middle renumbers every later slot in all of them.
    	global::System.Reflection.FieldInfo[] fields = new global::System.Reflection.FieldInfo[13];
    	fields[0] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"cRATEBY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[1] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"cRATEDATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[2] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"iD", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[3] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"iDENTIFICATION", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[4] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYCMD", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[5] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYEND", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[6] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYLEVEL", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[7] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYSTART", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[8] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYSTEP", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[9] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYTITLE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[10] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"sALARYVALUE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[11] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"uPDATEBY", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	fields[12] = typeof(global::Sysaza.Client.WinApp.H_SALARY).GetField(@"uPDATEDATE", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    	// A null superclass registers this type as a root persistent type, which is consistent
    	// with OpenAccessEnhancedInheritedFieldCount never being assigned and so staying zero.
    	global::System.Type persistentSuperclass = null;
    	// The registry receives a prototype instance created with the default constructor, so that
    	// constructor must stay parameterless and free of side effects.
    	global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Sysaza.Client.WinApp.H_SALARY), fields, persistentSuperclass, new global::Sysaza.Client.WinApp.H_SALARY());
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
    	// With no inherited fields this is 13; the value marks the end of the valid slot range
    	// used by the switches.
    	return 13 + OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
	{
		// The cast confirms that the single long key is the identity type of this class; an id of
		// any other type fails here with InvalidCastException before the explicit throw is
		// reached.
		global::Telerik.OpenAccess.RT.OID.LongIdentity oidExpanded = (global::Telerik.OpenAccess.RT.OID.LongIdentity)oid;
		// The one-argument form always throws, after the cast above has checked the id type.
		throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
	{
		
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
	{
		// The object id must be a LongIdentity; its key is written straight into iD, bypassing the
		// state manager, because this runs while a new instance is being built.
		global::Telerik.OpenAccess.RT.OID.LongIdentity oidExpanded = (global::Telerik.OpenAccess.RT.OID.LongIdentity)oid;
		// A null oid throws NullReferenceException here.
		this.iD = oidExpanded.getKey();
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
	{
		
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance()
	{
		// The id is built from the current iD, so a new instance whose key has not been assigned
		// yet produces an identity with key 0.
		return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(global::Sysaza.Client.WinApp.H_SALARY), this.iD);
	}
    
   [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance(string oidAsString)
    {
    	return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(global::Sysaza.Client.WinApp.H_SALARY), oidAsString);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
	public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
	{
		// Order matters: the state manager must be attached before OpenAccessEnhancedReplaceFlags,
		// because that method returns without doing anything when there is no state manager, and
		// the key is copied last.
		global::Sysaza.Client.WinApp.H_SALARY inst = new global::Sysaza.Client.WinApp.H_SALARY();
        inst.OpenAccessEnhancedReplaceStateManager(stateManager);
        inst.OpenAccessEnhancedReplaceFlags();
        inst.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
        return inst;
	}
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		// Same sequence as the overload above, but no key is copied, so iD keeps its default of 0
		// until the state manager assigns one.
		global::Sysaza.Client.WinApp.H_SALARY inst = new global::Sysaza.Client.WinApp.H_SALARY();
        inst.OpenAccessEnhancedReplaceStateManager(stateManager);
        inst.OpenAccessEnhancedReplaceFlags();
        return inst;
	}
    #endregion
    #endregion
}
}
