/*
 * Holds ten private fields (several nullable long ids, two strings, a nullable DateTime and one
 * long key) and exposes each through a virtual property. Each property delegates to a static
 * Get/Set helper that goes through an attached Telerik OpenAccess StateManager when one is
 * present, and otherwise reads or writes the field directly. The manager addresses fields by
 * integer slots 0 to 9, assigned in alphabetical order of field name. That numbering must agree
 * across the helpers, the ReplaceField/ProvideField switches and the static constructor's
 * FieldInfo array. The static constructor registers the type with PersistentClassesRegistry. The
 * NewInstance methods build runtime-owned instances by attaching a manager, pulling flags and, for
 * one overload, copying the long key iD from a LongIdentity object id.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Implements PersistenceCapable directly, and the static constructor registers System.Object
    /// as its base type, so OpenAccessEnhancedInheritedFieldCount is 0 and every slot offset below
    /// is just its literal number.
    /// </summary>
    public class SELECTION_TEAM : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        // Persistent fields
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags from the manager's replacingFlags;
        /// getters consult the manager only when this is greater than 0 and setters whenever it is
        /// not 0, so at 0 both go straight to the backing field.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Declaration order here is not slot order; each field's slot is its position in the
        /// static constructor's array, so nAMETEAMSELECTION is slot 5 while aRMY, declared second,
        /// is slot 0.
        /// </summary>
        private string nAMETEAMSELECTION;
        private string aRMY;
        private Nullable<long> jTBID;
        private Nullable<long> pROVINCECID;
        private Nullable<long> iDTEAMSELECTION;
        /// <summary>
        /// The only non-nullable field and the identity key, slot 2: it is copied from a
        /// LongIdentity in CopyKeyFieldsFromObjectId and into one in NewObjectIdInstance.
        /// </summary>
        private long iD;
        /// <summary>
        /// Slot 8, moved through the manager's object-field calls as a boxed value and unboxed back
        /// to Nullable&lt;DateTime&gt;.
        /// </summary>
        private Nullable<DateTime> sELECTIONYEAR;
        private Nullable<long> nOTEAM;

        private Nullable<long> sUBDISTRICTID;
        private Nullable<long> dISTRICTID;

        // OpenAccess defined members.  

        public virtual string NAMETEAMSELECTION
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetnAMETEAMSELECTION(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetnAMETEAMSELECTION(this, value);
            }
        }

        /// <summary>
        /// Like every property here it holds no logic of its own, so a change to loading or change
        /// tracking for a field belongs in its static OpenAccessEnhancedGet/Set pair, not in the
        /// property.
        /// </summary>
        public virtual string ARMY
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetaRMY(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetaRMY(this, value);
            }
        }

        public virtual Nullable<long> JTB_ID
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetjTBID(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetjTBID(this, value);
            }
        }

        public virtual Nullable<long> PROVINCE_CID
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetpROVINCECID(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetpROVINCECID(this, value);
            }
        }

        public virtual Nullable<long> IDTEAMSELECTION
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetiDTEAMSELECTION(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetiDTEAMSELECTION(this, value);
            }
        }

        public virtual long ID
        {
            get
            {
                // Unlike the other getters this one never asks the manager about loading;
                // OpenAccessEnhancedGetiD returns the field as stored.
                return SELECTION_TEAM.OpenAccessEnhancedGetiD(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetiD(this, value);
            }
        }

        public virtual Nullable<DateTime> SELECTIONYEAR
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetsELECTIONYEAR(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetsELECTIONYEAR(this, value);
            }
        }

        public virtual Nullable<long> NOTEAM
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetnOTEAM(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetnOTEAM(this, value);
            }
        }

        public virtual Nullable<long> SUBDISTRICT_ID
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetsUBDISTRICTID(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetsUBDISTRICTID(this, value);
            }
        }

        public virtual Nullable<long> DISTRICT_ID
        {
            get
            {
                return SELECTION_TEAM.OpenAccessEnhancedGetdISTRICTID(this);
            }
            set
            {
                SELECTION_TEAM.OpenAccessEnhancedSetdISTRICTID(this, value);
            }
        }

        /// <summary>
        /// These status queries return the attached manager's answer and report a detached object
        /// as not persistent, not transactional, not new, not dirty and not deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isNew(this);
        }

        /// <summary>
        /// propertyName is passed to the manager unchanged; with no manager the answer is false for
        /// any name, including null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string propertyName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isDirty(this, propertyName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// With no manager this returns without effect, so marking a property dirty before a
        /// manager is attached has no lasting result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string propertyName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedStateManager.makeDirty(this, propertyName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must test the result before using it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Null when detached; when attached, the id comes from the manager's getObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }

        /// <summary>
        /// Same null-when-detached rule, with the id taken from the manager's
        /// getTransactionalObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        // Static fields
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        // Static methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetaRMY(SELECTION_TEAM instance)
        {
            // Read path for slot 0: only when flags are positive and a manager is attached does it
            // ask isLoaded. If the slot is not loaded, getStringField returns the manager's value
            // and receives the current field as an argument. A fresh new SELECTION_TEAM() has
            // flags 0, so ARMY simply returns aRMY.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 0 + 0 = 0, which must equal aRMY's index in the static constructor's
                    // FieldInfo array.
                    int offset = 0 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return stateManager.getStringField(instance, offset, instance.aRMY);
                }
            }
            // Reached when detached, when flags are not positive, or when the slot is already
            // loaded.
            return instance.aRMY;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaRMY(SELECTION_TEAM instance, string value)
        {
            // Write path: when flags are nonzero and a manager is attached, setStringField
            // receives the slot, the old value and the new one, and the method returns without
            // assigning aRMY itself.
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.aRMY, value);
                    return;
                }
            }

            // Detached or flags 0: a plain assignment with no dirty tracking.
            instance.aRMY = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<long> OpenAccessEnhancedGetdISTRICTID(SELECTION_TEAM instance)
        {
            // Same read path as aRMY, for slot 1, through the object-field calls; the cast back
            // succeeds only for a boxed long or null, and any other returned type throws
            // InvalidCastException.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 1 = dISTRICTID, second entry in the static constructor's array.
                    int offset = 1 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<long>)stateManager.getObjectField(instance, offset, instance.dISTRICTID);
                }
            }
            return instance.dISTRICTID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICTID(SELECTION_TEAM instance, Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Old and new values are boxed as object for setObjectField, and the field is
                    // left unassigned on this path.
                    stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.dISTRICTID, value);
                    return;
                }
            }

            instance.dISTRICTID = value;
        }

        /// <summary>
        /// The key getter has no flags or loaded check: iD is written by CopyKeyFieldsFromObjectId
        /// when NewInstance builds the object, so the field is read as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(SELECTION_TEAM instance)
        {
            return instance.iD;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(SELECTION_TEAM instance, long value)
        {
            // No flags test here: any attached manager receives setLongField for slot 2 with old
            // and new key, and iD is not assigned on that path.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setLongField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.iD, value);
                return;
            }

            // Only a detached object has its key written directly.
            instance.iD = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<long> OpenAccessEnhancedGetiDTEAMSELECTION(SELECTION_TEAM instance)
        {
            // Slot 3 read path, identical in shape to dISTRICTID's.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 3 = iDTEAMSELECTION; offsets are literal numbers, so moving a field in
                    // the array means editing each helper and both switches.
                    int offset = 3 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<long>)stateManager.getObjectField(instance, offset, instance.iDTEAMSELECTION);
                }
            }
            return instance.iDTEAMSELECTION;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDTEAMSELECTION(SELECTION_TEAM instance, Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 3 write through the manager; the field is not assigned here.
                    stateManager.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.iDTEAMSELECTION, value);
                    return;
                }
            }

            instance.iDTEAMSELECTION = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<long> OpenAccessEnhancedGetjTBID(SELECTION_TEAM instance)
        {
            // Slot 4 read path for jTBID, exposed through the JTB_ID property.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 4 = jTBID.
                    int offset = 4 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<long>)stateManager.getObjectField(instance, offset, instance.jTBID);
                }
            }
            return instance.jTBID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetjTBID(SELECTION_TEAM instance, Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 4 write through the manager with boxed old and new values.
                    stateManager.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.jTBID, value);
                    return;
                }
            }

            instance.jTBID = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAMETEAMSELECTION(SELECTION_TEAM instance)
        {
            // Slot 5 read path, using the string calls as aRMY does rather than the object-field
            // calls.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 5 = nAMETEAMSELECTION.
                    int offset = 5 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return stateManager.getStringField(instance, offset, instance.nAMETEAMSELECTION);
                }
            }
            return instance.nAMETEAMSELECTION;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAMETEAMSELECTION(SELECTION_TEAM instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 5 write through setStringField.
                    stateManager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.nAMETEAMSELECTION, value);
                    return;
                }
            }

            instance.nAMETEAMSELECTION = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<long> OpenAccessEnhancedGetnOTEAM(SELECTION_TEAM instance)
        {
            // Slot 6 read path for nOTEAM.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 6 = nOTEAM.
                    int offset = 6 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<long>)stateManager.getObjectField(instance, offset, instance.nOTEAM);
                }
            }
            return instance.nOTEAM;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOTEAM(SELECTION_TEAM instance, Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 6 write through the manager.
                    stateManager.setObjectField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.nOTEAM, value);
                    return;
                }
            }

            instance.nOTEAM = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<long> OpenAccessEnhancedGetpROVINCECID(SELECTION_TEAM instance)
        {
            // Slot 7 read path for pROVINCECID, exposed as PROVINCE_CID.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 7 = pROVINCECID.
                    int offset = 7 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<long>)stateManager.getObjectField(instance, offset, instance.pROVINCECID);
                }
            }
            return instance.pROVINCECID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpROVINCECID(SELECTION_TEAM instance, Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 7 write through the manager.
                    stateManager.setObjectField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.pROVINCECID, value);
                    return;
                }
            }

            instance.pROVINCECID = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGetsELECTIONYEAR(SELECTION_TEAM instance)
        {
            // Slot 8 read path: the manager's object result is unboxed to Nullable<DateTime>, so a
            // boxed DateTime or null is accepted and anything else throws.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 8 = sELECTIONYEAR.
                    int offset = 8 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<DateTime>)stateManager.getObjectField(instance, offset, instance.sELECTIONYEAR);
                }
            }
            return instance.sELECTIONYEAR;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsELECTIONYEAR(SELECTION_TEAM instance, Nullable<DateTime> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 8 write; the DateTime value is boxed for setObjectField.
                    stateManager.setObjectField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.sELECTIONYEAR, value);
                    return;
                }
            }

            instance.sELECTIONYEAR = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<long> OpenAccessEnhancedGetsUBDISTRICTID(SELECTION_TEAM instance)
        {
            // Slot 9 read path for sUBDISTRICTID, exposed as SUBDISTRICT_ID.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 9, the last one, equals OpenAccessEnhancedSlotCount - 1.
                    int offset = 9 + OpenAccessEnhancedInheritedFieldCount;

                    if (!stateManager.isLoaded(instance, offset))
                        return (Nullable<long>)stateManager.getObjectField(instance, offset, instance.sUBDISTRICTID);
                }
            }
            return instance.sUBDISTRICTID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsUBDISTRICTID(SELECTION_TEAM instance, Nullable<long> value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 9 write through the manager.
                    stateManager.setObjectField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.sUBDISTRICTID, value);
                    return;
                }
            }

            instance.sUBDISTRICTID = value;
        }

        /// <summary>
        /// Must match the ten FieldInfo entries and OpenAccessEnhancedGetManagedFieldCount; adding
        /// a persistent field means updating all of them together with both switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 10;

        /// <summary>
        /// On first attach the given manager is stored as is. When one is already attached, the
        /// stored value is whatever the current manager's replacingStateManager returns, which is
        /// not necessarily sm.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                this.OpenAccessEnhancedStateManager = sm;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count (0) makes index equal the slot; for example, index 5
            // pulls nAMETEAMSELECTION from the manager via replacingStringField and writes the
            // field directly, bypassing the setter.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.aRMY = (string)this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 1:
                    this.dISTRICTID = (Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 2:
                    // The key slot uses the long-specific call, so no unboxing of a nullable is
                    // involved.
                    this.iD = (long)this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case 3:
                    this.iDTEAMSELECTION = (Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 4:
                    this.jTBID = (Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 5:
                    this.nAMETEAMSELECTION = (string)this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 6:
                    this.nOTEAM = (Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 7:
                    this.pROVINCECID = (Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 8:
                    this.sELECTIONYEAR = (Nullable<DateTime>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 9:
                    this.sUBDISTRICTID = (Nullable<long>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
            }
            // Any index outside 0 to 9 falls through the switch to this exception.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            // The reverse direction of ReplaceField: it pushes each field's current raw value to
            // the manager by slot, reading the field directly so the getters' loading logic is not
            // triggered.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.aRMY);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dISTRICTID);
                    return;
                case 2:
                    // The key is offered through providedLongField, matching the long-specific
                    // calls used for slot 2 elsewhere.
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iDTEAMSELECTION);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.jTBID);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.nAMETEAMSELECTION);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.nOTEAM);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pROVINCECID);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sELECTIONYEAR);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sUBDISTRICTID);
                    return;
            }
            // Invalid indices end here, as in ReplaceField.
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Lets the attached manager act before the object is serialized; a detached object needs
        /// nothing because its fields already hold all values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Does nothing while detached, so it must follow OpenAccessEnhancedReplaceStateManager, as
        /// both NewInstance overloads do.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            // Indices are handled in array order; an invalid index throws partway, leaving the
            // earlier slots already replaced, and a null array throws NullReferenceException.
            for (int i = 0; i < indices.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            // Same order and failure behaviour as ReplaceFields, with each value sent to the
            // manager.
            for (int i = 0; i < indices.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object paramInstance, int[] indices)
        {
        }

        // Static initialization
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SELECTION_TEAM()
        {
            // Array index equals slot number, and each name must match a private instance field
            // exactly, because GetField returns null for a name it cannot find.
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[10];
            fields[0] = typeof(SELECTION_TEAM).GetField("aRMY", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[1] = typeof(SELECTION_TEAM).GetField("dISTRICTID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[2] = typeof(SELECTION_TEAM).GetField("iD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[3] = typeof(SELECTION_TEAM).GetField("iDTEAMSELECTION", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[4] = typeof(SELECTION_TEAM).GetField("jTBID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[5] = typeof(SELECTION_TEAM).GetField("nAMETEAMSELECTION", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[6] = typeof(SELECTION_TEAM).GetField("nOTEAM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[7] = typeof(SELECTION_TEAM).GetField("pROVINCECID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[8] = typeof(SELECTION_TEAM).GetField("sELECTIONYEAR", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[9] = typeof(SELECTION_TEAM).GetField("sUBDISTRICTID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Registering Object as the base type is consistent with the inherited field count of
            // 0.
            System.Type baseType = typeof(System.Object);
            // The registry receives the FieldInfo array and a prototype made with new, which
            // starts detached with flags 0.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SELECTION_TEAM), fields, baseType, new SELECTION_TEAM());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 10 + 0 = 10 managed fields, the same figure as OpenAccessEnhancedSlotCount.
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity localOID = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            // The cast throws InvalidCastException for any oid that is not a LongIdentity; the key
            // goes straight into iD, bypassing OpenAccessEnhancedSetiD, so no manager call is
            // made.
            Telerik.OpenAccess.RT.OID.LongIdentity localOID = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            this.iD = localOID.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsFromOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // The id is built from the current raw iD, read directly rather than through the
            // getter.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_TEAM), this.iD);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            // The string form of the key is handed to the LongIdentity constructor, which does the
            // conversion.
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(SELECTION_TEAM), key);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // The order matters: the manager is attached first so ReplaceFlags can read flags from
            // it, and then the key is copied from oid into iD.
            SELECTION_TEAM instance = new SELECTION_TEAM();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same as the overload above but without an object id, so iD keeps the default long
            // value until it is set.
            SELECTION_TEAM instance = new SELECTION_TEAM();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
    
}
