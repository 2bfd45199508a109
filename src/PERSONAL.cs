/*
 * Holds a record of fourteen persisted values (a long key, nullable long values and strings) whose
 * reads and writes can be intercepted by a Telerik OpenAccess state manager. Each public property
 * passes through a static get/set accessor. When the instance has a state manager and a suitable
 * flag value, the accessor asks the manager for unloaded values or hands it writes; otherwise it
 * reads or assigns the private backing field directly. The manager drives the object the other way
 * through ReplaceField and ProvideField, which move values between fields and manager by slot
 * number. Slot numbers follow the field-name order of the array registered in the static
 * constructor, and every accessor constant, every switch case and that array must agree on them.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    
    /// <summary>
    ///  PERSONAL
    /// </summary>
	
	
	
    public class PERSONAL : PersistenceCapable
    {
        
        #region System.Object replacements
        #endregion

        #region Members

        /// <summary>
        /// Key value, held in slot 3. OpenAccessEnhancedGetiDX reads it without consulting the
        /// state manager. OpenAccessEnhancedNewObjectIdInstance wraps it into a LongIdentity, and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId restores it from one.
        /// </summary>
        private long iDX;
        /// <summary>
        /// Nullable long values such as this one travel to and from the state manager as boxed
        /// objects through getObjectField, setObjectField and replacingObjectField. They are then
        /// cast back to long?, so a null stays null and a boxed long becomes a value.
        /// </summary>
        private System.Nullable<long> rANKID;
        
        /// <summary>
        /// String values such as this one use the string-specific manager calls (getStringField,
        /// setStringField, replacingStringField, providedStringField) rather than the object ones.
        /// </summary>
        private string nAME;
        
        private string lASTNAME;
        
        private string iDNUMBER;
        
        private string cARDNO;
        
        private System.Nullable<long> pOSITIONID;
        
        private string cREATEUSER;
        
        private System.Nullable<long> pOSITIONREP;
        
        private System.Nullable<long> pOSITIONAT;
        
        private System.Nullable<long> pOSITIONREPAT;
        
        private System.Nullable<long> pOSITIONAT2;
        
        private System.Nullable<long> pOSITIONREPAT2;
        
        private string uSERPERMISSIONID;

        /// <summary>
        /// Offset added to every local slot number to give the manager-wide field index. Nothing in
        /// this class assigns it, so it holds its default 0; for example, nAME's index is 5 + 0 =
        /// 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Attached state manager, which is null while the object is unmanaged. In that case the
        /// accessors fall back to the plain fields and the query methods return false, null or
        /// nothing. Marked NonSerialized so it is not written out with the record's values.
        /// </summary>
        [System.NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Flag value copied from the manager by OpenAccessEnhancedReplaceFlags. Getters consult
        /// the manager only when it is greater than 0. Setters other than the key setter do so when
        /// it is anything but 0, so a negative value sends writes to the manager while reads use
        /// the fields. It starts at 0, so a fresh object touches only its fields.
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of slots this class declares, set to 14 in the static constructor. It must match
        /// the length of the registered field array and the case range 0 to 13 in ReplaceField and
        /// ProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        #endregion
        #region Constructors
        #endregion
        #region Properties

		
        /// <summary>
        /// Each property goes through its static accessor instead of the backing field. This lets
        /// an attached manager supply the value on a read of an unloaded slot, or take over a
        /// write.
        /// </summary>
        public	virtual long IDX
        {
             get {
                return OpenAccessEnhancedGetiDX(this); }
             set {
                OpenAccessEnhancedSetiDX(this, value); }
         }
		
        public	virtual System.Nullable<long> RANK_ID
        {
             get {
                return OpenAccessEnhancedGetrANKID(this); }
             set {
                OpenAccessEnhancedSetrANKID(this, value); }
         }
		
        public	virtual string NAME
        {
             get {
                return OpenAccessEnhancedGetnAME(this); }
             set {
                OpenAccessEnhancedSetnAME(this, value); }
         }
		
        public	virtual string LASTNAME
        {
             get {
                return OpenAccessEnhancedGetlASTNAME(this); }
             set {
                OpenAccessEnhancedSetlASTNAME(this, value); }
         }
		
        public	virtual string IDNUMBER
        {
             get {
                return OpenAccessEnhancedGetiDNUMBER(this); }
             set {
                OpenAccessEnhancedSetiDNUMBER(this, value); }
         }
		
        public	virtual string CARDNO
        {
             get {
                return OpenAccessEnhancedGetcARDNO(this); }
             set {
                OpenAccessEnhancedSetcARDNO(this, value); }
         }
		
        public	virtual System.Nullable<long> POSITION_ID
        {
             get {
                return OpenAccessEnhancedGetpOSITIONID(this); }
             set {
                OpenAccessEnhancedSetpOSITIONID(this, value); }
         }
		
        public	virtual string CREATEUSER
        {
             get {
                return OpenAccessEnhancedGetcREATEUSER(this); }
             set {
                OpenAccessEnhancedSetcREATEUSER(this, value); }
         }
		
        public	virtual System.Nullable<long> POSITION_REP
        {
             get {
                return OpenAccessEnhancedGetpOSITIONREP(this); }
             set {
                OpenAccessEnhancedSetpOSITIONREP(this, value); }
         }
		
        public	virtual System.Nullable<long> POSITION_AT
        {
             get {
                return OpenAccessEnhancedGetpOSITIONAT(this); }
             set {
                OpenAccessEnhancedSetpOSITIONAT(this, value); }
         }
		
        public	virtual System.Nullable<long> POSITION_REP_AT
        {
             get {
                return OpenAccessEnhancedGetpOSITIONREPAT(this); }
             set {
                OpenAccessEnhancedSetpOSITIONREPAT(this, value); }
         }
		
        public	virtual System.Nullable<long> POSITION_AT2
        {
             get {
                return OpenAccessEnhancedGetpOSITIONAT2(this); }
             set {
                OpenAccessEnhancedSetpOSITIONAT2(this, value); }
         }
		
        public	virtual System.Nullable<long> POSITION_REP_AT2
        {
             get {
                return OpenAccessEnhancedGetpOSITIONREPAT2(this); }
             set {
                OpenAccessEnhancedSetpOSITIONREPAT2(this, value); }
         }
		
        public	virtual string USERPERMISSION_ID
        {
             get {
                return OpenAccessEnhancedGetuSERPERMISSIONID(this); }
             set {
                OpenAccessEnhancedSetuSERPERMISSIONID(this, value); }
         }

        #endregion


        /// <summary>
        /// Returns whether the state manager reports this object as persistent; false when no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Without a manager the object counts as not persistent. The same early-out gives
            // false, a no-op or null in the other query methods below.
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.isPersistent(this);
        }

        /// <summary>
        /// This method is used to determine if the PersistenceCapable is in a transaction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.isTransactional(this);
        }
        /// <summary>
        /// This method is used to determine if the PersistenceCapable is new.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.isNew(this);
        }
        /// <summary>
        /// This method is used to determine if the given field of the PersistenceCapable is dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }
        /// <summary>
        /// This method is used to determine if the PersistenceCapable is deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null) return false;
            return this.OpenAccessEnhancedStateManager.isDeleted(this);
        }
        /// <summary>
        /// This method is used to mark the given field of the PersistenceCapable as dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null) return;
            this.OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }


        /// <summary>
        /// Returns the persistence manager that the state manager reports for this object, or null
        /// when no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns the object id held by the state manager, or null for an unmanaged object.
        /// OpenAccessEnhancedNewObjectIdInstance instead builds an id from iDX.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.getObjectId(this);
        }

        /// <summary>
        /// Same pattern as OpenAccessEnhancedGetObjectId, but asks the manager for the
        /// transactional id; returns null when unmanaged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null) return null;
            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// Static getter for slot 0, and the shape shared by all string and nullable getters below.
        /// The value comes from the manager only when flags are positive, a manager is attached and
        /// isLoaded reports the slot as unloaded; the manager also receives the current field
        /// value. In every other case the backing field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcARDNO(PERSONAL _x) {
            // The test is greater than 0, not merely nonzero, so a negative flag value skips the
            // manager on reads.
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    // Local slot 0 plus the inherited offset; with the offset at 0 this is index
                    // 0. That is cARDNO's position in the static constructor's field array and in
                    // both switches.
                    int slot = 0 + inheritedsize;;
                    // An unloaded slot is fetched through the manager; a loaded one falls through
                    // to the field below.
                    if (!sm.isLoaded(_x, slot)) return sm.getStringField(_x, slot, _x.cARDNO);
                }
            }
            // Reached when flags are 0 or negative, when no manager is attached, or when the slot
            // is already loaded.
            return _x.cARDNO;
        }
        
        /// <summary>
        /// Static setter for slot 0, and the shape shared by the string and nullable setters below.
        /// With nonzero flags and a manager, the manager receives both the old field value and the
        /// new one, and the method returns without assigning the field. Otherwise the field is
        /// assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcARDNO(PERSONAL _x, string value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 0 + inheritedsize;;
                    // The field is not assigned on this path. Any change to cARDNO is left to the
                    // manager, for example through OpenAccessEnhancedReplaceField.
                    sm.setStringField(_x, slot, _x.cARDNO, value);
                    return;
                }
            }
            // Unmanaged or zero-flag path: a plain assignment with nothing passed to any manager.
            _x.cARDNO = value;
            return;
        }

        /// <summary>
        /// Slot 1 (cREATEUSER). Identical to the cARDNO accessors apart from the slot number and
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcREATEUSER(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 1 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return sm.getStringField(_x, slot, _x.cREATEUSER);
                }
            }
            return _x.cREATEUSER;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEUSER(PERSONAL _x, string value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 1 + inheritedsize;;
                    sm.setStringField(_x, slot, _x.cREATEUSER, value);
                    return;
                }
            }
            _x.cREATEUSER = value;
            return;
        }

        /// <summary>
        /// Slot 2 (iDNUMBER). The number must keep matching case 2 in ReplaceField and ProvideField
        /// and index 2 in the static field array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDNUMBER(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 2 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return sm.getStringField(_x, slot, _x.iDNUMBER);
                }
            }
            return _x.iDNUMBER;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDNUMBER(PERSONAL _x, string value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 2 + inheritedsize;;
                    sm.setStringField(_x, slot, _x.iDNUMBER, value);
                    return;
                }
            }
            _x.iDNUMBER = value;
            return;
        }

        /// <summary>
        /// The key getter skips both the flag check and the load check, so IDX returns the
        /// in-memory iDX without asking any manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiDX(PERSONAL _x) {
            return _x.iDX;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDX(PERSONAL _x, long value) {
            // Unlike the other setters, this one ignores the flags: any attached manager receives
            // every key write.
            StateManager sm = _x.OpenAccessEnhancedStateManager;
            if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                int slot = 3 + inheritedsize;
                // The key is slot 3 and uses the long-specific call. With a manager attached, iDX
                // itself is not assigned here.
                sm.setLongField(_x, slot, _x.iDX, value);
                return;
            }
            _x.iDX = value;
            return;
        }

        /// <summary>
        /// Slot 4 (lASTNAME), with the same shape as the cARDNO accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlASTNAME(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 4 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return sm.getStringField(_x, slot, _x.lASTNAME);
                }
            }
            return _x.lASTNAME;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlASTNAME(PERSONAL _x, string value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 4 + inheritedsize;;
                    sm.setStringField(_x, slot, _x.lASTNAME, value);
                    return;
                }
            }
            _x.lASTNAME = value;
            return;
        }

        /// <summary>
        /// Slot 5 (nAME). Worked through with offset 0: a read on a managed, positive-flag object
        /// with slot 5 unloaded goes to getStringField(_x, 5, nAME).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetnAME(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 5 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return sm.getStringField(_x, slot, _x.nAME);
                }
            }
            return _x.nAME;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnAME(PERSONAL _x, string value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 5 + inheritedsize;;
                    sm.setStringField(_x, slot, _x.nAME, value);
                    return;
                }
            }
            _x.nAME = value;
            return;
        }

        /// <summary>
        /// Slot 6 (pOSITIONAT). Nullable getters differ from the string ones only in calling
        /// getObjectField and casting the returned object back to long?. A returned object of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpOSITIONAT(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 6 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.pOSITIONAT);
                }
            }
            return _x.pOSITIONAT;
        }
        
        /// <summary>
        /// The old and new values are passed boxed, so a null long? arrives at the manager as a
        /// null object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONAT(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 6 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.pOSITIONAT, value);
                    return;
                }
            }
            _x.pOSITIONAT = value;
            return;
        }

        /// <summary>
        /// Slot 7 (pOSITIONAT2), with the same shape as the pOSITIONAT accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpOSITIONAT2(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 7 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.pOSITIONAT2);
                }
            }
            return _x.pOSITIONAT2;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONAT2(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 7 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.pOSITIONAT2, value);
                    return;
                }
            }
            _x.pOSITIONAT2 = value;
            return;
        }

        /// <summary>
        /// Slot 8 (pOSITIONID). Names ending in AT2 sort before ID, which is why this slot follows
        /// pOSITIONAT2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpOSITIONID(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 8 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.pOSITIONID);
                }
            }
            return _x.pOSITIONID;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONID(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 8 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.pOSITIONID, value);
                    return;
                }
            }
            _x.pOSITIONID = value;
            return;
        }

        /// <summary>
        /// Slot 9 (pOSITIONREP).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpOSITIONREP(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 9 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.pOSITIONREP);
                }
            }
            return _x.pOSITIONREP;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONREP(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 9 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.pOSITIONREP, value);
                    return;
                }
            }
            _x.pOSITIONREP = value;
            return;
        }

        /// <summary>
        /// Slot 10 (pOSITIONREPAT).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpOSITIONREPAT(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 10 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.pOSITIONREPAT);
                }
            }
            return _x.pOSITIONREPAT;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONREPAT(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 10 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.pOSITIONREPAT, value);
                    return;
                }
            }
            _x.pOSITIONREPAT = value;
            return;
        }

        /// <summary>
        /// Slot 11 (pOSITIONREPAT2).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetpOSITIONREPAT2(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 11 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.pOSITIONREPAT2);
                }
            }
            return _x.pOSITIONREPAT2;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpOSITIONREPAT2(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 11 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.pOSITIONREPAT2, value);
                    return;
                }
            }
            _x.pOSITIONREPAT2 = value;
            return;
        }

        /// <summary>
        /// Slot 12 (rANKID), even though its field is declared second. Slot order comes from the
        /// registered array, not from declaration order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGetrANKID(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 12 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return (System.Nullable<long>)sm.getObjectField(_x, slot, _x.rANKID);
                }
            }
            return _x.rANKID;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrANKID(PERSONAL _x, System.Nullable<long> value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 12 + inheritedsize;;
                    sm.setObjectField(_x, slot, _x.rANKID, value);
                    return;
                }
            }
            _x.rANKID = value;
            return;
        }

        /// <summary>
        /// Slot 13 (uSERPERMISSIONID), the highest local slot for a class with 14 slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetuSERPERMISSIONID(PERSONAL _x) {
            if (_x.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 13 + inheritedsize;;
                    if (!sm.isLoaded(_x, slot)) return sm.getStringField(_x, slot, _x.uSERPERMISSIONID);
                }
            }
            return _x.uSERPERMISSIONID;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuSERPERMISSIONID(PERSONAL _x, string value) {
            if (_x.OpenAccessEnhancedFlags != 0) {
                StateManager sm = _x.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int inheritedsize = OpenAccessEnhancedInheritedFieldCount;
                    int slot = 13 + inheritedsize;;
                    sm.setStringField(_x, slot, _x.uSERPERMISSIONID, value);
                    return;
                }
            }
            _x.uSERPERMISSIONID = value;
            return;
        }

        /// <summary>
        /// Attaches a state manager. When one is already attached, the current manager decides
        /// through replacingStateManager, and its return value becomes the new manager. Only an
        /// unmanaged object takes sm directly, and passing null to an unmanaged object leaves it
        /// unmanaged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm) {
            if (this.OpenAccessEnhancedStateManager != null) {
                this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
                return;
            }
            this.OpenAccessEnhancedStateManager = sm;
        }

        /// <summary>
        /// Pulls one value from the manager into its backing field. The manager-wide index minus
        /// the inherited offset selects the case, and the matching replacing*Field call supplies
        /// the value. The assignment goes straight to the field, bypassing the setters, so no set
        /// call goes back to the manager. Example: index 5 with offset 0 selects case 5 and sets
        /// nAME.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
                case 0: cARDNO = OpenAccessEnhancedStateManager.replacingStringField(this, index); return;
                case 1: cREATEUSER = OpenAccessEnhancedStateManager.replacingStringField(this, index); return;
                case 2: iDNUMBER = OpenAccessEnhancedStateManager.replacingStringField(this, index); return;
                case 3: iDX = OpenAccessEnhancedStateManager.replacingLongField(this, index); return;
                case 4: lASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index); return;
                case 5: nAME = OpenAccessEnhancedStateManager.replacingStringField(this, index); return;
                case 6: pOSITIONAT = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 7: pOSITIONAT2 = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 8: pOSITIONID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 9: pOSITIONREP = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 10: pOSITIONREPAT = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 11: pOSITIONREPAT2 = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 12: rANKID = (System.Nullable<long>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                case 13: uSERPERMISSIONID = OpenAccessEnhancedStateManager.replacingStringField(this, index); return;
            }
            // Any index whose local number lies outside 0 to 13 falls out of the switch and ends
            // here; every valid case returns first. The method needs an attached manager, since a
            // valid case dereferences it.
            throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); 
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current value of the selected field
        /// to the manager through the matching provided*Field call. It uses the same index
        /// arithmetic and slot layout, and it also requires an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
                case 0: OpenAccessEnhancedStateManager.providedStringField(this, index, cARDNO); break;
                case 1: OpenAccessEnhancedStateManager.providedStringField(this, index, cREATEUSER); break;
                case 2: OpenAccessEnhancedStateManager.providedStringField(this, index, iDNUMBER); break;
                case 3: OpenAccessEnhancedStateManager.providedLongField(this, index, iDX); break;
                case 4: OpenAccessEnhancedStateManager.providedStringField(this, index, lASTNAME); break;
                case 5: OpenAccessEnhancedStateManager.providedStringField(this, index, nAME); break;
                case 6: OpenAccessEnhancedStateManager.providedObjectField(this, index, pOSITIONAT); break;
                case 7: OpenAccessEnhancedStateManager.providedObjectField(this, index, pOSITIONAT2); break;
                case 8: OpenAccessEnhancedStateManager.providedObjectField(this, index, pOSITIONID); break;
                case 9: OpenAccessEnhancedStateManager.providedObjectField(this, index, pOSITIONREP); break;
                case 10: OpenAccessEnhancedStateManager.providedObjectField(this, index, pOSITIONREPAT); break;
                case 11: OpenAccessEnhancedStateManager.providedObjectField(this, index, pOSITIONREPAT2); break;
                case 12: OpenAccessEnhancedStateManager.providedObjectField(this, index, rANKID); break;
                case 13: OpenAccessEnhancedStateManager.providedStringField(this, index, uSERPERMISSIONID); break;
                // Unknown slots throw here, under the same rule as in
                // OpenAccessEnhancedReplaceField.
                default: throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) {
        }


        /// <summary>
        /// Lets the attached manager run its preSerialize step on this object; does nothing when
        /// the object is unmanaged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.preSerialize(this);
        }


        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the manager's replacingFlags. With no manager the
        /// flags keep their value, which is 0 on a new object. The result decides whether the
        /// getters and setters consult the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        // Replace all supplied fields
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:Identifiers should be spelled correctly", MessageId="fieldIndices")]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices) {
            // Indexes are replaced in array order. If one is invalid, the exception stops the loop
            // and the fields already replaced keep their new values. A null array throws
            // NullReferenceException; an empty one does nothing.
            for (int i = 0; i < fieldIndices.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldIndices[i]);
            }
        }

        // Provide all supplied fields
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices) {
            // Same order and failure rule as OpenAccessEnhancedReplaceFields, but the values flow
            // from the fields to the manager.
            for (int i = 0; i < fieldIndices.Length; i++) {
                OpenAccessEnhancedProvideField(fieldIndices[i]);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object other, int[] fieldIndices) {
        }


        /// <summary>
        /// Runs once for the type. It records the slot count, looks up the fourteen private
        /// instance fields by name, and registers them with PersistentClassesRegistry together with
        /// a prototype instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static PERSONAL() {
            OpenAccessEnhancedSlotCount = 14;
            // An entry's position in this array is its slot number: cARDNO is 0, iDX is 3 and
            // uSERPERMISSIONID is 13. Renaming a field makes GetField return null for the old
            // name. Reordering entries without changing the accessor constants and switch cases
            // would make slots point at the wrong fields.
            System.Reflection.FieldInfo[] _fields = new System.Reflection.FieldInfo[14] {
                typeof(PERSONAL).GetField("cARDNO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("cREATEUSER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("iDNUMBER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("iDX", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("lASTNAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("nAME", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("pOSITIONAT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("pOSITIONAT2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("pOSITIONID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("pOSITIONREP", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("pOSITIONREPAT", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("pOSITIONREPAT2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("rANKID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                typeof(PERSONAL).GetField("uSERPERMISSIONID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)};
			// A null base type registers PERSONAL with no persistent base class.
			System.Type _base = null;
            // The PERSONAL passed as prototype is built with no manager and with flags at 0, so
            // constructing it touches only plain fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PERSONAL), _fields, _base, new PERSONAL());		     
        }

        /// <summary>
        /// Total managed field count for the type: own slots plus the inherited offset, here 14 + 0
        /// = 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
            Telerik.OpenAccess.RT.OID.LongIdentity internalOid = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
        throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier oidFS, object oid) {
        }

        /// <summary>
        /// Restores the key from a LongIdentity by writing iDX directly, bypassing the setter so
        /// the manager is not told of the write. An id of another type makes the cast throw
        /// InvalidCastException, and a null id fails at getKey with NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
            Telerik.OpenAccess.RT.OID.LongIdentity localOid = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
            this.iDX = localOid.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer oidFC, object oid) {
        }

        /// <summary>
        /// Builds a LongIdentity for this type from iDX as read straight from the field. Example:
        /// with iDX 42 the id carries type PERSONAL and key 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(PERSONAL), this.iDX);
        }

        /// <summary>
        /// Builds a LongIdentity for this type from a string form; parsing the string is left to
        /// LongIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string str) {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(PERSONAL), str);
        }

        /// <summary>
        /// Creates a managed instance for an existing id. The object receives the manager, then its
        /// flags, then its key.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid) {
            PERSONAL _x = new PERSONAL();
            // The manager must be attached first, because OpenAccessEnhancedReplaceFlags returns
            // without reading flags when no manager is present.
            _x.OpenAccessEnhancedReplaceStateManager(sm);
            _x.OpenAccessEnhancedReplaceFlags();
            // The key is copied last and straight into iDX, so building the object makes no
            // setLongField call to the manager.
            _x.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return _x;
        }

        /// <summary>
        /// Same steps as the overload above but without an id, so iDX keeps its default of 0 until
        /// it is set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm) {
            PERSONAL _x = new PERSONAL();
            _x.OpenAccessEnhancedReplaceStateManager(sm);
            _x.OpenAccessEnhancedReplaceFlags();
            return _x;
        }
    }
}
