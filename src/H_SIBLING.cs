/*
 * Defines a persistent entity with ten stored values: names, identification, sex, birth date, and
 * creation and update stamps, keyed by a long ID. Its reads and writes go through Telerik
 * OpenAccess state-manager hooks. Each public property forwards to a static get/set pair. That
 * pair either touches the private backing field directly or, when the object carries nonzero flags
 * and has an attached state manager, routes the access through that manager by slot number. Slots
 * 0 to 9 follow the alphabetical order of the backing fields, and that same order is used by the
 * static constructor's registration, the replace and provide switches, and every accessor, so all
 * of them must change together. Managed instances are built by attaching a state manager first,
 * then pulling flags, then copying the key.
 */
namespace Sysaza.Client.WinApp
{
    using System;

    public class H_SIBLING : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing fields, listed in slot order from bIRTHDATE at slot 0 to uPDATEDATE at slot 9.
        /// Each name's position here must match its case number in OpenAccessEnhancedReplaceField
        /// and OpenAccessEnhancedProvideField and its place in the static constructor's FieldInfo
        /// array.
        /// </summary>
        private Nullable<DateTime> bIRTHDATE;
        private string cRATEBY;
        private Nullable<DateTime> cRATEDATE;
        /// <summary>
        /// iD is slot 3 and the only long field; it is also the key carried by the LongIdentity
        /// object id built and read further down.
        /// </summary>
        private long iD;
        private string iDENTIFICATION;
        private string lASTNAME;
        private string nAME;
        private string sEX;
        private string uPDATEBY;
        private Nullable<DateTime> uPDATEDATE;

        /// <summary>
        /// Each property below forwards to its static accessor pair, passing this, so a property
        /// read or write gets exactly the same state-manager routing as a direct call to those
        /// statics.
        /// </summary>
        public virtual string IDENTIFICATION
        {
            get
            {
                return OpenAccessEnhancedGetiDENTIFICATION(this);
            }
            set
            {
                OpenAccessEnhancedSetiDENTIFICATION(this, value);
            }
        }
        public virtual string NAME
        {
            get
            {
                return OpenAccessEnhancedGetnAME(this);
            }
            set
            {
                OpenAccessEnhancedSetnAME(this, value);
            }
        }
        public virtual string LASTNAME
        {
            get
            {
                return OpenAccessEnhancedGetlASTNAME(this);
            }
            set
            {
                OpenAccessEnhancedSetlASTNAME(this, value);
            }
        }
        /// <summary>
        /// BIRTHDATE, CRATEDATE and UPDATEDATE are nullable dates, which the accessors move through
        /// the state manager's object-typed calls and cast back to Nullable&lt;DateTime&gt;.
        /// </summary>
        public virtual Nullable<DateTime> BIRTHDATE
        {
            get
            {
                return OpenAccessEnhancedGetbIRTHDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetbIRTHDATE(this, value);
            }
        }
        public virtual string SEX
        {
            get
            {
                return OpenAccessEnhancedGetsEX(this);
            }
            set
            {
                OpenAccessEnhancedSetsEX(this, value);
            }
        }
        public virtual Nullable<DateTime> CRATEDATE
        {
            get
            {
                return OpenAccessEnhancedGetcRATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetcRATEDATE(this, value);
            }
        }
        public virtual string CRATEBY
        {
            get
            {
                return OpenAccessEnhancedGetcRATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetcRATEBY(this, value);
            }
        }
        public virtual Nullable<DateTime> UPDATEDATE
        {
            get
            {
                return OpenAccessEnhancedGetuPDATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetuPDATEDATE(this, value);
            }
        }
        public virtual string UPDATEBY
        {
            get
            {
                return OpenAccessEnhancedGetuPDATEBY(this);
            }
            set
            {
                OpenAccessEnhancedSetuPDATEBY(this, value);
            }
        }
        /// <summary>
        /// Reading ID never asks the state manager to load anything, while writing it goes through
        /// the manager whenever one is attached, regardless of flags; see OpenAccessEnhancedGetiD
        /// and OpenAccessEnhancedSetiD.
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

        #region OpenAccess Public Utility Methods

        /// <summary>
        /// Returns the persistence manager responsible for this object, or null while no state
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
    
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Like the other status queries here, this answers false when no state manager is
        /// attached, so a detached instance reads as not deleted instead of throwing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Marks the named field dirty through the state manager; with no manager attached the call
        /// silently does nothing, so dirty tracking only applies once a manager has been assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
    
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        /// <summary>
        /// Reports false for every field name while detached, since there is no manager to ask.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }

        /// <summary>
        /// Returns the manager's object id, or null while detached; by contrast,
        /// OpenAccessEnhancedNewObjectIdInstance builds a LongIdentity from the current iD without
        /// consulting any manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
    
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        /// <summary>
        /// Transactional counterpart of OpenAccessEnhancedGetObjectId, with the same null result
        /// while detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
    
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        #endregion

        #region OpenAccess Fields Accessors and Modifiers

        /// <summary>
        /// Read pattern shared by every getter except iD. The manager's getObjectField supplies the
        /// value only when flags are positive, a manager is attached and the slot is not loaded;
        /// the current field value is passed along. Every other case, including flags of zero or
        /// below, returns the backing field. Example: flags 1, manager attached, slot 0 not loaded
        /// gives the manager's result; flags 0 returns bIRTHDATE as stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGetbIRTHDATE(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The slot is the field's position plus OpenAccessEnhancedInheritedFieldCount,
                    // which is 0 for this type, so BIRTHDATE is slot 0.
                    int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        // getObjectField returns object, so the cast unboxes it to
                        // Nullable<DateTime>; a null result becomes an empty nullable.
                        return (Nullable<DateTime>)stateManager.getObjectField(instance, slot, instance.bIRTHDATE); ;
                    }
                }
            }
            return instance.bIRTHDATE;
        }

        /// <summary>
        /// Write pattern shared by every setter except iD. With nonzero flags and an attached
        /// manager, it passes the old and new values to setObjectField and returns without
        /// assigning the backing field itself; otherwise it assigns the field directly. The test is
        /// != 0, not &gt; 0 as in the getter, so a negative flags value sends writes to the manager
        /// while reads still come from the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHDATE(H_SIBLING instance, Nullable<DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.bIRTHDATE, value);
                    return;
                }
            }
            instance.bIRTHDATE = value;
        }

        /// <summary>
        /// CRATEBY is slot 1 and, being a string, uses getStringField and setStringField instead of
        /// the object-typed calls used for the dates.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcRATEBY(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return stateManager.getStringField(instance, slot, instance.cRATEBY); ;
                    }
                }
            }
            return instance.cRATEBY;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEBY(H_SIBLING instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.cRATEBY, value);
                    return;
                }
            }
            instance.cRATEBY = value;
        }

        /// <summary>
        /// CRATEDATE is slot 2 and follows the same nullable-date pattern as BIRTHDATE.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGetcRATEDATE(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return (Nullable<DateTime>)stateManager.getObjectField(instance, slot, instance.cRATEDATE); ;
                    }
                }
            }
            return instance.cRATEDATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEDATE(H_SIBLING instance, Nullable<DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.cRATEDATE, value);
                    return;
                }
            }
            instance.cRATEDATE = value;
        }

        /// <summary>
        /// Returns iD directly with no flags or load check, so the key is always read from the
        /// instance itself. It is filled by OpenAccessEnhancedCopyKeyFieldsFromObjectId,
        /// OpenAccessEnhancedReplaceField case 3, or a detached write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(H_SIBLING instance)
        {
            return instance.iD;
        }

        /// <summary>
        /// Unlike the other setters, this ignores OpenAccessEnhancedFlags. Any attached manager
        /// receives setLongField for slot 3 with the old and new key, and only a detached instance
        /// assigns iD directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(H_SIBLING instance, long value)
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
        /// IDENTIFICATION is slot 4, read and written with the string-typed manager calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return stateManager.getStringField(instance, slot, instance.iDENTIFICATION); ;
                    }
                }
            }
            return instance.iDENTIFICATION;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(H_SIBLING instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.iDENTIFICATION, value);
                    return;
                }
            }
            instance.iDENTIFICATION = value;
        }

        /// <summary>
        /// LASTNAME is slot 5; for example, OpenAccessEnhancedReplaceField(5) fills lASTNAME and
        /// OpenAccessEnhancedProvideField(5) hands it to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlASTNAME(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return stateManager.getStringField(instance, slot, instance.lASTNAME); ;
                    }
                }
            }
            return instance.lASTNAME;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlASTNAME(H_SIBLING instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.lASTNAME, value);
                    return;
                }
            }
            instance.lASTNAME = value;
        }

        /// <summary>
        /// NAME is slot 6, with the same string pattern as the other text fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAME(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return stateManager.getStringField(instance, slot, instance.nAME); ;
                    }
                }
            }
            return instance.nAME;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAME(H_SIBLING instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.nAME, value);
                    return;
                }
            }
            instance.nAME = value;
        }

        /// <summary>
        /// SEX is slot 7 and is stored as a plain string; no value check is made on either path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsEX(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return stateManager.getStringField(instance, slot, instance.sEX); ;
                    }
                }
            }
            return instance.sEX;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsEX(H_SIBLING instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.sEX, value);
                    return;
                }
            }
            instance.sEX = value;
        }

        /// <summary>
        /// UPDATEBY is slot 8, with the same string pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return stateManager.getStringField(instance, slot, instance.uPDATEBY); ;
                    }
                }
            }
            return instance.uPDATEBY;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(H_SIBLING instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.uPDATEBY, value);
                    return;
                }
            }
            instance.uPDATEBY = value;
        }

        /// <summary>
        /// UPDATEDATE is slot 9, the highest slot, which is why OpenAccessEnhancedSlotCount and the
        /// managed field count are both 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGetuPDATEDATE(H_SIBLING instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)        
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(instance, slot))
                    {
                        return (Nullable<DateTime>)stateManager.getObjectField(instance, slot, instance.uPDATEDATE); ;
                    }
                }
            }
            return instance.uPDATEDATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(H_SIBLING instance, Nullable<DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setObjectField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.uPDATEDATE, value);
                    return;
                }
            }
            instance.uPDATEDATE = value;
        }

        #endregion

        #region OpenAccess Constructors

        /// <summary>
        /// Leaves flags at 0 and the state manager null, so a fresh instance reads and writes its
        /// backing fields directly until OpenAccessEnhancedReplaceStateManager and
        /// OpenAccessEnhancedReplaceFlags run. The static constructor and both
        /// OpenAccessEnhancedNewInstance overloads use it.
        /// </summary>
        public H_SIBLING()
        {
        }

        #endregion

        /// <summary>
        /// Reports false while detached; otherwise the attached manager decides.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        /// <summary>
        /// Reports false while detached, so a plain instance is never treated as part of a
        /// transaction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        /// <summary>
        /// Reports false while detached; otherwise the attached manager decides whether the object
        /// counts as new.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        /// <summary>
        /// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the manager
        /// only when this is positive, and setters whenever it is nonzero. Being NonSerialized, it
        /// comes back as 0 in a deserialized copy.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// A null value means detached, and every status method above then returns a neutral
        /// result. It is also NonSerialized, so a deserialized copy starts detached and uses its
        /// backing fields directly.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// When a manager is already attached, that manager's replacingStateManager decides what
        /// gets stored; only a detached instance takes sm as given. This must run before
        /// OpenAccessEnhancedReplaceFlags, which does nothing while no manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                OpenAccessEnhancedStateManager = sm;
            }
        }

        /// <summary>
        /// Pulls a fresh value for one slot from the attached manager into its backing field,
        /// picking the typed replacing call by field type. The index is absolute; subtracting an
        /// inherited count of 0 leaves it unchanged, so index 3 assigns iD from replacingLongField.
        /// Any index outside 0 to 9 throws MemberAccessException, and a detached instance throws
        /// NullReferenceException for a valid index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    bIRTHDATE = (Nullable<DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 1:
                    cRATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 2:
                    cRATEDATE = (Nullable<DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 3:
                    iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    break;
                case 4:
                    iDENTIFICATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 5:
                    lASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 6:
                    nAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 7:
                    sEX = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 8:
                    uPDATEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 9:
                    uPDATEDATE = (Nullable<DateTime>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing value of one
        /// slot to the manager through the typed provided call. It reads fields directly rather
        /// than through the getters, so an unloaded slot supplies whatever the field holds. The
        /// same index range and detached rules apply.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    // bIRTHDATE is boxed to object for providedObjectField, and an empty nullable
                    // boxes to null.
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, bIRTHDATE);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, cRATEBY);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, cRATEDATE);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedLongField(this, index, iD);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, iDENTIFICATION);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, lASTNAME);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, nAME);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, sEX);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, uPDATEBY);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, uPDATEDATE);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Empty body, so a call has no effect on this type's fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Zero, matching the null base type registered by the static constructor, so every slot
        /// expression that adds this to a literal equals the literal.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Passes this to the manager's preSerialize; while detached it returns without doing
        /// anything.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
    
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Copies the manager's replacingFlags result into OpenAccessEnhancedFlags; while detached
        /// the flags keep their current value. The NewInstance overloads call it right after
        /// attaching a manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
    
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in array order. An empty array
        /// does nothing, a duplicate is replaced again, and a null array throws
        /// NullReferenceException. An invalid number throws after the earlier entries have already
        /// been written.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Applies OpenAccessEnhancedProvideField to each number in order, with the same empty,
        /// duplicate, null and partial-failure behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Empty body; neither source nor fieldNumbers is read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object source, int[] fieldNumbers)
        {
        }

        /// <summary>
        /// Ten managed slots, one for each backing field from bIRTHDATE to uPDATEDATE.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 10;

        /// <summary>
        /// Runs once before the type is first used. It builds the FieldInfo list in slot order and
        /// registers it with PersistentClassesRegistry, along with a null base type and a prototype
        /// instance. Array position is slot number, so reordering entries here without updating the
        /// switches and accessors would pair slots with the wrong fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static H_SIBLING()
        {
            System.Reflection.FieldInfo[] OpenAccessfield_Info;
            // GetField with NonPublic and Instance finds private instance fields by exact name; a
            // name that matches no field gives a null entry rather than an exception.
            OpenAccessfield_Info = new System.Reflection.FieldInfo[] {
                typeof(H_SIBLING).GetField("bIRTHDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("cRATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("cRATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("iDENTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("lASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("nAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("sEX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("uPDATEBY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
typeof(H_SIBLING).GetField("uPDATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) };
            // A null base type registers the class as having no persistent parent, consistent with
            // an inherited field count of 0.
            System.Type OpenAccessbaseType = ((System.Type)(null));
            // The prototype comes from the parameterless constructor, so it is registered
            // detached, with flags 0.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(H_SIBLING), OpenAccessfield_Info, OpenAccessbaseType, new H_SIBLING());
        }

        /// <summary>
        /// Returns 10 + 0 = 10, the same count as OpenAccessEnhancedSlotCount and the FieldInfo
        /// array length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Casts oid to LongIdentity, which throws InvalidCastException for any other type, and
        /// then always throws MemberAccessException. No key is ever written into an id through this
        /// overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oidTyped = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Empty body; the supplier and oid are ignored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        /// <summary>
        /// Sets iD from the LongIdentity's key, assigning the field directly and bypassing
        /// OpenAccessEnhancedSetiD and any manager. Another id type throws InvalidCastException,
        /// and a null oid casts to null and then throws NullReferenceException at getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oidTyped = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            iD = oidTyped.getKey();
        }

        /// <summary>
        /// Empty body; the consumer and oid are ignored, so iD is unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }

        /// <summary>
        /// Builds a new LongIdentity from this type and the current iD; for example, an instance
        /// with iD 42 yields an identity for H_SIBLING with key 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_SIBLING), iD);
        }

        /// <summary>
        /// Passes the string key to the LongIdentity constructor unchanged; this method does no
        /// parsing or checking of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string keyValue)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(H_SIBLING), keyValue);
        }

        /// <summary>
        /// The order matters: attach the manager, then pull flags (which needs that manager), then
        /// copy the key from oid. Returns a fresh instance and leaves this one untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            H_SIBLING instance = new H_SIBLING();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but without a key, so the new instance's iD stays at its
        /// default until it is set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            H_SIBLING instance = new H_SIBLING();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
