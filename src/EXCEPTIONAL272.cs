/*
 * Holds one persistent record: a long key, five strings and two nullable dates, each exposed
 * through a property that forwards to a static get/set pair. Those pairs read and write the
 * private field directly, or pass the access to the attached Telerik OpenAccess StateManager,
 * depending on OpenAccessEnhancedFlags and on whether a manager is present. The same slot numbers
 * tie the accessors, the ReplaceField/ProvideField switches and the FieldInfo array built in the
 * static constructor together, so all three must agree. Instances made through NewInstance get
 * their manager first, then their flags, then their key.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Mail;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.OpenAccess.Metadata;
using System.ServiceModel;


namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Implements the OpenAccess PersistenceCapable contract, so the runtime talks to each instance
    /// only through the OpenAccessEnhanced* members below and never touches the private fields
    /// itself.
    /// </summary>
    public class EXCEPTIONAL272 : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Raw backing fields; when a manager and nonzero flags are attached, they can hold stale
        /// or unloaded values, and the property accessors decide whether to trust them.
        /// </summary>
        private long iD;
        private string sCHOLARSHIP;
        private string sCHOLARSHIPCOUNTRY;
        private string sCHOLARSHIPYEAR;
        private System.Nullable<System.DateTime> cRATEDATE;
        private string cRATEBY;
        private System.Nullable<System.DateTime> uPDATEDATE;
        private string uPDATEBY;
        /// <summary>
        /// Offset added to every slot number of this class; no code in this class assigns it, so it
        /// keeps its default of 0 and the slots here run 0 to 7.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Not serialized, so a deserialized copy starts with no manager and every accessor falls
        /// back to the raw fields.
        /// </summary>
        [System.NonSerialized()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Also not serialized, so it resets to 0 on deserialization; 0 makes getters skip the
        /// manager and setters write the field directly.
        /// </summary>
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 8 in the static constructor, matching the eight FieldInfo entries and the eight
        /// switch cases.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The key property: its getter always returns the raw field without a load check, while
        /// its setter reports the change whenever a manager is attached.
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

        public virtual string SCHOLARSHIP
        {
            get
            {
                return OpenAccessEnhancedGetsCHOLARSHIP(this);
            }
            set
            {
                OpenAccessEnhancedSetsCHOLARSHIP(this, value);
            }
        }

        public virtual string SCHOLARSHIPCOUNTRY
        {
            get
            {
                return OpenAccessEnhancedGetsCHOLARSHIPCOUNTRY(this);
            }
            set
            {
                OpenAccessEnhancedSetsCHOLARSHIPCOUNTRY(this, value);
            }
        }

        public virtual string SCHOLARSHIPYEAR
        {
            get
            {
                return OpenAccessEnhancedGetsCHOLARSHIPYEAR(this);
            }
            set
            {
                OpenAccessEnhancedSetsCHOLARSHIPYEAR(this, value);
            }
        }

        public virtual System.Nullable<System.DateTime> CRATEDATE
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

        public virtual System.Nullable<System.DateTime> UPDATEDATE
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
        /// Each of the state queries below answers false when no manager is attached, so a plain
        /// new instance reads as not persistent, not new and not deleted, with no exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isPersistent(this);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isTransactional(this);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isNew(this);
            }
        }

        /// <summary>
        /// fieldName is passed straight to the manager; without a manager the answer is false
        /// whatever name is given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.isDeleted(this);
            }
        }

        /// <summary>
        /// With no manager the call returns and does nothing, so marking a field on a detached
        /// instance has no effect to undo later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
                return;
            }
        }

        /// <summary>
        /// Returns null for a detached instance, so callers must check for null before using the
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }

        /// <summary>
        /// Null here also means "no manager attached", not an empty or zero identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.getObjectId(this);
            }
        }

        /// <summary>
        /// Same null rule as OpenAccessEnhancedGetObjectId, but it asks the manager for the
        /// transactional identity instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
            }
        }

        /// <summary>
        /// Getter pattern shared by every field except the key: it goes through the manager only
        /// when flags are positive, a manager exists and the slot is not yet loaded; otherwise it
        /// returns the raw field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcRATEBY(EXCEPTIONAL272 instance)
        {
            // Uses > 0, so a negative flags value reads the raw field directly, while the setters
            // test != 0 and still send writes through the manager in that case.
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 0 is cRATEBY; with the inherited count at 0, fieldNo is 0, matching
                    // case 0 in ReplaceField/ProvideField and enhancedFields[0].
                    int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // Only an unloaded slot is fetched; once loaded, later reads come straight
                    // from the field without calling the manager again.
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        // The current raw value is passed along so the manager has it while
                        // producing the loaded value.
                        return ((string)(sm.getStringField(instance, fieldNo, instance.cRATEBY)));
                    }
                }
            }
            return instance.cRATEBY;
        }

        /// <summary>
        /// Setter pattern: with nonzero flags and a manager, the old and new values both go to the
        /// manager and the method returns without assigning the field here, so any assignment of
        /// the field is left to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEBY(EXCEPTIONAL272 instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Returning right after this call matters: falling through would also
                    // overwrite the field directly.
                    sm.setStringField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.cRATEBY, value);
                    return;
                }
            }
            instance.cRATEBY = value;
        }

        /// <summary>
        /// Slot 1; the nullable date goes through the object-typed manager calls, so the result is
        /// cast back to DateTime? and a null date stays null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcRATEDATE(EXCEPTIONAL272 instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        // The cast unboxes the object the manager returns; null converts to an
                        // empty DateTime?.
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, fieldNo, instance.cRATEDATE)));
                    }
                }
            }
            return instance.cRATEDATE;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcRATEDATE(EXCEPTIONAL272 instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setObjectField(instance, (1 + OpenAccessEnhancedInheritedFieldCount), instance.cRATEDATE, value);
                    return;
                }
            }
            instance.cRATEDATE = value;
        }

        /// <summary>
        /// Never consults the manager or the flags, so reading ID on an instance whose key came
        /// from an object id gives the value CopyKeyFieldsFromObjectId stored.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(EXCEPTIONAL272 instance)
        {
            return instance.iD;
        }

        /// <summary>
        /// Unlike the other setters, the flags are not checked: any attached manager receives the
        /// change, even with flags at 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(EXCEPTIONAL272 instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Slot 2, with the old key passed as a long.
                sm.setLongField(instance, (2 + OpenAccessEnhancedInheritedFieldCount), instance.iD, value);
            }
            else
            {
                instance.iD = value;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsCHOLARSHIP(EXCEPTIONAL272 instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 3; the slots follow the alphabetical order of the field names, not
                    // their declaration order, which is why sCHOLARSHIP comes after iD.
                    int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        return ((string)(sm.getStringField(instance, fieldNo, instance.sCHOLARSHIP)));
                    }
                }
            }
            return instance.sCHOLARSHIP;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsCHOLARSHIP(EXCEPTIONAL272 instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (3 + OpenAccessEnhancedInheritedFieldCount), instance.sCHOLARSHIP, value);
                    return;
                }
            }
            instance.sCHOLARSHIP = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsCHOLARSHIPCOUNTRY(EXCEPTIONAL272 instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 4 for sCHOLARSHIPCOUNTRY, in the same order used by both switches and
                    // the FieldInfo array.
                    int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        return ((string)(sm.getStringField(instance, fieldNo, instance.sCHOLARSHIPCOUNTRY)));
                    }
                }
            }
            return instance.sCHOLARSHIPCOUNTRY;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsCHOLARSHIPCOUNTRY(EXCEPTIONAL272 instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (4 + OpenAccessEnhancedInheritedFieldCount), instance.sCHOLARSHIPCOUNTRY, value);
                    return;
                }
            }
            instance.sCHOLARSHIPCOUNTRY = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsCHOLARSHIPYEAR(EXCEPTIONAL272 instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 5; the year is held as a string, so no number parsing or range check
                    // happens here.
                    int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        return ((string)(sm.getStringField(instance, fieldNo, instance.sCHOLARSHIPYEAR)));
                    }
                }
            }
            return instance.sCHOLARSHIPYEAR;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsCHOLARSHIPYEAR(EXCEPTIONAL272 instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (5 + OpenAccessEnhancedInheritedFieldCount), instance.sCHOLARSHIPYEAR, value);
                    return;
                }
            }
            instance.sCHOLARSHIPYEAR = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuPDATEBY(EXCEPTIONAL272 instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 6 for uPDATEBY.
                    int fieldNo = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        return ((string)(sm.getStringField(instance, fieldNo, instance.uPDATEBY)));
                    }
                }
            }
            return instance.uPDATEBY;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEBY(EXCEPTIONAL272 instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (6 + OpenAccessEnhancedInheritedFieldCount), instance.uPDATEBY, value);
                    return;
                }
            }
            instance.uPDATEBY = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetuPDATEDATE(EXCEPTIONAL272 instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 7, the last one; it matches OpenAccessEnhancedSlotCount = 8 and the
                    // value 8 in GetManagedFieldCount.
                    int fieldNo = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldNo) == false))
                    {
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, fieldNo, instance.uPDATEDATE)));
                    }
                }
            }
            return instance.uPDATEDATE;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuPDATEDATE(EXCEPTIONAL272 instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setObjectField(instance, (7 + OpenAccessEnhancedInheritedFieldCount), instance.uPDATEDATE, value);
                    return;
                }
            }
            instance.uPDATEDATE = value;
        }

        /// <summary>
        /// On first attachment the given manager is stored as is; once one is present, the current
        /// manager chooses what replaces it, and its answer may differ from sm.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }

        /// <summary>
        /// Inbound direction: the manager supplies a value for one slot and it is written into the
        /// raw field, bypassing the property setters so no change is reported back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // index is absolute; subtracting the inherited count maps it onto 0 to 7, e.g. index 5
            // with an inherited count of 0 picks case 5, sCHOLARSHIPYEAR.
            int relativeIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            // Assumes a manager is attached; with none, any valid case throws
            // NullReferenceException on the manager call.
            switch (relativeIndex)
            {
                case (0):
                    this.cRATEBY = ((string)(this.OpenAccessEnhancedStateManager.replacingStringField(this, index)));
                    return;
                case (1):
                    this.cRATEDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                // Slot 2 uses the long-typed call, so the key arrives without a cast.
                case (2):
                    this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    return;
                case (3):
                    this.sCHOLARSHIP = ((string)(this.OpenAccessEnhancedStateManager.replacingStringField(this, index)));
                    return;
                case (4):
                    this.sCHOLARSHIPCOUNTRY = ((string)(this.OpenAccessEnhancedStateManager.replacingStringField(this, index)));
                    return;
                case (5):
                    this.sCHOLARSHIPYEAR = ((string)(this.OpenAccessEnhancedStateManager.replacingStringField(this, index)));
                    return;
                case (6):
                    this.uPDATEBY = ((string)(this.OpenAccessEnhancedStateManager.replacingStringField(this, index)));
                    return;
                case (7):
                    this.uPDATEDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
            }
            // Any index outside 0 to 7 after the subtraction, such as a negative one or 8, ends
            // here.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Outbound direction: hands the raw value of one slot to the manager, e.g. so it can store
        /// or compare it; the same slot mapping and manager requirement apply as in ReplaceField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            // For example, index 7 gives relativeIndex 7 and sends uPDATEDATE through
            // providedObjectField.
            int relativeIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            switch (relativeIndex)
            {
                case (0):
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.cRATEBY);
                    return;
                case (1):
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.cRATEDATE);
                    return;
                case (2):
                    this.OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
                    return;
                case (3):
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sCHOLARSHIP);
                    return;
                case (4):
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sCHOLARSHIPCOUNTRY);
                    return;
                case (5):
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.sCHOLARSHIPYEAR);
                    return;
                case (6):
                    this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.uPDATEBY);
                    return;
                case (7):
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.uPDATEDATE);
                    return;
            }
            // Unknown slots throw rather than being skipped, so a bad index in ProvideFields stops
            // the loop partway.
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Lets an attached manager prepare the instance before it is serialized; a detached
        /// instance is serialized as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.preSerialize(this);
                return;
            }
        }

        /// <summary>
        /// Pulls the flags from the manager; without one the flags keep their current value, which
        /// is 0 for a new instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
                return;
            }
        }

        /// <summary>
        /// Applies ReplaceField in array order; if one index throws, the slots before it have
        /// already been overwritten. A null array throws at indices.Length.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            for (int i = 0; (i < indices.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }

        /// <summary>
        /// Same per-index loop as ReplaceFields, in the outbound direction.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            for (int i = 0; (i < indices.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object source, int[] indices)
        {
        }

        /// <summary>
        /// Runs once before the type is first used: it records the slot order and registers the
        /// class with a prototype instance.
        /// </summary>
        static EXCEPTIONAL272()
        {
            OpenAccessEnhancedSlotCount = 8;
            // Array position equals slot number, so a field moved here must also move in both
            // switches and in the fieldNo offsets of its accessors.
            System.Reflection.FieldInfo[] enhancedFields = new System.Reflection.FieldInfo[8];
            // The names must match the private fields exactly; a renamed field makes GetField
            // return null at that position.
            enhancedFields[0] = typeof(EXCEPTIONAL272).GetField("cRATEBY", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[1] = typeof(EXCEPTIONAL272).GetField("cRATEDATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[2] = typeof(EXCEPTIONAL272).GetField("iD", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[3] = typeof(EXCEPTIONAL272).GetField("sCHOLARSHIP", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[4] = typeof(EXCEPTIONAL272).GetField("sCHOLARSHIPCOUNTRY", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[5] = typeof(EXCEPTIONAL272).GetField("sCHOLARSHIPYEAR", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[6] = typeof(EXCEPTIONAL272).GetField("uPDATEBY", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            enhancedFields[7] = typeof(EXCEPTIONAL272).GetField("uPDATEDATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            // The prototype is built by the parameterless constructor, so at that point it has no
            // manager and flags 0.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EXCEPTIONAL272), enhancedFields, null, new EXCEPTIONAL272());
        }

        /// <summary>
        /// Total slot count including inherited ones; with no inherited fields it returns 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (8 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Casts oid to LongIdentity, so a different id type fails with InvalidCastException;
        /// otherwise every call ends in MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity castedId = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid)
        {
        }

        /// <summary>
        /// Fills the key from a single-long identity; an oid of another type throws
        /// InvalidCastException, and a null oid throws on getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity castedId = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            // Writes the raw field, not the ID setter, so setting the key from an id is not
            // reported to the manager.
            this.iD = ((long)(castedId.getKey()));
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid)
        {
        }

        /// <summary>
        /// Builds the identity from the current raw key, so the instance should hold its final ID
        /// before this is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(EXCEPTIONAL272), this.iD);
        }

        /// <summary>
        /// Builds the identity from a string form of the key, leaving parsing to LongIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string id)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(EXCEPTIONAL272), id);
        }

        /// <summary>
        /// Factory used with a known identity: the order matters because ReplaceFlags reads from
        /// the manager attached just before it, and the key is copied last from oid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            EXCEPTIONAL272 result = new EXCEPTIONAL272();
            // Attaching to a fresh instance always takes the direct path, since its manager starts
            // as null.
            result.OpenAccessEnhancedReplaceStateManager(sm);
            // If sm is null, the flags stay 0 and the instance behaves as a plain detached object.
            result.OpenAccessEnhancedReplaceFlags();
            // An oid that is not a LongIdentity throws here, after the manager and flags are
            // already set on the discarded result.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }

        /// <summary>
        /// Same as the overload above but without a key, so ID stays 0 until the manager or a
        /// caller sets it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            EXCEPTIONAL272 result = new EXCEPTIONAL272();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
