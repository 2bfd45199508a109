/*
 * Holds one record of twelve values: an identifier string, a name and a last name, several
 * nullable numeric references, a selection year and a long key. A persistence runtime can track
 * and load these values through the PersistenceCapable contract. Each public property calls a
 * static get or set accessor, which either uses the backing field directly or, when a state
 * manager is attached and the flags allow it, hands the read or write to that manager by slot
 * number. The static constructor registers the type with a slot-ordered field list. The manager
 * then pushes values in through OpenAccessEnhancedReplaceField and pulls them out through
 * OpenAccessEnhancedProvideField. A new managed instance needs its state manager attached before
 * its flags are read and its key copied, as the NewInstance methods do.
 */
using System;
using System.Web;
using Telerik.OpenAccess.Metadata;
namespace Sysaza.Client.WinApp
{
  /// <summary>
  /// Implements PersistenceCapable, so the runtime can give it a state manager, set its flags, and
  /// read or write its slots. The implicit parameterless constructor is required, because the
  /// static constructor and both NewInstance methods call new PERSONALSELECTION().
  /// </summary>
  public class PERSONALSELECTION: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    /// <summary>
    /// Backing fields hold the values whenever no state manager intercepts access. Each field owns
    /// a fixed slot set by its position in the registration array in the static constructor; for
    /// example iDNO is slot 3 and tEAMID is slot 11.
    /// </summary>
    private System.String iDNO;
    /// <summary>
    /// The nullable numeric fields go through the state manager's object-field calls, so a missing
    /// value travels as null rather than as zero.
    /// </summary>
    private System.Nullable<System.Int64> rANKID;
    private System.String pERSONALSNAME;
    private System.String pERSONALSLASTNAME;
    private System.Nullable<System.Int64> pOSITIONID;
    private System.Nullable<System.Int64> pOSITIONTEAMID;
    private System.String iDENTIFICATION;
    private System.Nullable<System.Int64> sECTIONID;
    private System.Nullable<System.Int64> dUTYID;
    /// <summary>
    /// The only non-nullable field and the key: it is copied from and into a LongIdentity object
    /// id, and it stays 0 until something sets it.
    /// </summary>
    private System.Int64 iD;
    private System.String sELECTIONYEAR;
    private System.Nullable<System.Int64> tEAMID;
    /// <summary>
    /// Every property is virtual and only forwards to a static accessor, so all routing rules live
    /// in the accessors further down, not here.
    /// </summary>
    public virtual System.String IDNO {
      get { return OpenAccessEnhancedGetiDNO(this); }
      set { OpenAccessEnhancedSetiDNO(this, value); }
    }
    public virtual System.Nullable<System.Int64> RANK_ID {
      get { return OpenAccessEnhancedGetrANKID(this); }
      set { OpenAccessEnhancedSetrANKID(this, value); }
    }
    public virtual System.String PERSONALS_NAME {
      get { return OpenAccessEnhancedGetpERSONALSNAME(this); }
      set { OpenAccessEnhancedSetpERSONALSNAME(this, value); }
    }
    public virtual System.String PERSONALS_LASTNAME {
      get { return OpenAccessEnhancedGetpERSONALSLASTNAME(this); }
      set { OpenAccessEnhancedSetpERSONALSLASTNAME(this, value); }
    }
    public virtual System.Nullable<System.Int64> POSITION_ID {
      get { return OpenAccessEnhancedGetpOSITIONID(this); }
      set { OpenAccessEnhancedSetpOSITIONID(this, value); }
    }
    public virtual System.Nullable<System.Int64> POSITIONTEAM_ID {
      get { return OpenAccessEnhancedGetpOSITIONTEAMID(this); }
      set { OpenAccessEnhancedSetpOSITIONTEAMID(this, value); }
    }
    public virtual System.String IDENTIFICATION {
      get { return OpenAccessEnhancedGetiDENTIFICATION(this); }
      set { OpenAccessEnhancedSetiDENTIFICATION(this, value); }
    }
    public virtual System.Nullable<System.Int64> SECTION_ID {
      get { return OpenAccessEnhancedGetsECTIONID(this); }
      set { OpenAccessEnhancedSetsECTIONID(this, value); }
    }
    public virtual System.Nullable<System.Int64> DUTY_ID {
      get { return OpenAccessEnhancedGetdUTYID(this); }
      set { OpenAccessEnhancedSetdUTYID(this, value); }
    }
    /// <summary>
    /// Unlike every other property, reading ID never consults the state manager; see
    /// OpenAccessEnhancedGetiD.
    /// </summary>
    public virtual System.Int64 ID {
      get { return OpenAccessEnhancedGetiD(this); }
      set { OpenAccessEnhancedSetiD(this, value); }
    }
    public virtual System.String SELECTIONYEAR {
      get { return OpenAccessEnhancedGetsELECTIONYEAR(this); }
      set { OpenAccessEnhancedSetsELECTIONYEAR(this, value); }
    }
    public virtual System.Nullable<System.Int64> TEAM_ID {
      get { return OpenAccessEnhancedGettEAMID(this); }
      set { OpenAccessEnhancedSettEAMID(this, value); }
    }
        #region Enhanced_Implementation
        /// <summary>
        /// Marked NonSerialized, so a deserialized copy starts with no state manager and every
        /// accessor then falls back to its backing field.
        /// </summary>
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Getters route through
        /// the manager only when this is greater than zero, setters whenever it is non-zero, so a
        /// negative value routes writes but not reads. Zero, the default for a new object, means
        /// plain field access.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Offset added to every relative slot. No code in this class assigns it, so it keeps its
        /// default of 0 and the absolute slots here run from 0 to 11.
        /// </summary>
        static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set to 12 in the static constructor, one slot per declared backing field.
        /// </summary>
        static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Each state query below returns false, and each object query returns null, when no state
        /// manager is attached, so a detached instance can be asked without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isPersistent(this);

        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isTransactional(this);

        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isNew(this);

        }
        /// <summary>
        /// Asks whether the named field has unsaved changes. The name is passed through unchanged,
        /// and a detached instance always answers false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(String fieldName) {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);

        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDeleted(this);

        }
        /// <summary>
        /// Marks the named field as changed. With no state manager the call silently does nothing,
        /// so nothing outside the field itself records the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(String fieldName) {
            if (OpenAccessEnhancedStateManager == null) return ;
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns the persistence manager that the state manager reports for this object, or null
        /// when detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);

        }
        /// <summary>
        /// Returns the object id known to the state manager. The transactional variant below asks
        /// for a separate id, and both give null for a detached instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Object OpenAccessEnhancedGetObjectId() {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Object OpenAccessEnhancedGetTransactionalObjectId() {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        /// <summary>
        /// Getter pattern used for every field except iD. With flags above zero and a state manager
        /// attached, it checks whether the slot is loaded; if not, the manager supplies the value
        /// and receives the current field value as input. In every other case the field is
        /// returned. Example: a detached object with flags 0 returns dUTYID directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int64> OpenAccessEnhancedGetdUTYID(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // Relative slot 0 plus the inherited offset; with the offset at 0 this asks
                    // about absolute slot 0.
                    int index = OpenAccessEnhancedInheritedFieldCount + 0;
                    // getObjectField returns object, so the result is cast back to a nullable
                    // long. A null result gives an empty value, while a boxed value of another
                    // type would throw InvalidCastException.
                    if (!stateManager.isLoaded(instance, index)) return (System.Nullable<System.Int64>)stateManager.getObjectField(instance, index, instance.dUTYID);
                }
            }
            // Reached when detached, when the flags are not above zero, or when the slot is
            // already loaded.
            return instance.dUTYID;
        }
        /// <summary>
        /// Setter pattern. With non-zero flags and a state manager, the manager receives the slot,
        /// the old value and the new one and takes over the write, so the method returns without
        /// touching the field. Otherwise the value is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdUTYID(PERSONALSELECTION instance, System.Nullable<System.Int64> val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // The old value is read straight from the field rather than through the
                    // getter, so the write itself never triggers a load of the slot.
                    stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.dUTYID, val);
                    return;
                }
            }
            instance.dUTYID = val;
        }
        /// <summary>
        /// The key getter returns the field directly and never asks the state manager, so it works
        /// even while other slots are unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int64 OpenAccessEnhancedGetiD(PERSONALSELECTION instance) {
            return instance.iD;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(PERSONALSELECTION instance, System.Int64 val) {
            // The key setter checks no flags: any attached state manager receives the write
            // through setLongField at slot 1, and only a detached instance stores the value
            // itself.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null) {
                stateManager.setLongField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.iD, val);
                return;
            }
            instance.iD = val;
        }
        /// <summary>
        /// String fields follow the same pattern but use getStringField and setStringField;
        /// iDENTIFICATION is slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetiDENTIFICATION(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 2;
                    // A null string from the manager is returned as is, since no cast or default
                    // is applied to string slots.
                    if (!stateManager.isLoaded(instance, index)) return stateManager.getStringField(instance, index, instance.iDENTIFICATION);
                }
            }
            return instance.iDENTIFICATION;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(PERSONALSELECTION instance, System.String val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.iDENTIFICATION, val);
                    return;
                }
            }
            instance.iDENTIFICATION = val;
        }
        /// <summary>
        /// iDNO occupies slot 3. This index, the one in its setter, both switch cases and
        /// declaredFields[3] must stay the same.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetiDNO(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!stateManager.isLoaded(instance, index)) return stateManager.getStringField(instance, index, instance.iDNO);
                }
            }
            return instance.iDNO;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDNO(PERSONALSELECTION instance, System.String val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 3, instance.iDNO, val);
                    return;
                }
            }
            instance.iDNO = val;
        }
        /// <summary>
        /// pERSONALSLASTNAME is slot 4 and pERSONALSNAME is slot 5. The slot order follows the
        /// alphabetical order of the field names, not the order of the properties above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetpERSONALSLASTNAME(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 4;
                    if (!stateManager.isLoaded(instance, index)) return stateManager.getStringField(instance, index, instance.pERSONALSLASTNAME);
                }
            }
            return instance.pERSONALSLASTNAME;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpERSONALSLASTNAME(PERSONALSELECTION instance, System.String val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 4, instance.pERSONALSLASTNAME, val);
                    return;
                }
            }
            instance.pERSONALSLASTNAME = val;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetpERSONALSNAME(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 5;
                    if (!stateManager.isLoaded(instance, index)) return stateManager.getStringField(instance, index, instance.pERSONALSNAME);
                }
            }
            return instance.pERSONALSNAME;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpERSONALSNAME(PERSONALSELECTION instance, System.String val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 5, instance.pERSONALSNAME, val);
                    return;
                }
            }
            instance.pERSONALSNAME = val;
        }
        /// <summary>
        /// pOSITIONID (slot 6) and pOSITIONTEAMID (slot 7) are nullable, so they use the
        /// object-field calls and their values pass as boxed objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int64> OpenAccessEnhancedGetpOSITIONID(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 6;
                    if (!stateManager.isLoaded(instance, index)) return (System.Nullable<System.Int64>)stateManager.getObjectField(instance, index, instance.pOSITIONID);
                }
            }
            return instance.pOSITIONID;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONID(PERSONALSELECTION instance, System.Nullable<System.Int64> val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 6, instance.pOSITIONID, val);
                    return;
                }
            }
            instance.pOSITIONID = val;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int64> OpenAccessEnhancedGetpOSITIONTEAMID(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 7;
                    if (!stateManager.isLoaded(instance, index)) return (System.Nullable<System.Int64>)stateManager.getObjectField(instance, index, instance.pOSITIONTEAMID);
                }
            }
            return instance.pOSITIONTEAMID;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONTEAMID(PERSONALSELECTION instance, System.Nullable<System.Int64> val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 7, instance.pOSITIONTEAMID, val);
                    return;
                }
            }
            instance.pOSITIONTEAMID = val;
        }
        /// <summary>
        /// rANKID is slot 8 and sECTIONID is slot 9; both follow the nullable object-field pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int64> OpenAccessEnhancedGetrANKID(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 8;
                    if (!stateManager.isLoaded(instance, index)) return (System.Nullable<System.Int64>)stateManager.getObjectField(instance, index, instance.rANKID);
                }
            }
            return instance.rANKID;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANKID(PERSONALSELECTION instance, System.Nullable<System.Int64> val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 8, instance.rANKID, val);
                    return;
                }
            }
            instance.rANKID = val;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int64> OpenAccessEnhancedGetsECTIONID(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 9;
                    if (!stateManager.isLoaded(instance, index)) return (System.Nullable<System.Int64>)stateManager.getObjectField(instance, index, instance.sECTIONID);
                }
            }
            return instance.sECTIONID;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsECTIONID(PERSONALSELECTION instance, System.Nullable<System.Int64> val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 9, instance.sECTIONID, val);
                    return;
                }
            }
            instance.sECTIONID = val;
        }
        /// <summary>
        /// sELECTIONYEAR is kept as a string in slot 10, so nothing here checks that it holds a
        /// valid year.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGetsELECTIONYEAR(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 10;
                    if (!stateManager.isLoaded(instance, index)) return stateManager.getStringField(instance, index, instance.sELECTIONYEAR);
                }
            }
            return instance.sELECTIONYEAR;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsELECTIONYEAR(PERSONALSELECTION instance, System.String val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 10, instance.sELECTIONYEAR, val);
                    return;
                }
            }
            instance.sELECTIONYEAR = val;
        }
        /// <summary>
        /// tEAMID is the last slot, 11, which is why the registration array and
        /// OpenAccessEnhancedGetManagedFieldCount both use 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Int64> OpenAccessEnhancedGettEAMID(PERSONALSELECTION instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = OpenAccessEnhancedInheritedFieldCount + 11;
                    if (!stateManager.isLoaded(instance, index)) return (System.Nullable<System.Int64>)stateManager.getObjectField(instance, index, instance.tEAMID);
                }
            }
            return instance.tEAMID;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettEAMID(PERSONALSELECTION instance, System.Nullable<System.Int64> val) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 11, instance.tEAMID, val);
                    return;
                }
            }
            instance.tEAMID = val;
        }
        /// <summary>
        /// Attaches or swaps the state manager. When one is already attached, that manager is asked
        /// through replacingStateManager and its return value becomes the new manager; the first
        /// attachment stores sm directly. Flags are not refreshed here, so callers follow with
        /// OpenAccessEnhancedReplaceFlags, as both NewInstance methods do.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            } else {
                OpenAccessEnhancedStateManager = sm;
            }

        }
        /// <summary>
        /// Called by the state manager to push a value into one slot. The index is made relative by
        /// subtracting the inherited offset, the matching replacing call fetches the value, and it
        /// is written straight to the backing field. This bypasses the setters and their routing,
        /// so the write does not report back to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            // Example: index 4 with offset 0 selects case 4 and sets pERSONALSLASTNAME from
            // replacingStringField.
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    this.dUTYID = (System.Nullable<System.Int64>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 1:
                    // The key slot uses replacingLongField and an explicit long cast, matching
                    // setLongField in the key setter.
                    this.iD = (System.Int64)OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    break;
                case 2:
                    this.iDENTIFICATION = (System.String)OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 3:
                    this.iDNO = (System.String)OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 4:
                    this.pERSONALSLASTNAME = (System.String)OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 5:
                    this.pERSONALSNAME = (System.String)OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 6:
                    this.pOSITIONID = (System.Nullable<System.Int64>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 7:
                    this.pOSITIONTEAMID = (System.Nullable<System.Int64>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 8:
                    this.rANKID = (System.Nullable<System.Int64>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 9:
                    this.sECTIONID = (System.Nullable<System.Int64>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                case 10:
                    this.sELECTIONYEAR = (System.String)OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 11:
                    this.tEAMID = (System.Nullable<System.Int64>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;
                // Any index that falls outside 0 to 11 after subtracting the offset, such as 12 or
                // -1, throws MemberAccessException and changes no field.
                default:
                    throw (new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"));
              }

        }
        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current backing value of one slot
        /// to the state manager through the matching provided call. The field is read directly, so
        /// no load is triggered. Requires an attached state manager, and the cases must map slots
        /// to fields exactly as the replace switch does.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    // A nullable slot is passed as object, so an empty value reaches the manager
                    // as a null reference.
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dUTYID);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATION);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDNO);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.pERSONALSLASTNAME);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.pERSONALSNAME);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pOSITIONID);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pOSITIONTEAMID);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.rANKID);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sECTIONID);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.sELECTIONYEAR);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.tEAMID);
                    break;
                // Out-of-range slots throw MemberAccessException, as in the replace switch.
                default:
                    throw (new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"));
              }

        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) {
        }
        /// <summary>
        /// Lets the state manager prepare the object before serialization; a detached instance
        /// skips the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (OpenAccessEnhancedStateManager == null) return ;
            OpenAccessEnhancedStateManager.preSerialize(this);

        }
        /// <summary>
        /// Copies the flag value from the state manager. With no manager the old flags remain; for
        /// a fresh object those are 0, which means direct field access.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager == null) return ;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);

        }
        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, and a null array
        /// throws NullReferenceException at Length. An invalid entry throws only after the earlier
        /// entries were already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices) {
            for (int i = 0; i < fieldIndices.Length; i++) {
               OpenAccessEnhancedReplaceField(fieldIndices[i]);
            }
        }
        /// <summary>
        /// Provides each listed slot in array order, with the same empty, null and invalid-entry
        /// behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices) {
            for (int i = 0; i < fieldIndices.Length; i++) {
               OpenAccessEnhancedProvideField(fieldIndices[i]);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(Object obj, int[] fieldIndices) {
        }
        /// <summary>
        /// Runs once before first use of the type. It records the slot count, collects the private
        /// instance fields by name in slot order, and registers the type, those fields, the absent
        /// superclass and a fresh instance with PersistentClassesRegistry. GetField returns null
        /// for a name that matches no field, so renaming a backing field without updating its
        /// string here leaves a null entry in the array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
          static PERSONALSELECTION() {
            OpenAccessEnhancedSlotCount = 12;
            System.Reflection.FieldInfo[] declaredFields = new System.Reflection.FieldInfo[12];
            // The array position is the relative slot number. Renaming or reordering an entry
            // without changing the accessors and both switches would pair slots with the wrong
            // fields.
            declaredFields[0] = typeof(PERSONALSELECTION).GetField("dUTYID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[1] = typeof(PERSONALSELECTION).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[2] = typeof(PERSONALSELECTION).GetField("iDENTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[3] = typeof(PERSONALSELECTION).GetField("iDNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[4] = typeof(PERSONALSELECTION).GetField("pERSONALSLASTNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[5] = typeof(PERSONALSELECTION).GetField("pERSONALSNAME", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[6] = typeof(PERSONALSELECTION).GetField("pOSITIONID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[7] = typeof(PERSONALSELECTION).GetField("pOSITIONTEAMID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[8] = typeof(PERSONALSELECTION).GetField("rANKID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[9] = typeof(PERSONALSELECTION).GetField("sECTIONID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[10] = typeof(PERSONALSELECTION).GetField("sELECTIONYEAR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            declaredFields[11] = typeof(PERSONALSELECTION).GetField("tEAMID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // No persistent base class, consistent with the inherited offset staying 0.
            Type superClass = null ;
            // The instance passed here is created with no state manager and zero flags, so its
            // accessors use plain field access.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PERSONALSELECTION), declaredFields, superClass, new PERSONALSELECTION());
        }
        /// <summary>
        /// Total managed slots including inherited ones; with the offset at 0 this gives 0 + 12 =
        /// 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return OpenAccessEnhancedInheritedFieldCount + 12;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Object oid)
        {
        Telerik.OpenAccess.RT.OID.LongIdentity castedOID = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, Object oid)
        {
        }
        /// <summary>
        /// Sets the key from an object id. The id must be a LongIdentity or the cast throws
        /// InvalidCastException, and a null id makes getKey throw NullReferenceException. The field
        /// is written directly, not through the key setter, so no state manager sees this write.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Object oid) {
           Telerik.OpenAccess.RT.OID.LongIdentity castedOID = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
           this.iD = castedOID.getKey();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, Object oid) {
        }
        /// <summary>
        /// Builds a LongIdentity for this type from the current key; an instance whose key was
        /// never set gives key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Object OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(PERSONALSELECTION), this.iD);
        }
        /// <summary>
        /// Builds a LongIdentity for this type from a string form of the key, leaving the
        /// conversion of the string to LongIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Object OpenAccessEnhancedNewObjectIdInstance(String str) {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(PERSONALSELECTION), str);
        }
        /// <summary>
        /// Creates a managed instance for an existing object id. The state manager must be attached
        /// first, because OpenAccessEnhancedReplaceFlags reads the flags from it and does nothing
        /// without one. The key is copied last, directly into iD.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Object oid) {
            PERSONALSELECTION result = new PERSONALSELECTION();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            // The flags set here decide from now on whether the accessors route through sm.
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }
        /// <summary>
        /// Same as the overload above but without a key, so iD stays 0 until it is set through the
        /// key setter or a replaced field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            PERSONALSELECTION result = new PERSONALSELECTION();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
#endregion
  }
}
