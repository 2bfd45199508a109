/*
 * Holds one persisted record: a long ID, six text values, and created/updated stamps, each a
 * nullable DateTime paired with a string. Every public property forwards to a static accessor that
 * either uses the private field directly or goes through an attached OpenAccess state manager.
 * When a manager is attached and the flags allow it, reads of unloaded fields are answered by the
 * manager and writes are handed to it. The manager also moves values in and out by slot number
 * through ReplaceField and ProvideField. The static constructor registers the slot-ordered field
 * list with the runtime, and NewInstance builds managed copies by attaching a manager, fetching
 * flags, then copying the key from an object id.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
#pragma warning disable
namespace Sysaza.Client.WinApp {
/// <summary>
/// Implements PersistenceCapable so the runtime can create instances, swap their state manager, and
/// read or write each persistent field by slot. Every property is virtual and forwards to the
/// static accessor for its own field.
/// </summary>
public class EXCEPTIONAL145 : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
        #region Persistent Field: ID
/// <summary>
/// Key field in slot 2. It is also the value wrapped into a LongIdentity object id and read back
/// out of one.
/// </summary>
private long iD;

/// <summary>
/// Reads never consult the state manager (see OpenAccessEnhancedGetiD), but writes go through it
/// whenever one is attached, whatever the flags are.
/// </summary>
public virtual long ID
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGetiD(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSetiD(this, value);   
     }
}
    #endregion Persistent Field: ID

        #region Persistent Field: TEACH
private string tEACH;

/// <summary>
/// Like the other string properties, a get can return a value supplied by the state manager instead
/// of the stored field when that slot is not loaded.
/// </summary>
public virtual string TEACH
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGettEACH(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSettEACH(this, value);   
     }
}
    #endregion Persistent Field: TEACH

        #region Persistent Field: TEACHAT
private string tEACHAT;

public virtual string TEACHAT
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGettEACHAT(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSettEACHAT(this, value);   
     }
}
    #endregion Persistent Field: TEACHAT

        #region Persistent Field: TEACHPROVINCE
private string tEACHPROVINCE;

public virtual string TEACHPROVINCE
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGettEACHPROVINCE(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSettEACHPROVINCE(this, value);   
     }
}
    #endregion Persistent Field: TEACHPROVINCE

        #region Persistent Field: TEACHDISTRICT
private string tEACHDISTRICT;

public virtual string TEACHDISTRICT
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGettEACHDISTRICT(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSettEACHDISTRICT(this, value);   
     }
}
    #endregion Persistent Field: TEACHDISTRICT

        #region Persistent Field: TEACHSUBDISTRICT
private string tEACHSUBDISTRICT;

public virtual string TEACHSUBDISTRICT
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGettEACHSUBDISTRICT(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSettEACHSUBDISTRICT(this, value);   
     }
}
    #endregion Persistent Field: TEACHSUBDISTRICT

        #region Persistent Field: TEACHHOUR
private string tEACHHOUR;

public virtual string TEACHHOUR
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGettEACHHOUR(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSettEACHHOUR(this, value);   
     }
}
    #endregion Persistent Field: TEACHHOUR

        #region Persistent Field: CRATEDATE
/// <summary>
/// Exchanged with the state manager as a boxed object. Unboxing a null object gives a DateTime?
/// with no value, so an empty date survives the round trip.
/// </summary>
private Nullable<DateTime> cRATEDATE;

public virtual Nullable<DateTime> CRATEDATE
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGetcRATEDATE(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSetcRATEDATE(this, value);   
     }
}
    #endregion Persistent Field: CRATEDATE

        #region Persistent Field: CRATEBY
private string cRATEBY;

public virtual string CRATEBY
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGetcRATEBY(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSetcRATEBY(this, value);   
     }
}
    #endregion Persistent Field: CRATEBY

        #region Persistent Field: UPDATEDATE
private Nullable<DateTime> uPDATEDATE;

public virtual Nullable<DateTime> UPDATEDATE
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGetuPDATEDATE(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSetuPDATEDATE(this, value);   
     }
}
    #endregion Persistent Field: UPDATEDATE

        #region Persistent Field: UPDATEBY
private string uPDATEBY;

public virtual string UPDATEBY
{
    get
    {
        return EXCEPTIONAL145.OpenAccessEnhancedGetuPDATEBY(this);
     }
    set
     {
        EXCEPTIONAL145.OpenAccessEnhancedSetuPDATEBY(this, value);   
     }
}
    #endregion Persistent Field: UPDATEBY

        #region Persistent Entity Information
/// <summary>
/// Also called by the static constructor to build the prototype passed to the registry, and by both
/// NewInstance methods. Any work added here would therefore run during type registration and for
/// every instance the runtime creates.
/// </summary>
public EXCEPTIONAL145()
{
}
        #endregion Persistent Entity Information
          #region IStateManager Related Implementation
/// <summary>
/// Never assigned, so it keeps the default 0. Every slot computation adds or subtracts it, which
/// makes the local slot numbers 0 to 10 also the absolute ones. For example, index 3 minus 0
/// selects case 3, tEACH.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;

/// <summary>
/// Null until a manager is attached through OpenAccessEnhancedReplaceStateManager. Because it is
/// NonSerialized, a serialized copy arrives with no manager, and its accessors read and write the
/// plain fields.
/// </summary>
[NonSerialized]
protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

/// <summary>
/// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the manager only when
/// the value is positive; setters do so when it is nonzero. It starts at 0, so an object uses plain
/// fields until its flags are fetched, even if a manager is already attached.
/// </summary>
[NonSerialized]
protected short OpenAccessEnhancedFlags;

/// <summary>
/// Set to 11 by the static constructor, matching the length of the registered field array.
/// </summary>
private static readonly int OpenAccessEnhancedSlotCount;

[EditorBrowsable(EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsPersistent()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return OpenAccessEnhancedStateManager.isPersistent(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsTransactional()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return OpenAccessEnhancedStateManager.isTransactional(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsNew()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return OpenAccessEnhancedStateManager.isNew(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsDirty(string fieldName)
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public bool OpenAccessEnhancedIsDeleted()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return OpenAccessEnhancedStateManager.isDeleted(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public void OpenAccessEnhancedMakeDirty(string fieldName)
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return;
    }
    OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return null;
    }
    return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public object OpenAccessEnhancedGetObjectId()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return null;
    }
    return OpenAccessEnhancedStateManager.getObjectId(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public object OpenAccessEnhancedGetTransactionalObjectId()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return null;
    }
    return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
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

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceField(int index)
{
     // With no inherited fields, the index is used as is; for example, slot 10 selects uPDATEDATE.
     switch (index - OpenAccessEnhancedInheritedFieldCount)
     {
         case 0:
                    this.cRATEBY = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 1:
                    // replacingObjectField returns object, so the date is unboxed. A null
                    // reference becomes a DateTime? without a value.
                    this.cRATEDATE = (Nullable<System.DateTime>) 
        OpenAccessEnhancedStateManager.replacingObjectField(this, index);
             break;

         case 2:
                    // The key slot uses the long-specific call, so it needs no boxing.
                    this.iD = 
        OpenAccessEnhancedStateManager.replacingLongField(this, index);
             break;

         case 3:
                    this.tEACH = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 4:
                    this.tEACHAT = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 5:
                    this.tEACHDISTRICT = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 6:
                    this.tEACHHOUR = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 7:
                    this.tEACHPROVINCE = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 8:
                    this.tEACHSUBDISTRICT = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 9:
                    this.uPDATEBY = 
        OpenAccessEnhancedStateManager.replacingStringField(this, index);
             break;

         case 10:
                    this.uPDATEDATE = (Nullable<System.DateTime>) 
        OpenAccessEnhancedStateManager.replacingObjectField(this, index);
             break;

         default:
             // Any index that is not 0 to 10 after the subtraction, such as -1 or 11, ends here.
             // The message is fixed and does not include the index that was passed.
             throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");


     }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideField(int index)
{
     switch (index - OpenAccessEnhancedInheritedFieldCount)
     {
         case 0:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.cRATEBY);
             break;

         case 1:
                    // The nullable date is boxed. A DateTime? with no value boxes to a null
                    // reference.
                    OpenAccessEnhancedStateManager.
        providedObjectField(this, index, this.cRATEDATE);
             break;

         case 2:
                    OpenAccessEnhancedStateManager.
        providedLongField(this, index, this.iD);
             break;

         case 3:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.tEACH);
             break;

         case 4:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.tEACHAT);
             break;

         case 5:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.tEACHDISTRICT);
             break;

         case 6:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.tEACHHOUR);
             break;

         case 7:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.tEACHPROVINCE);
             break;

         case 8:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.tEACHSUBDISTRICT);
             break;

         case 9:
                    OpenAccessEnhancedStateManager.
        providedStringField(this, index, this.uPDATEBY);
             break;

         case 10:
                    OpenAccessEnhancedStateManager.
        providedObjectField(this, index, this.uPDATEDATE);
             break;

         default:
             throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");

     }
}

/// <summary>
/// The body is empty, so calls have no effect on any field.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyField(int index)
{
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedPreSerialize()
{
    if (OpenAccessEnhancedStateManager == null)
    {
        return;
    }
    OpenAccessEnhancedStateManager.preSerialize(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFlags()
{   
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return;
    }
    OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedReplaceFields(int[] fieldnumbers)
{
    for (int i = 0; i < fieldnumbers.Length; i += 1)
    {
        this.OpenAccessEnhancedReplaceField(fieldnumbers[i]);
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedProvideFields(int[] fieldnumbers)
{
    for (int i = 0; i < fieldnumbers.Length; i += 1)
    {
        this.OpenAccessEnhancedProvideField(fieldnumbers[i]);
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyFields(object parent, int[] fieldnumbers)
{

}


    [EditorBrowsable(EditorBrowsableState.Never)]
    static EXCEPTIONAL145()
    {
    OpenAccessEnhancedSlotCount = 11 ;
    // The array index is the slot number. The entries must stay in the same order as the
    // ReplaceField and ProvideField cases and the accessor offsets, which here follow the field
    // names' sort order.
    System.Reflection.FieldInfo[] fieldsOfClass = new System.Reflection.FieldInfo[11];
    fieldsOfClass[0] = typeof(EXCEPTIONAL145).GetField("cRATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[1] = typeof(EXCEPTIONAL145).GetField("cRATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[2] = typeof(EXCEPTIONAL145).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[3] = typeof(EXCEPTIONAL145).GetField("tEACH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[4] = typeof(EXCEPTIONAL145).GetField("tEACHAT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[5] = typeof(EXCEPTIONAL145).GetField("tEACHDISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[6] = typeof(EXCEPTIONAL145).GetField("tEACHHOUR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[7] = typeof(EXCEPTIONAL145).GetField("tEACHPROVINCE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[8] = typeof(EXCEPTIONAL145).GetField("tEACHSUBDISTRICT", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[9] = typeof(EXCEPTIONAL145).GetField("uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    fieldsOfClass[10] = typeof(EXCEPTIONAL145).GetField("uPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    // Null means no persistent base class, consistent with an inherited field count of 0.
    Type baseType = null;
    // Creates a prototype instance during type initialization, so the instance constructor runs
    // here as well.
    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EXCEPTIONAL145), fieldsOfClass, baseType, new EXCEPTIONAL145());
    }

[EditorBrowsable(EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
     return 11 + OpenAccessEnhancedInheritedFieldCount;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcRATEBY(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             // 0 + 0 = slot 0, matching case 0 and fieldsOfClass[0].
             int index = 0 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.cRATEBY);
            	     }
        }
    }
    return obj.cRATEBY;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcRATEBY(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 0 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.cRATEBY, val);
        return;
    }
}
    obj.cRATEBY = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static Nullable<System.DateTime> OpenAccessEnhancedGetcRATEDATE(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 1 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return (Nullable<System.DateTime>)
 sm.getObjectField(obj, index, obj.cRATEDATE);
            	     }
        }
    }
    return obj.cRATEDATE;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcRATEDATE(EXCEPTIONAL145 obj, Nullable<System.DateTime> val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setObjectField(obj, 1 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.cRATEDATE, val);
        return;
    }
}
    obj.cRATEDATE = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static long OpenAccessEnhancedGetiD(EXCEPTIONAL145 obj)
{
    return obj.iD;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetiD(EXCEPTIONAL145 obj, long val)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)
    {
        sm.setLongField(obj, 2 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.iD, val);
        return;
    }
    obj.iD = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGettEACH(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 3 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.tEACH);
            	     }
        }
    }
    return obj.tEACH;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettEACH(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 3 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.tEACH, val);
        return;
    }
}
    obj.tEACH = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGettEACHAT(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 4 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.tEACHAT);
            	     }
        }
    }
    return obj.tEACHAT;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettEACHAT(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 4 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.tEACHAT, val);
        return;
    }
}
    obj.tEACHAT = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGettEACHDISTRICT(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 5 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.tEACHDISTRICT);
            	     }
        }
    }
    return obj.tEACHDISTRICT;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettEACHDISTRICT(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 5 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.tEACHDISTRICT, val);
        return;
    }
}
    obj.tEACHDISTRICT = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGettEACHHOUR(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 6 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.tEACHHOUR);
            	     }
        }
    }
    return obj.tEACHHOUR;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettEACHHOUR(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 6 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.tEACHHOUR, val);
        return;
    }
}
    obj.tEACHHOUR = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGettEACHPROVINCE(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 7 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.tEACHPROVINCE);
            	     }
        }
    }
    return obj.tEACHPROVINCE;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettEACHPROVINCE(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 7 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.tEACHPROVINCE, val);
        return;
    }
}
    obj.tEACHPROVINCE = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGettEACHSUBDISTRICT(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 8 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.tEACHSUBDISTRICT);
            	     }
        }
    }
    return obj.tEACHSUBDISTRICT;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettEACHSUBDISTRICT(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 8 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.tEACHSUBDISTRICT, val);
        return;
    }
}
    obj.tEACHSUBDISTRICT = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetuPDATEBY(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 9 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return 
 sm.getStringField(obj, index, obj.uPDATEBY);
            	     }
        }
    }
    return obj.uPDATEBY;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetuPDATEBY(EXCEPTIONAL145 obj, string val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setStringField(obj, 9 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.uPDATEBY, val);
        return;
    }
}
    obj.uPDATEBY = val;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(EXCEPTIONAL145 obj)
{
    if (obj.OpenAccessEnhancedFlags > 0)
    {    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
        if (sm != null)        {
             int index = 10 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount;
                        if (!sm.isLoaded(obj, index))
           		     {
           		         return (Nullable<System.DateTime>)
 sm.getObjectField(obj, index, obj.uPDATEDATE);
            	     }
        }
    }
    return obj.uPDATEDATE;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetuPDATEDATE(EXCEPTIONAL145 obj, Nullable<System.DateTime> val)
{
if (obj.OpenAccessEnhancedFlags != 0)
{    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = obj.OpenAccessEnhancedStateManager;
    if (sm != null)    {
        sm.setObjectField(obj, 10 + EXCEPTIONAL145.OpenAccessEnhancedInheritedFieldCount, obj.uPDATEDATE, val);
        return;
    }
}
    obj.uPDATEDATE = val;
}

      #endregion

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Object oid)
{
    Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid; 
    throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, Object oid)
{

}
	            
[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Object oid)
{
    Telerik.OpenAccess.RT.OID.LongIdentity id = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
    this.iD = id.getKey();
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
{

}


[EditorBrowsable(EditorBrowsableState.Never)]
public virtual Object OpenAccessEnhancedNewObjectIdInstance()
{
    return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(EXCEPTIONAL145),this.iD) ;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual Object OpenAccessEnhancedNewObjectIdInstance(string key)
{
    return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(EXCEPTIONAL145), key);
}	

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Object oid)
{
    EXCEPTIONAL145 local = new EXCEPTIONAL145();
    local.OpenAccessEnhancedReplaceStateManager(sm);
    local.OpenAccessEnhancedReplaceFlags();
    // The key comes from the oid, which must be a LongIdentity, or the cast inside throws.
    local.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
    return local;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
{
    EXCEPTIONAL145 local = new EXCEPTIONAL145();
    local.OpenAccessEnhancedReplaceStateManager(sm);
    local.OpenAccessEnhancedReplaceFlags();
    return local;
}

}}
