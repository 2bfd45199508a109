/*
 * Holds one record of six values as a Telerik OpenAccess persistent object: a long ID key and
 * nullable date, amount, district, province and team values. Each public property delegates to a
 * static get/set pair. That pair either touches the private field directly or routes through the
 * attached StateManager, which can supply unloaded values and receives every write. The
 * StateManager pushes values in through ReplaceField and pulls them out through ProvideField,
 * addressing fields by slot number. Slots 0 to 5 follow the alphabetical field order fixed in the
 * static constructor, and that order must agree across the accessors, both switch statements and
 * the registration array.
 */
using System;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    public class SELECTION_BLACKLABEL : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// These fields are assigned directly only by the static accessors on their detached path,
        /// by ReplaceField and by CopyKeyFieldsFromObjectId. Any other direct write skips
        /// setObjectField, so the StateManager is not told of it.
        /// </summary>
        private long iD;
        private System.Nullable<System.DateTime> dATETIME;
        private System.Nullable<long> aMOUNT;
        private System.Nullable<long> dISTRICT;
        private System.Nullable<long> pROVINCE;
        private System.Nullable<long> tEAMID;
    
        /// <summary>
        /// The key is read straight from the field with no load check, unlike the other properties;
        /// see OpenAccessEnhancedGetiD.
        /// </summary>
        public virtual long ID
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
        
        public virtual System.Nullable<System.DateTime> DATETIME
        {
            get
            {
				return OpenAccessEnhancedGetdATETIME(this);
            }
            set
            {
				OpenAccessEnhancedSetdATETIME(this, value);
            }
        }
        
        public virtual System.Nullable<long> AMOUNT
        {
            get
            {
				return OpenAccessEnhancedGetaMOUNT(this);
            }
            set
            {
				OpenAccessEnhancedSetaMOUNT(this, value);
            }
        }
        
        public virtual System.Nullable<long> DISTRICT
        {
            get
            {
				return OpenAccessEnhancedGetdISTRICT(this);
            }
            set
            {
				OpenAccessEnhancedSetdISTRICT(this, value);
            }
        }
        
        public virtual System.Nullable<long> PROVINCE
        {
            get
            {
				return OpenAccessEnhancedGetpROVINCE(this);
            }
            set
            {
				OpenAccessEnhancedSetpROVINCE(this, value);
            }
        }
        
        /// <summary>
        /// The property is named TEAM_ID but the field is tEAMID. The static constructor looks the
        /// field up by the string "tEAMID", so renaming the field means updating that string too,
        /// or GetField returns null.
        /// </summary>
        public virtual System.Nullable<long> TEAM_ID
        {
            get
            {
				return OpenAccessEnhancedGettEAMID(this);
            }
            set
            {
				OpenAccessEnhancedSettEAMID(this, value);
            }
        }
        
        /// <summary>
        /// This query and the four after it return false when no StateManager is attached, so a
        /// detached instance reports itself as neither persistent, transactional, new, dirty nor
        /// deleted. Otherwise the manager answers for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;

            }
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }
        
        /// <summary>
        /// The string is passed to the manager unchanged; this method does not check or interpret
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string anyString)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDirty(this, anyString);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Does nothing on a detached instance, so marking it dirty has no effect until a manager
        /// is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string anyString)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.makeDirty(this, anyString);
        }
        
        /// <summary>
        /// Returns null for a detached instance; callers must check before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null when detached. Otherwise the manager supplies the identity, which for this
        /// class is a LongIdentity built around iD (see OpenAccessEnhancedNewObjectIdInstance).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        
        /// <summary>
        /// Returns the local field unless three things hold: the flags are positive, a manager is
        /// attached, and the slot is not yet loaded. In that case the manager supplies the value,
        /// given the current field, and the cast unboxes it to long?. Example: with an inherited
        /// count of 0 the index is 0, so an unloaded amount is fetched with
        /// getObjectField(instance, 0, aMOUNT).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetaMOUNT(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, index))
                    {
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, index, instance.aMOUNT)));
                    }
                }
            }
            return instance.aMOUNT;
        }
        /// <summary>
        /// When the flags are nonzero and a manager is attached, the old and new values go to
        /// setObjectField and the method returns without assigning aMOUNT here. The getter tests
        /// flags greater than 0 but this setter tests not equal to 0, so a negative flag value
        /// routes writes through the manager while reads stay local.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaMOUNT(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.aMOUNT, value);
                    return;
                }
            }
            instance.aMOUNT = value;
        }
        /// <summary>
        /// Same load-on-demand pattern as the amount getter, at slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATETIME(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, index))
                    {
                        return ((System.Nullable<System.DateTime>)(stateManager.getObjectField(instance, index, instance.dATETIME)));
                    }
                }
            }
            return instance.dATETIME;
        }
        /// <summary>
        /// Same routing as the amount setter, at slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATETIME(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance, System.Nullable<System.DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.dATETIME, value);
                    return;
                }
            }
            instance.dATETIME = value;
        }
        /// <summary>
        /// Same load-on-demand pattern, at slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetdISTRICT(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, index))
                    {
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, index, instance.dISTRICT)));
                    }
                }
            }
            return instance.dISTRICT;
        }
        /// <summary>
        /// Same routing as the amount setter, at slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.dISTRICT, value);
                    return;
                }
            }
            instance.dISTRICT = value;
        }
        /// <summary>
        /// Ignores the flags and the manager entirely, so the key is always the local field value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance)
        {
            return instance.iD;
        }
        
        /// <summary>
        /// Routes through the manager whenever one is attached, whatever the flags hold. It uses
        /// setLongField at slot 3 because iD is a plain long, not a nullable object field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setLongField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
                return;
            }
            instance.iD = value;
        }
        
        /// <summary>
        /// Same load-on-demand pattern, at slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpROVINCE(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, index))
                    {
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, index, instance.pROVINCE)));
                    }
                }
            }
            return instance.pROVINCE;
        }
        /// <summary>
        /// Same routing as the amount setter, at slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVINCE(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.pROVINCE, value);
                    return;
                }
            }
            instance.pROVINCE = value;
        }
        /// <summary>
        /// Same load-on-demand pattern, at slot 5. This is the accessor pair behind TEAM_ID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGettEAMID(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, index))
                    {
                        return ((System.Nullable<long>)(stateManager.getObjectField(instance, index, instance.tEAMID)));
                    }
                }
            }
            return instance.tEAMID;
        }
        /// <summary>
        /// Same routing as the amount setter, at slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettEAMID(Sysaza.Client.WinApp.SELECTION_BLACKLABEL instance, System.Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.tEAMID, value);
                    return;
                }
            }
            instance.tEAMID = value;
        }
        
        /// <summary>
        /// A null value means the instance is detached and every accessor uses its fields directly.
        /// Because the field is NonSerialized, a deserialized copy starts detached.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// The accessors read these flags to decide whether to consult the manager, and only
        /// OpenAccessEnhancedReplaceFlags changes them. Being NonSerialized, they come back as 0
        /// after deserialization, which sends every getter and setter to the local field.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Nothing in this class assigns this field, so it keeps the default 0. Every slot number
        /// adds it, which makes the first field here slot 0; the static constructor registers a
        /// null base type.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 6 in the static constructor, matching the six registered fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// If a manager is already attached, that manager's replacingStateManager decides what is
        /// stored. Only a detached instance takes the new value as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager value)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, value);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = value;
            }
        }
        
        /// <summary>
        /// Subtracts the inherited count to get the local slot, asks the manager for the value and
        /// stores it in the field directly. That bypasses the set accessors, so the manager is not
        /// notified of its own write. Example: index 3 fills iD via replacingLongField, since iD is
        /// not an object field. Any other slot throws MemberAccessException, and a detached
        /// instance throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.aMOUNT = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 1:
                    this.dATETIME = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 2:
                    this.dISTRICT = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 3:
                    this.iD = ((long)(this.OpenAccessEnhancedStateManager.replacingLongField(this, index)));
                    break;
                case 4:
                    this.pROVINCE = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 5:
                    this.tEAMID = ((System.Nullable<long>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Works in the opposite direction to ReplaceField: it hands the current field value to the
        /// manager. The slot map must match ReplaceField and the registration order exactly,
        /// including providedLongField for iD at slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.aMOUNT);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dATETIME);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dISTRICT);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pROVINCE);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.tEAMID);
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
        /// Does nothing when detached; otherwise the manager prepares this instance for
        /// serialization.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        /// <summary>
        /// Does nothing when detached, so the flags keep their earlier value (0 on a new object).
        /// This is why NewInstance attaches the manager before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        /// <summary>
        /// Processes the indices in array order. An invalid index throws partway through, leaving
        /// the earlier fields already replaced, and a null array throws immediately.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            for (int i = 0; (i < indices.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }
        
        /// <summary>
        /// Same order and failure behaviour as ReplaceFields, calling ProvideField for each index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            for (int i = 0; (i < indices.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object other, int[] indices)
        {
        }
        
        /// <summary>
        /// Builds the FieldInfo array in slot order. Instance | NonPublic lets GetField find the
        /// private fields by name. The type is registered with no base type and a prototype
        /// instance, and the array positions must match the slot numbers used by the accessors and
        /// switches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SELECTION_BLACKLABEL()
        {
            OpenAccessEnhancedSlotCount = 6;
            System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[6];
            persistentFields[0] = typeof(SELECTION_BLACKLABEL).GetField("aMOUNT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            persistentFields[1] = typeof(SELECTION_BLACKLABEL).GetField("dATETIME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            persistentFields[2] = typeof(SELECTION_BLACKLABEL).GetField("dISTRICT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            persistentFields[3] = typeof(SELECTION_BLACKLABEL).GetField("iD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            persistentFields[4] = typeof(SELECTION_BLACKLABEL).GetField("pROVINCE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            persistentFields[5] = typeof(SELECTION_BLACKLABEL).GetField("tEAMID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Type baseType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.SELECTION_BLACKLABEL), persistentFields, baseType, new Sysaza.Client.WinApp.SELECTION_BLACKLABEL());
        }
        
        /// <summary>
        /// Returns 6 while the inherited count is 0. Valid slot numbers therefore run from the
        /// inherited count up to one less than this value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Casts oid to LongIdentity, so any other type throws InvalidCastException first. It then
        /// always throws MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity loid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }
        
        /// <summary>
        /// Writes the key straight into iD, bypassing OpenAccessEnhancedSetiD so the manager is not
        /// notified. An oid that is not a LongIdentity throws InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity loid = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            iD = loid.getKey();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }
        
        /// <summary>
        /// Builds the identity from the current key. For example, an instance whose iD is 42 yields
        /// a LongIdentity for this type holding 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.SELECTION_BLACKLABEL), this.iD);
        }
        
        /// <summary>
        /// Passes the key string to LongIdentity unchanged; this method does no parsing of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.SELECTION_BLACKLABEL), key);
        }
        
        /// <summary>
        /// The order matters. The manager must be attached first, because ReplaceFlags does nothing
        /// without one; the key is then copied from oid into iD.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
        {
            global::Sysaza.Client.WinApp.SELECTION_BLACKLABEL tmp = new global::Sysaza.Client.WinApp.SELECTION_BLACKLABEL();
            tmp.OpenAccessEnhancedReplaceStateManager(stateManager);
            tmp.OpenAccessEnhancedReplaceFlags();
            tmp.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return tmp;
        }
        
        /// <summary>
        /// Same as the overload above, but iD keeps its default value of 0 because no identity is
        /// applied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::Sysaza.Client.WinApp.SELECTION_BLACKLABEL tmp = new global::Sysaza.Client.WinApp.SELECTION_BLACKLABEL();
            tmp.OpenAccessEnhancedReplaceStateManager(stateManager);
            tmp.OpenAccessEnhancedReplaceFlags();
            return tmp;
        }
    }
}
