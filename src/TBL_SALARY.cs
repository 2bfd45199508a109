/*
 * Holds one salary record (a nullable ID, a long key and three strings) whose reads and writes a
 * Telerik OpenAccess StateManager can intercept. Each public property forwards to a static
 * accessor. That accessor hands the access to the attached manager under a fixed slot number when
 * the flags allow, and otherwise uses the private backing field. The manager pushes and pulls
 * values through the replace and provide methods, which switch on the same slot numbers the static
 * constructor registers, so those three orderings must agree. SALARY_ID is the identity key,
 * copied to and from a LongIdentity.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using agg = Telerik.OpenAccess.RT.OID;
namespace Sysaza.Client.WinApp {
/// <summary>
/// Slot numbers follow the alphabetical order of the backing field names (iD 0, sALARYCLASS 1,
/// sALARYID 2, sALARYLEVEL 3, sALARYVALUE 4), not the order in which the properties are declared.
/// </summary>
public class TBL_SALARY : PersistenceCapable {
    
    /// <summary>
    /// Manager tracking this object. It is null until one is attached, and then every status query
    /// reports false or null and every accessor falls back to the backing field. NonSerialized
    /// keeps it out of serialized data.
    /// </summary>
    [NonSerialized()]
    protected StateManager OpenAccessEnhancedStateManager;
    
    /// <summary>
    /// Flags read from the manager by OpenAccessEnhancedReplaceFlags, and 0 until then. Getters
    /// consult the manager only when this is above 0, while setters do so for any nonzero value, so
    /// a negative value sends writes to the manager but reads straight to the fields.
    /// </summary>
    [NonSerialized()]
    protected short OpenAccessEnhancedFlags;
    
    /// <summary>
    /// Number of slots declared by base types. It is 0 here, so the index the manager passes equals
    /// the local slot number 0 to 4.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
    /// <summary>
    /// Count of slots this class declares, matching the five registered fields;
    /// OpenAccessEnhancedGetManagedFieldCount uses a literal 5 rather than this field.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 5;
    /// <summary>
    /// Nullable ID kept in slot 0; it reads as null until something assigns it.
    /// </summary>
    public virtual global::System.Nullable<long> ID
    {
        get
        {
            return OpenAccessEnhancedGetiD(this);
        }
        set
        {
            OpenAccessEnhancedSetiD(this, value);
        }
    }
    
    private global::System.Nullable<long> iD;
    
    /// <summary>
    /// Identity key in slot 2. Unlike the other properties, its getter never asks the manager, so
    /// it always returns the field, which OpenAccessEnhancedCopyKeyFieldsFromObjectId fills from an
    /// object id.
    /// </summary>
    public virtual long SALARY_ID
    {
        get
        {
            return OpenAccessEnhancedGetsALARYID(this);
        }
        set
        {
            OpenAccessEnhancedSetsALARYID(this, value);
        }
    }
    
    private long sALARYID;
    
    /// <summary>
    /// Stored in slot 3.
    /// </summary>
    public virtual string SALARY_LEVEL
    {
        get
        {
            return OpenAccessEnhancedGetsALARYLEVEL(this);
        }
        set
        {
            OpenAccessEnhancedSetsALARYLEVEL(this, value);
        }
    }
    
    private string sALARYLEVEL;
    
    /// <summary>
    /// Stored in slot 1.
    /// </summary>
    public virtual string SALARY_CLASS
    {
        get
        {
            return OpenAccessEnhancedGetsALARYCLASS(this);
        }
        set
        {
            OpenAccessEnhancedSetsALARYCLASS(this, value);
        }
    }
    
    private string sALARYCLASS;
    
    /// <summary>
    /// Stored in slot 4, held as a string rather than a number.
    /// </summary>
    public virtual string SALARY_VALUE
    {
        get
        {
            return OpenAccessEnhancedGetsALARYVALUE(this);
        }
        set
        {
            OpenAccessEnhancedSetsALARYVALUE(this, value);
        }
    }
    
    private string sALARYVALUE;
    
    /// <summary>
    /// Sets nothing; the static constructor and both OpenAccessEnhancedNewInstance overloads use it
    /// to create blank instances.
    /// </summary>
    public TBL_SALARY() {
    }
    
    /// <summary>
    /// Like the other status queries below, this answers false without a manager, so a freshly
    /// constructed object is never reported as persistent, new, dirty or deleted.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isPersistent(this);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isTransactional(this);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isNew(this);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName) {
        if ((OpenAccessEnhancedStateManager == null)) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isDeleted(this);
    }
    
    /// <summary>
    /// Without a manager this returns silently, so marking a detached object dirty has no effect.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName) {
        if ((OpenAccessEnhancedStateManager == null)) {
            return;
        }
        OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
    }
    
    /// <summary>
    /// Returns null for a detached object; otherwise the manager supplies the answer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return null;
        }
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    
    /// <summary>
    /// The manager supplies this id. OpenAccessEnhancedNewObjectIdInstance builds one from
    /// SALARY_ID without asking any manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object OpenAccessEnhancedGetObjectId() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return null;
        }
        return OpenAccessEnhancedStateManager.getObjectId(this);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object OpenAccessEnhancedGetTransactionalObjectId() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return null;
        }
        return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
    }
    
    /// <summary>
    /// Example: flags 1, manager attached, slot 0 not loaded, so getObjectField receives slot 0 and
    /// the current iD, and its result is returned. If the slot is loaded, flags are 0 or no manager
    /// exists, iD itself is returned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static global::System.Nullable<long> OpenAccessEnhancedGetiD(TBL_SALARY instance) {
        if ((instance.OpenAccessEnhancedFlags > 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!context.isLoaded(instance, fieldNo)) {
                    // The manager returns object. The cast throws InvalidCastException unless that
                    // is a boxed long or null.
                    return ((global::System.Nullable<long>)(context.getObjectField(instance, fieldNo, instance.iD)));
                }
            }
        }
        return instance.iD;
    }
    
    /// <summary>
    /// With nonzero flags and a manager, the slot, the old value and the new value go to
    /// setObjectField and iD is left untouched here. Otherwise the field is written directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiD(TBL_SALARY instance, global::System.Nullable<long> iDValue) {
        if ((instance.OpenAccessEnhancedFlags != 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                context.setObjectField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.iD, iDValue);
                return;
            }
        }
        instance.iD = iDValue;
    }
    
    /// <summary>
    /// Same load check as OpenAccessEnhancedGetiD, using slot 1 and getStringField.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetsALARYCLASS(TBL_SALARY instance) {
        if ((instance.OpenAccessEnhancedFlags > 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!context.isLoaded(instance, fieldNo)) {
                    return context.getStringField(instance, fieldNo, instance.sALARYCLASS);
                }
            }
        }
        return instance.sALARYCLASS;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsALARYCLASS(TBL_SALARY instance, string sALARYCLASSValue) {
        if ((instance.OpenAccessEnhancedFlags != 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                context.setStringField(instance, (1 + OpenAccessEnhancedInheritedFieldCount), instance.sALARYCLASS, sALARYCLASSValue);
                return;
            }
        }
        instance.sALARYCLASS = sALARYCLASSValue;
    }
    
    /// <summary>
    /// Reads the key field with no flag or manager check, so a manager can never supply this value
    /// lazily.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static long OpenAccessEnhancedGetsALARYID(TBL_SALARY instance) {
        return instance.sALARYID;
    }
    
    /// <summary>
    /// Skips the flags check, so any attached manager receives the write through setLongField on
    /// slot 2 even while flags are 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsALARYID(TBL_SALARY instance, long sALARYIDValue) {
        StateManager context = instance.OpenAccessEnhancedStateManager;
        if ((context != null)) {
            context.setLongField(instance, (2 + OpenAccessEnhancedInheritedFieldCount), instance.sALARYID, sALARYIDValue);
            return;
        }
        instance.sALARYID = sALARYIDValue;
    }
    
    /// <summary>
    /// Same load check as the other getters, using slot 3.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetsALARYLEVEL(TBL_SALARY instance) {
        if ((instance.OpenAccessEnhancedFlags > 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                if (!context.isLoaded(instance, fieldNo)) {
                    return context.getStringField(instance, fieldNo, instance.sALARYLEVEL);
                }
            }
        }
        return instance.sALARYLEVEL;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsALARYLEVEL(TBL_SALARY instance, string sALARYLEVELValue) {
        if ((instance.OpenAccessEnhancedFlags != 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                context.setStringField(instance, (3 + OpenAccessEnhancedInheritedFieldCount), instance.sALARYLEVEL, sALARYLEVELValue);
                return;
            }
        }
        instance.sALARYLEVEL = sALARYLEVELValue;
    }
    
    /// <summary>
    /// Same load check as the other getters, using slot 4.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetsALARYVALUE(TBL_SALARY instance) {
        if ((instance.OpenAccessEnhancedFlags > 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                if (!context.isLoaded(instance, fieldNo)) {
                    return context.getStringField(instance, fieldNo, instance.sALARYVALUE);
                }
            }
        }
        return instance.sALARYVALUE;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsALARYVALUE(TBL_SALARY instance, string sALARYVALUEValue) {
        if ((instance.OpenAccessEnhancedFlags != 0)) {
            StateManager context = instance.OpenAccessEnhancedStateManager;
            if ((context != null)) {
                context.setStringField(instance, (4 + OpenAccessEnhancedInheritedFieldCount), instance.sALARYVALUE, sALARYVALUEValue);
                return;
            }
        }
        instance.sALARYVALUE = sALARYVALUEValue;
    }
    
    /// <summary>
    /// When a manager is already attached, it is asked through replacingStateManager which manager
    /// to keep, and whatever it returns, even null, is stored. Only a detached object takes sm
    /// directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm) {
        if ((this.OpenAccessEnhancedStateManager != null)) {
            this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
        }
        else {
            this.OpenAccessEnhancedStateManager = sm;
        }
    }
    
    /// <summary>
    /// Pulls one value from the manager into its backing field. For example, index 2 calls
    /// replacingLongField and sets sALARYID. An index outside 0 to 4 throws MemberAccessException,
    /// and a valid index with no manager throws NullReferenceException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int index) {
        switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
            case 0:
                iD = ((global::System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                break;
            case 1:
                sALARYCLASS = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                break;
            case 2:
                sALARYID = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                break;
            case 3:
                sALARYLEVEL = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                break;
            case 4:
                sALARYVALUE = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                break;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }
    
    /// <summary>
    /// Reverse of OpenAccessEnhancedReplaceField: hands the current field value to the manager
    /// under the same slot mapping, with the same exceptions for bad indexes or a missing manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int index) {
        switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
            case 0:
                this.OpenAccessEnhancedStateManager.providedObjectField(this, index, iD);
                break;
            case 1:
                this.OpenAccessEnhancedStateManager.providedStringField(this, index, sALARYCLASS);
                break;
            case 2:
                this.OpenAccessEnhancedStateManager.providedLongField(this, index, sALARYID);
                break;
            case 3:
                this.OpenAccessEnhancedStateManager.providedStringField(this, index, sALARYLEVEL);
                break;
            case 4:
                this.OpenAccessEnhancedStateManager.providedStringField(this, index, sALARYVALUE);
                break;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    }
    
    /// <summary>
    /// Does nothing for any index.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyField(int index) {
    }
    
    /// <summary>
    /// Forwarded to the manager only when one is attached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return;
        }
        OpenAccessEnhancedStateManager.preSerialize(this);
    }
    
    /// <summary>
    /// Without a manager the flags keep their previous value. A fresh object therefore stays at 0
    /// and its accessors use the fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags() {
        if ((OpenAccessEnhancedStateManager == null)) {
            return;
        }
        this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
    }
    
    /// <summary>
    /// Applies OpenAccessEnhancedReplaceField in array order. An empty array does nothing and a
    /// null array throws NullReferenceException. The first bad index throws after the earlier slots
    /// have already been replaced.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] indices) {
        for (int i = 0; (i < indices.Length); i = (i + 1)) {
            OpenAccessEnhancedReplaceField(indices[i]);
        }
    }
    
    /// <summary>
    /// Same loop as OpenAccessEnhancedReplaceFields, for the provide direction and with the same
    /// partial-progress behaviour.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] indices) {
        for (int i = 0; (i < indices.Length); i = (i + 1)) {
            OpenAccessEnhancedProvideField(indices[i]);
        }
    }
    
    /// <summary>
    /// Reads neither argument and copies nothing.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] indices) {
    }
    
    /// <summary>
    /// Builds the slot table by reflection, where array position is the slot number. GetField
    /// returns null for a name that is not a non-public instance field, so renaming a backing field
    /// breaks its entry. Registration passes a null fieldTypes and a prototype created with the
    /// public constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static TBL_SALARY() {
        global::System.Type fieldTypes = null;
        global::System.Reflection.FieldInfo[] fields = new FieldInfo[5];
        fields[0] = typeof(TBL_SALARY).GetField("iD", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        fields[1] = typeof(TBL_SALARY).GetField("sALARYCLASS", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        fields[2] = typeof(TBL_SALARY).GetField("sALARYID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        fields[3] = typeof(TBL_SALARY).GetField("sALARYLEVEL", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        fields[4] = typeof(TBL_SALARY).GetField("sALARYVALUE", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.TBL_SALARY), fields, fieldTypes, new Sysaza.Client.WinApp.TBL_SALARY());
    }
    
    /// <summary>
    /// Gives 0 + 5 = 5.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
        return (OpenAccessEnhancedInheritedFieldCount + 5);
    }
    
    /// <summary>
    /// The cast throws InvalidCastException for anything but a LongIdentity. Otherwise the method
    /// always throws MemberAccessException, so the key is never copied in this direction.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObject) {
        agg.LongIdentity oid = ((agg.LongIdentity)(paramObject));
        throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }
    
    /// <summary>
    /// Does nothing with either argument.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier fieldSupplier, object paramObject) {
    }
    
    /// <summary>
    /// Writes sALARYID directly, bypassing the setter, so no manager hears of it. For example, a
    /// key of 42 gives SALARY_ID 42. A null argument throws NullReferenceException at getKey.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObject) {
        agg.LongIdentity oid = ((agg.LongIdentity)(paramObject));
        this.sALARYID = ((long)(oid.getKey()));
    }
    
    /// <summary>
    /// Does nothing with either argument.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer fieldConsumer, object paramObject) {
    }
    
    /// <summary>
    /// Reads the field directly: SALARY_ID 42 yields a LongIdentity for TBL_SALARY with key 42.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance() {
        return new agg.LongIdentity(typeof(Sysaza.Client.WinApp.TBL_SALARY), this.sALARYID);
    }
    
    /// <summary>
    /// Passes the string unchanged to LongIdentity, which is left to interpret it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance(string paramString) {
        return new agg.LongIdentity(typeof(Sysaza.Client.WinApp.TBL_SALARY), paramString);
    }
    
    /// <summary>
    /// Order matters: the manager is attached first because OpenAccessEnhancedReplaceFlags reads
    /// from it, and the key is copied last from oid. An oid that is not a LongIdentity throws
    /// InvalidCastException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid) {
        Sysaza.Client.WinApp.TBL_SALARY result = new Sysaza.Client.WinApp.TBL_SALARY();
        result.OpenAccessEnhancedReplaceStateManager(sm);
        result.OpenAccessEnhancedReplaceFlags();
        result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
        return result;
    }
    
    /// <summary>
    /// Same steps without an object id, so SALARY_ID stays 0 until set.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm) {
        Sysaza.Client.WinApp.TBL_SALARY result = new Sysaza.Client.WinApp.TBL_SALARY();
        result.OpenAccessEnhancedReplaceStateManager(sm);
        result.OpenAccessEnhancedReplaceFlags();
        return result;
    }
}
}
