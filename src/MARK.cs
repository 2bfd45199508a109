/*
 * Holds one mark record of eleven values and lets a Telerik OpenAccess state manager, when one is
 * attached, step into reads and writes of those values. Each public property forwards to a static
 * getter/setter pair that checks the attached state manager and the flags it handed out. It then
 * asks the state manager for the value, reports the change to it, or uses the private field
 * directly. The state manager also pushes values in and pulls them out by slot number through the
 * replace and provide methods. So the slot order fixed in the static constructor must match every
 * accessor and both switch statements. Instances built for the state manager are attached first,
 * then given flags, then given their key.
 */
namespace Sysaza.Client.WinApp
{
    public class MARK : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing fields are declared here in one order, but their slot numbers follow the
        /// alphabetical order set in the static constructor. For example, bIRTHYEAR is slot 0 and
        /// iD is slot 4. Any added or renamed field needs the same slot in its accessors, both
        /// switches and the registration array.
        /// </summary>
        private long iD;
        private string iDENTIFICATION;
        /// <summary>
        /// Both dates are nullable, so they travel through the state manager's object-field calls
        /// and are cast back on the way out, unlike the string and long fields, which have typed
        /// calls.
        /// </summary>
        private System.Nullable<System.DateTime> dATEMARK;
        private long nOSD35;
        private string tIMESTART;
        private string tIMEEND;
        private string sTATUSPRINT;
        private System.Nullable<System.DateTime> cREATEDATE;
        private string bIRTHYEAR;
        private string dISTRICT;
        private string sELECTIONYEAR;
        
        /// <summary>
        /// Used by the static constructor to build the prototype it registers, and by both factory
        /// methods before a state manager is attached. It sets nothing, so every field starts at
        /// its type default: null for strings and dates, 0 for the longs.
        /// </summary>
        public MARK()
        {
        }
        
        /// <summary>
        /// Unlike the other properties, its getter always returns the stored key with no
        /// state-manager check, while its setter goes through the state manager whenever one is
        /// attached, whatever the flags.
        /// </summary>
        public virtual long ID
        {
            get
            {
                return MARK.OpenAccessEnhancedGetiD(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetiD(this, value);
            }
        }
        
        /// <summary>
        /// This and the remaining properties all follow the same path: the getter may ask the state
        /// manager for a value not yet loaded, and the setter hands the old and new value to the
        /// state manager instead of writing the field.
        /// </summary>
        public virtual string IDENTIFICATION
        {
            get
            {
                return MARK.OpenAccessEnhancedGetiDENTIFICATION(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetiDENTIFICATION(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> DATEMARK
        {
            get
            {
                return MARK.OpenAccessEnhancedGetdATEMARK(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetdATEMARK(this, value);
            }
        }
        
        public virtual long NOSD35
        {
            get
            {
                return MARK.OpenAccessEnhancedGetnOSD35(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetnOSD35(this, value);
            }
        }
        
        public virtual string TIMESTART
        {
            get
            {
                return MARK.OpenAccessEnhancedGettIMESTART(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSettIMESTART(this, value);
            }
        }
        
        public virtual string TIMEEND
        {
            get
            {
                return MARK.OpenAccessEnhancedGettIMEEND(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSettIMEEND(this, value);
            }
        }
        
        public virtual string STATUSPRINT
        {
            get
            {
                return MARK.OpenAccessEnhancedGetsTATUSPRINT(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetsTATUSPRINT(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> CREATEDATE
        {
            get
            {
                return MARK.OpenAccessEnhancedGetcREATEDATE(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetcREATEDATE(this, value);
            }
        }
        
        public virtual string BIRTHYEAR
        {
            get
            {
                return MARK.OpenAccessEnhancedGetbIRTHYEAR(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetbIRTHYEAR(this, value);
            }
        }
        
        public virtual string DISTRICT
        {
            get
            {
                return MARK.OpenAccessEnhancedGetdISTRICT(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetdISTRICT(this, value);
            }
        }
        
        public virtual string SELECTIONYEAR
        {
            get
            {
                return MARK.OpenAccessEnhancedGetsELECTIONYEAR(this);
            }
            set
            {
                MARK.OpenAccessEnhancedSetsELECTIONYEAR(this, value);
            }
        }
        /// <summary>
        /// Each status query below returns false when no state manager is attached, so a plain
        /// detached instance reports itself as not persistent, not transactional, not new, not
        /// dirty and not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return false;
            }
            return sm.isPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return false;
            }
            return sm.isTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return false;
            }
            return sm.isNew(this);
        }
        
        /// <summary>
        /// The member name is passed through unchanged to the state manager, which decides what a
        /// dirty member is; detached, the answer is false for any name, including null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string member)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return false;
            }
            return sm.isDirty(this, member);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return false;
            }
            return sm.isDeleted(this);
        }
        
        /// <summary>
        /// Detached, this does nothing, so marking a field dirty on an instance that was never
        /// attached has no effect that the state manager could later see.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string member)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return;
            }
            sm.makeDirty(this, member);
        }
        
        /// <summary>
        /// Returns null when detached; callers that need the persistence manager must first get the
        /// instance attached, for example through one of the factory methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return null;
            }
            return sm.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// The plain object id and the transactional id both come from the state manager, and both
        /// are null while detached, even though the iD field may already hold a key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return null;
            }
            return sm.getObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return null;
            }
            return sm.getTransactionalObjectId(this);
        }
        
        /// <summary>
        /// Slot 0. The state manager is asked only when flags are positive, a state manager is
        /// present and it says the field is not loaded. In every other case, the private field is
        /// returned as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetbIRTHYEAR(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // The inherited field count is never assigned in the shown code, so it stays 0
                    // and this slot number is 0. It matches case 0 in the replace and provide
                    // switches.
                    int fieldno = (0 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        // The current local value is passed along, and what the state manager
                        // returns is handed straight back without being stored in the field by
                        // this method.
                        return sm.getStringField(instance, fieldno, instance.bIRTHYEAR);
                    }
                }
            }
            return instance.bIRTHYEAR;
        }
        
        /// <summary>
        /// The setter's test is flags != 0, wider than the getter's &gt; 0. So a negative flag
        /// value still routes writes through the state manager, while reads then use the field
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHYEAR(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Old and new values go to the state manager together, and the method returns
                    // without assigning the field itself. Any update of bIRTHYEAR on this path
                    // must come from the state manager, for example through the replace method.
                    sm.setStringField(instance, (0 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.bIRTHYEAR, value);
                    return;
                }
            }
            // Reached when flags are 0 or no state manager is attached, such as on a fresh or
            // deserialized instance. The value is then stored directly with no change tracking.
            instance.bIRTHYEAR = value;
        }
        
        /// <summary>
        /// Slot 1. Same read path as the string fields, but through the object-field call, because
        /// the value is a nullable date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetcREATEDATE(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (1 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        // Unboxing to a nullable date turns a null result into an empty value. A
                        // returned object of any other type would throw InvalidCastException here.
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, fieldno, instance.cREATEDATE)));
                    }
                }
            }
            return instance.cREATEDATE;
        }
        
        /// <summary>
        /// Writes go through setObjectField with the old and new nullable values, boxed, so
        /// clearing the date to null is reported to the state manager like any other change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEDATE(MARK instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setObjectField(instance, (1 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.cREATEDATE, value);
                    return;
                }
            }
            instance.cREATEDATE = value;
        }
        
        /// <summary>
        /// Slot 2, read the same way as the creation date, through an object-field call and a cast
        /// back to a nullable date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATEMARK(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (2 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, fieldno, instance.dATEMARK)));
                    }
                }
            }
            return instance.dATEMARK;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATEMARK(MARK instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setObjectField(instance, (2 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.dATEMARK, value);
                    return;
                }
            }
            instance.dATEMARK = value;
        }
        
        /// <summary>
        /// Slot 3. For example, with flags 1, an attached state manager and the field not loaded,
        /// the call becomes getStringField(instance, 3, current value).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdISTRICT(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (3 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return sm.getStringField(instance, fieldno, instance.dISTRICT);
                    }
                }
            }
            return instance.dISTRICT;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (3 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.dISTRICT, value);
                    return;
                }
            }
            instance.dISTRICT = value;
        }
        
        /// <summary>
        /// Slot 4 is the key, read straight from the field with no flag or state-manager check, so
        /// a stale or unloaded key is never fetched here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(MARK instance)
        {
            return instance.iD;
        }
        
        /// <summary>
        /// No flag test here, unlike the other setters: any attached state manager receives the old
        /// and new key through setLongField, even while flags are 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(MARK instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.setLongField(instance, (4 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.iD, value);
                return;
            }
            // Only a detached instance stores the key directly. The object-id copy below also
            // assigns iD directly and skips this setter entirely.
            instance.iD = value;
        }
        
        /// <summary>
        /// Slot 5, a string field read and written through the same checks as slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (5 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return sm.getStringField(instance, fieldno, instance.iDENTIFICATION);
                    }
                }
            }
            return instance.iDENTIFICATION;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (5 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.iDENTIFICATION, value);
                    return;
                }
            }
            instance.iDENTIFICATION = value;
        }
        
        /// <summary>
        /// Slot 6 is the only non-key long. Its reads use getLongField, and its writes use
        /// setLongField with the old and new values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetnOSD35(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (6 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        // A long cannot be null, so an instance that never had this value loaded
                        // or set returns 0 from the local field when the state manager is not
                        // consulted.
                        return sm.getLongField(instance, fieldno, instance.nOSD35);
                    }
                }
            }
            return instance.nOSD35;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOSD35(MARK instance, long value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setLongField(instance, (6 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.nOSD35, value);
                    return;
                }
            }
            instance.nOSD35 = value;
        }
        
        /// <summary>
        /// Slot 7, kept as a string even though its name suggests a year, so no numeric parsing or
        /// range check happens in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsELECTIONYEAR(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (7 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return sm.getStringField(instance, fieldno, instance.sELECTIONYEAR);
                    }
                }
            }
            return instance.sELECTIONYEAR;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsELECTIONYEAR(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (7 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.sELECTIONYEAR, value);
                    return;
                }
            }
            instance.sELECTIONYEAR = value;
        }
        
        /// <summary>
        /// Slot 8, a string field using the standard string path through the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsTATUSPRINT(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (8 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return sm.getStringField(instance, fieldno, instance.sTATUSPRINT);
                    }
                }
            }
            return instance.sTATUSPRINT;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsTATUSPRINT(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (8 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.sTATUSPRINT, value);
                    return;
                }
            }
            instance.sTATUSPRINT = value;
        }
        
        /// <summary>
        /// Slot 9. Start and end times are both plain strings, so nothing here orders or validates
        /// them against each other.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMEEND(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (9 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return sm.getStringField(instance, fieldno, instance.tIMEEND);
                    }
                }
            }
            return instance.tIMEEND;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMEEND(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (9 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.tIMEEND, value);
                    return;
                }
            }
            instance.tIMEEND = value;
        }
        
        /// <summary>
        /// Slot 10 is the highest slot. With an inherited count of 0, the state manager sees field
        /// number 10, and the switches map 10 minus 0 back to case 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettIMESTART(MARK instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldno = (10 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, fieldno) == false))
                    {
                        return sm.getStringField(instance, fieldno, instance.tIMESTART);
                    }
                }
            }
            return instance.tIMESTART;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettIMESTART(MARK instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, (10 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount), instance.tIMESTART, value);
                    return;
                }
            }
            instance.tIMESTART = value;
        }
        
        /// <summary>
        /// On first attachment, the new state manager is stored directly. Once one is attached, the
        /// current one is asked to approve the swap via replacingStateManager, and whatever it
        /// returns becomes the new state manager, possibly itself.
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
        /// Called by the state manager to push a value into one slot. The field number is reduced
        /// by the inherited count to select the case, and the matching replacing call supplies the
        /// new value. This uses the attached state manager with no null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldno)
        {
            // With no inherited slots the subtraction leaves the number unchanged. For example,
            // fieldno 6 selects case 6 and sets nOSD35 from replacingLongField.
            switch ((fieldno - Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.bIRTHYEAR = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                case 1:
                    // The date slots come back as objects and are cast to nullable dates, so the
                    // state manager must supply a DateTime or null for slots 1 and 2.
                    this.cREATEDATE = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldno)));
                    break;
                case 2:
                    this.dATEMARK = ((System.Nullable<System.DateTime>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldno)));
                    break;
                case 3:
                    this.dISTRICT = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                case 4:
                    this.iD = this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldno);
                    break;
                case 5:
                    this.iDENTIFICATION = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                case 6:
                    this.nOSD35 = this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldno);
                    break;
                case 7:
                    this.sELECTIONYEAR = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                case 8:
                    this.sTATUSPRINT = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                case 9:
                    this.tIMEEND = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                case 10:
                    this.tIMESTART = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldno);
                    break;
                // Any number outside 0 to 10 after subtraction, such as 11 or -1, ends here with a
                // MemberAccessException. No field is changed.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of the replace switch: hands the current local value of one slot to the
        /// state manager through the typed provided call, so the slot numbering here must match it
        /// case for case.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldno)
        {
            // Reads the raw fields, not the properties, so providing a value never triggers a load
            // or a change report back into the state manager.
            switch ((fieldno - Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.bIRTHYEAR);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldno, this.cREATEDATE);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldno, this.dATEMARK);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.dISTRICT);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, fieldno, this.iD);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.iDENTIFICATION);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.providedLongField(this, fieldno, this.nOSD35);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.sELECTIONYEAR);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.sTATUSPRINT);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.tIMEEND);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldno, this.tIMESTART);
                    break;
                // Out-of-range slot numbers throw, so the state manager can only ask for slots 0
                // through 10.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldno)
        {
        }
        
        /// <summary>
        /// Lets an attached state manager prepare before serialization. A detached instance has
        /// nothing to prepare and simply returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                return;
            }
            sm.preSerialize(this);
        }
        
        /// <summary>
        /// Flags are whatever the attached state manager reports. Without one, the existing flags
        /// stay, which is 0 on a new instance, so all accessors fall back to the fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        /// <summary>
        /// Replaces each listed slot in array order. A null array throws on the length check, an
        /// empty one does nothing, and a bad number throws part-way, leaving earlier slots already
        /// replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0 ; (i < fieldNumbers.Length) ; i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides each listed slot in array order, with the same behaviour as the replace loop
        /// for empty, null or out-of-range input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0 ; (i < fieldNumbers.Length) ; i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object paramObject, int[] fieldNumbers)
        {
        }
        
        /// <summary>
        /// Added to every slot number and subtracted again in the switches. It is never assigned in
        /// the shown code, so it stays 0, and MARK's slots are numbered 0 to 10.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Not serialized, so a copy produced by runtime serialization starts detached, with a null
        /// state manager, and reads and writes only its own fields.
        /// </summary>
        [System.NonSerialized()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Also not serialized, so a deserialized copy has flags 0. Getters then test &gt; 0 and
        /// setters != 0 against that value and take the plain-field path.
        /// </summary>
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 11 in the static constructor, matching the eleven backing fields and the eleven
        /// switch cases.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Runs once before first use of MARK and fixes the slot order by filling the reflection
        /// array in alphabetical field order, not declaration order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static MARK()
        {
            OpenAccessEnhancedSlotCount = 11;
            // Array index equals slot number. For example, index 9 is tIMEEND, which is why its
            // accessors use 9 plus the inherited count.
            System.Reflection.FieldInfo[] fieldNames = new System.Reflection.FieldInfo[11];
            // Looks up private instance fields by exact name, so renaming a backing field without
            // updating its string here leaves a null entry in the array.
            fieldNames[0] = typeof(Sysaza.Client.WinApp.MARK).GetField("bIRTHYEAR", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[1] = typeof(Sysaza.Client.WinApp.MARK).GetField("cREATEDATE", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[2] = typeof(Sysaza.Client.WinApp.MARK).GetField("dATEMARK", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[3] = typeof(Sysaza.Client.WinApp.MARK).GetField("dISTRICT", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[4] = typeof(Sysaza.Client.WinApp.MARK).GetField("iD", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[5] = typeof(Sysaza.Client.WinApp.MARK).GetField("iDENTIFICATION", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[6] = typeof(Sysaza.Client.WinApp.MARK).GetField("nOSD35", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[7] = typeof(Sysaza.Client.WinApp.MARK).GetField("sELECTIONYEAR", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[8] = typeof(Sysaza.Client.WinApp.MARK).GetField("sTATUSPRINT", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[9] = typeof(Sysaza.Client.WinApp.MARK).GetField("tIMEEND", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fieldNames[10] = typeof(Sysaza.Client.WinApp.MARK).GetField("tIMESTART", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            // A null base type registers MARK with no persistent parent, consistent with the
            // inherited field count staying 0.
            System.Type baseType = null;
            // Registers the type, its slot-ordered field list, the base type and a freshly
            // constructed prototype instance; building that prototype runs the empty constructor
            // inside this static constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.MARK), fieldNames, baseType, new Sysaza.Client.WinApp.MARK());
        }
        
        /// <summary>
        /// Returns 11 plus the inherited count, so 11 here, the same total that bounds the valid
        /// switch cases.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (11 + Sysaza.Client.WinApp.MARK.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oidT = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier oidSupplier, object oid)
        {
        }
        
        /// <summary>
        /// Casts the id to a long identity, so any other id type throws InvalidCastException. The
        /// key is then written straight into iD, bypassing the key setter and its state-manager
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oidT = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            // The key is cast from whatever getKey returns, so it must be a boxed long for the
            // unboxing to succeed.
            this.iD = ((long)(oidT.getKey()));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer oidConsumer, object oid)
        {
        }
        
        /// <summary>
        /// Builds a long identity from the type and the current key. On a detached, never-keyed
        /// instance, that key is the default 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.MARK), this.iD);
        }
        
        /// <summary>
        /// Passes the string key on unchanged to the long identity constructor, which has to
        /// interpret it; no parsing happens in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.MARK), key);
        }
        
        /// <summary>
        /// Factory used with a known id. The order matters: the state manager is attached first, so
        /// the flag request can reach it, and then the key is copied in directly without involving
        /// the setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            Sysaza.Client.WinApp.MARK result = new Sysaza.Client.WinApp.MARK();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            // Runs after attachment, but because it writes iD directly, the state manager is not
            // told about this assignment.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }
        
        /// <summary>
        /// Same as the factory above, minus the key copy, so the new instance's iD stays 0 until a
        /// key is supplied by other means.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            Sysaza.Client.WinApp.MARK result = new Sysaza.Client.WinApp.MARK();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
