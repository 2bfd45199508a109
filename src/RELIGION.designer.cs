namespace Sysaza.Client.WinApp
{
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Reflection;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public class RELIGION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    
    public virtual long RELIGIONCD {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        get {
            return OpenAccessEnhancedGetrELIGIONCD(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        set {
            OpenAccessEnhancedSetrELIGIONCD(this, value);
        }
    }
    
    public virtual string RELIGIONNAME {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        get {
            return OpenAccessEnhancedGetrELIGIONNAME(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        set {
            OpenAccessEnhancedSetrELIGIONNAME(this, value);
        }
    }
    
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    private static readonly int OpenAccessEnhancedSlotCount;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private long rELIGIONCD;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    private string rELIGIONNAME;
    
    [global::System.NonSerialized]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    
    [global::System.NonSerialized]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent() {
        if (OpenAccessEnhancedStateManager == null) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isPersistent(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional() {
        if (OpenAccessEnhancedStateManager == null) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isTransactional(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew() {
        if (OpenAccessEnhancedStateManager == null) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isNew(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName) {
        if (OpenAccessEnhancedStateManager == null) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted() {
        if (OpenAccessEnhancedStateManager == null) {
            return false;
        }
        return OpenAccessEnhancedStateManager.isDeleted(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName) {
        if (OpenAccessEnhancedStateManager == null) {
            return;
        }
        OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
        if (OpenAccessEnhancedStateManager == null) {
            return null;
        }
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public object OpenAccessEnhancedGetObjectId() {
        if (OpenAccessEnhancedStateManager == null) {
            return null;
        }
        return OpenAccessEnhancedStateManager.getObjectId(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public object OpenAccessEnhancedGetTransactionalObjectId() {
        if (OpenAccessEnhancedStateManager == null) {
            return null;
        }
        return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static long OpenAccessEnhancedGetrELIGIONCD(RELIGION instance) {
        return instance.rELIGIONCD;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetrELIGIONCD(RELIGION instance, long value) {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = instance.OpenAccessEnhancedStateManager;
        if (mgr != null) {
            mgr.setLongField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.rELIGIONCD, value);
            return;
        }
        instance.rELIGIONCD = value;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetrELIGIONNAME(RELIGION instance) {
        if (instance.OpenAccessEnhancedFlags > 0) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = instance.OpenAccessEnhancedStateManager;
            if (mgr != null) {
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!mgr.isLoaded(instance, index)) {
                    return mgr.getStringField(instance, index, instance.rELIGIONNAME);
                }
            }
        }
        return instance.rELIGIONNAME;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetrELIGIONNAME(RELIGION instance, string value) {
        if (instance.OpenAccessEnhancedFlags != 0) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager mgr = instance.OpenAccessEnhancedStateManager;
            if (mgr != null) {
                mgr.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.rELIGIONNAME, value);
                return;
            }
        }
        instance.rELIGIONNAME = value;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
        if (OpenAccessEnhancedStateManager != null) {
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
        } else {
            OpenAccessEnhancedStateManager = sm;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int index) {
        switch (index - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
                this.rELIGIONCD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
                break;
            case 1:
                this.rELIGIONNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                break;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int index) {
        switch (index - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
                OpenAccessEnhancedStateManager.providedLongField(this, index, this.rELIGIONCD);
                break;
            case 1:
                OpenAccessEnhancedStateManager.providedStringField(this, index, this.rELIGIONNAME);
                break;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyField(int index) {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize() {
        if (OpenAccessEnhancedStateManager == null) {
            return;
        }
        OpenAccessEnhancedStateManager.preSerialize(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags() {
        if (OpenAccessEnhancedStateManager == null) {
            return;
        }
        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices) {
        for (int i = 0; i < fieldIndices.Length; i++) {
            OpenAccessEnhancedReplaceField(fieldIndices[i]);
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices) {
        for (int i = 0; i < fieldIndices.Length; i++) {
            OpenAccessEnhancedProvideField(fieldIndices[i]);
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldIndices) {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    static RELIGION() {
        OpenAccessEnhancedSlotCount = 2;
        global::System.Reflection.FieldInfo[] allFields = new global::System.Reflection.FieldInfo[2];
        allFields[0] = typeof(RELIGION).GetField("rELIGIONCD", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        allFields[1] = typeof(RELIGION).GetField("rELIGIONNAME", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
        global::System.Type superClass = null;
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RELIGION), allFields, superClass, new RELIGION());
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
        return 2 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
        global::Telerik.OpenAccess.RT.OID.LongIdentity myoid = (global::Telerik.OpenAccess.RT.OID.LongIdentity)oid;
        throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier mgr, object oid) {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
        global::Telerik.OpenAccess.RT.OID.LongIdentity myoid = (global::Telerik.OpenAccess.RT.OID.LongIdentity)oid;
        this.rELIGIONCD = myoid.getKey();
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer mgr, object oid) {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance() {
        return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(RELIGION), this.rELIGIONCD);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual object OpenAccessEnhancedNewObjectIdInstance(string stringForm) {
        return new global::Telerik.OpenAccess.RT.OID.LongIdentity(typeof(RELIGION), stringForm);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
        RELIGION result = new RELIGION();
        result.OpenAccessEnhancedReplaceStateManager(sm);
        result.OpenAccessEnhancedReplaceFlags();
        result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
        return result;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
        RELIGION result = new RELIGION();
        result.OpenAccessEnhancedReplaceStateManager(sm);
        result.OpenAccessEnhancedReplaceFlags();
        return result;
    }
}
}
