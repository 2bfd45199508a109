#pragma warning disable 1591

namespace Sysaza.Client.WinApp {
    using System;
    
    
    public partial class REGISTRATION
    {
        /// <summary>
        /// Writes uSEDCENSUS, which sits at offset 113 past OpenAccessEnhancedInheritedFieldCount.
        /// EditorBrowsable Never hides this public static helper from IntelliSense listings, though
        /// it stays callable like any public member.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetuSEDCENSUS(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            // A zero flag word means the manager is bypassed and the value goes straight into the
            // field. Unlike the getters, which require a positive value, any nonzero flag word,
            // negative ones included, enters this branch.
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                // The manager is read once into a local, so the null check and the call below use
                // the same reference even if the property is reassigned in between.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Both the current field value and the new value go to the manager, which lets
                    // it compare them and track the change. This path returns without assigning
                    // instance.uSEDCENSUS, so any change to the field here is left to the manager,
                    // for example through case 113 of OpenAccessEnhancedReplaceField.
                    sm.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 113, instance.uSEDCENSUS, value);
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached. It is a plain assignment
            // with no change tracking.
            instance.uSEDCENSUS = value;
        }
        
        /// <summary>
        /// Reads wRITTENDATE at offset 114. The same slot number appears in the setter below and in
        /// case 114 of OpenAccessEnhancedReplaceField, and all three must stay equal.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetwRITTENDATE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            // The test is greater than zero, not nonzero. With a negative flag word this getter
            // reads the backing field directly, while the matching setter would still route the
            // write through the manager.
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // The manager is called only for a field it reports as not loaded. A loaded
                    // field falls through to the direct return below, so ordinary reads of loaded
                    // data make no manager call beyond isLoaded.
                    if ((sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 114)) == false))
                    {
                        // getObjectField works in terms of object, so its result is cast back to
                        // DateTime?. A boxed DateTime unboxes into the nullable, and a null result
                        // becomes an empty DateTime? rather than an exception. The current field
                        // value is passed along with the slot.
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 114), instance.wRITTENDATE)));
                    }
                }
            }
            // Covers every other case: flags zero or negative, no manager attached, or the field
            // already loaded.
            return instance.wRITTENDATE;
        }
        
        /// <summary>
        /// Writes wRITTENDATE at offset 114 and makes the same choice as the uSEDCENSUS setter. It
        /// uses setObjectField because a DateTime? travels as a boxed object, while the string
        /// fields use the typed setStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwRITTENDATE(Sysaza.Client.WinApp.REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // The old value is boxed together with the new one. A null value is passed
                    // through as null, so the manager can tell that a date is being cleared.
                    sm.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 114), instance.wRITTENDATE, value);
                    return;
                }
            }
            // Direct assignment. Null is accepted here because the field is nullable.
            instance.wRITTENDATE = value;
        }
        
        /// <summary>
        /// Reads wRITTENLOCATION at offset 115. The steps are the same as the wRITTENDATE getter,
        /// except that getStringField returns a string, so no cast is needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetwRITTENLOCATION(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // The absolute slot is recomputed for each call. For example, with an
                    // inherited count of 5 this checks slot 120, and
                    // OpenAccessEnhancedReplaceField maps 120 back to case 115, wRITTENLOCATION.
                    if ((sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 115)) == false))
                    {
                        return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 115), instance.wRITTENLOCATION);
                    }
                }
            }
            return instance.wRITTENLOCATION;
        }
        
        /// <summary>
        /// Writes wRITTENLOCATION at offset 115 through setStringField when a manager controls the
        /// instance. Otherwise it assigns the field directly, and null or empty strings are stored
        /// as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwRITTENLOCATION(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 115, instance.wRITTENLOCATION, value);
                    return;
                }
            }
            instance.wRITTENLOCATION = value;
        }
        
        /// <summary>
        /// Reads zODIAC at offset 116, the highest slot this class defines and the last case in the
        /// switch below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetzODIAC(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // A loaded zODIAC is returned from the field. Only an unloaded one goes
                    // through getStringField, which also receives the current value.
                    if ((sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 116)) == false))
                    {
                        return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 116), instance.zODIAC);
                    }
                }
            }
            return instance.zODIAC;
        }
        
        /// <summary>
        /// Writes zODIAC at offset 116. The manager path returns early without assigning the field;
        /// the unmanaged path assigns it directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetzODIAC(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 116, instance.zODIAC, value);
                    return;
                }
            }
            instance.zODIAC = value;
        }
        
        /// <summary>
        /// Attaches a new state manager to this instance. The accessors above read
        /// OpenAccessEnhancedStateManager on every call, so a replacement affects all later reads
        /// and writes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // When a manager is already attached, the current one decides what replaces it.
            // replacingStateManager receives this instance and the proposed sm, and its return
            // value is what gets stored, so the attached manager may differ from sm.
            if ((OpenAccessEnhancedStateManager != null))
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                // With no manager yet, sm is attached as given. If sm is null the instance stays
                // unmanaged, and the accessors then fall back to the backing fields.
                OpenAccessEnhancedStateManager = sm;
            }
        }
        
        /// <summary>
        /// Takes a fresh value for one field from the attached manager and writes it straight into
        /// the backing field. It does not go through the setters above, so the manager's set calls
        /// are not triggered. index is absolute, and a manager must be attached, because every case
        /// dereferences OpenAccessEnhancedStateManager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count turns the absolute index into this class's own slot.
            // With an inherited count of 5, index 119 gives case 114 and sets wRITTENDATE, while
            // index 4 gives -1, matches no case and reaches the throw at the end.
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Nullable DateTime slots use replacingObjectField plus a cast. A null from
                    // the manager clears the field, and a boxed DateTime is unboxed into it.
                    this.bIRTHCERTDATETIME = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 1:
                    // String slots use the typed replacingStringField, and the result is stored as
                    // returned, null included.
                    this.bIRTHCERTLOCATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 2:
                    this.bIRTHCERTNO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 3:
                    this.bIRTHDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 4:
                    this.cASENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 5:
                    this.cENSUSCITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 6:
                    this.cENSUSDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 7:
                    this.cENSUSHOMENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 8:
                    this.cENSUSMOO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 9:
                    this.cENSUSPOSTALCODE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 10:
                    this.cENSUSROAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 11:
                    this.cENSUSSOI = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 12:
                    this.cENSUSSUBDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 13:
                    this.cENSUSTROK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 14:
                    this.cITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 15:
                    // cREATEDATE is a non-nullable DateTime, so a null cannot be stored in it.
                    // This case returns early and keeps the value the field already had, whereas
                    // the nullable date cases overwrite with null.
                    object tempvalue = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    if ((tempvalue == null))
                    {
                        return;
                    }
                    // Unboxes the non-null value. An object that is not a boxed DateTime throws
                    // InvalidCastException here, and the field keeps its old value.
                    this.cREATEDATE = ((System.DateTime)(tempvalue));
                    return;
                case 16:
                    this.dISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 17:
                    this.fATHERCITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 18:
                    this.fATHERDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 19:
                    this.fATHERFIRSTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 20:
                    this.fATHERHOMENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 21:
                    this.fATHERLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 22:
                    this.fATHERMOO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 23:
                    this.fATHERNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 24:
                    this.fATHERNATIONALITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 25:
                    this.fATHERPOSTALCODE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 26:
                    this.fATHERROAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 27:
                    this.fATHERSALUTE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 28:
                    this.fATHERSOI = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 29:
                    this.fATHERSUBDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 30:
                    this.fATHERTROK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 31:
                    this.fIRSTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 32:
                    this.hOMENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 33:
                    this.iD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 34:
                    this.iDCARDISSUEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 35:
                    // Same nullable-date handling as case 0: a null from the manager empties
                    // iDCARDISSUEDATE instead of being skipped the way case 15 skips it.
                    this.iDCARDISSUEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 36:
                    this.iDCARDNO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 37:
                    this.iDENTIFICATIONNUMBER = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 38:
                    this.iNPUTBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 39:
                    this.iNPUTEND = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 40:
                    this.iNPUTSTART = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 41:
                    // iSACTIVE is read through the typed replacingCharField, so it always receives
                    // a char and has no null case.
                    this.iSACTIVE = OpenAccessEnhancedStateManager.replacingCharField(this, index);
                    return;
                case 42:
                    // iSSECTION133 is a nullable char, so it goes through replacingObjectField and
                    // a cast. A null result empties the field, and a boxed char unboxes into it.
                    this.iSSECTION133 = ((System.Nullable<char>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 43:
                    this.lASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 44:
                    this.mOO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 45:
                    this.mOTHERCITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 46:
                    this.mOTHERDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 47:
                    this.mOTHERFIRSTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 48:
                    this.mOTHERHOMENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 49:
                    this.mOTHERLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 50:
                    this.mOTHERMOO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 51:
                    this.mOTHERNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 52:
                    this.mOTHERNATIONALITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 53:
                    this.mOTHERPOSTALCODE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 54:
                    this.mOTHERROAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 55:
                    this.mOTHERSALUTE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 56:
                    this.mOTHERSOI = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 57:
                    this.mOTHERSUBDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 58:
                    this.mOTHERTROK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 59:
                    this.pK14 = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 60:
                    this.pOSTALCODE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 61:
                    this.rELIGIOUS = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 62:
                    this.rEPBIRTHDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 63:
                    this.rEPCENCUSBIRTHCERTNO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 64:
                    this.rEPCENCUSIDCARDNO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 65:
                    this.rEPCENSUSBIRTHCERTDATETIME = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 66:
                    this.rEPCENSUSBIRTHCERTLOCATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 67:
                    this.rEPCENSUSCITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 68:
                    this.rEPCENSUSDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 69:
                    this.rEPCENSUSHOMENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 70:
                    this.rEPCENSUSIDCARDISSUEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 71:
                    this.rEPCENSUSIDCARDISSUEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 72:
                    this.rEPCENSUSMOO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 73:
                    this.rEPCENSUSPOSTALCODE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 74:
                    this.rEPCENSUSROAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 75:
                    this.rEPCENSUSSOI = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 76:
                    this.rEPCENSUSSUBDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 77:
                    this.rEPCENSUSTROK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 78:
                    this.rEPCITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 79:
                    this.rEPDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 80:
                    this.rEPFATHERLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 81:
                    this.rEPFATHERNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 82:
                    this.rEPFATHERSALUTE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 83:
                    this.rEPFIRSTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 84:
                    this.rEPHOMENO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 85:
                    this.rEPIDCARDISSUEBY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 86:
                    this.rEPIDCARDISSUEDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 87:
                    this.rEPIDCARDNO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 88:
                    this.rEPLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 89:
                    this.rEPMOO = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 90:
                    this.rEPMOTHERLASTNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 91:
                    this.rEPMOTHERNAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 92:
                    this.rEPMOTHERSALUTE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 93:
                    this.rEPNATIONALITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 94:
                    this.rEPORTTODATETIME = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 95:
                    this.rEPPAKKHAM = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 96:
                    this.rEPPOSTALCODE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 97:
                    this.rEPPRENAME = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 98:
                    this.rEPRELATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 99:
                    this.rEPROAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 100:
                    this.rEPSALUTE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 101:
                    this.rEPSOI = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 102:
                    this.rEPSUBDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 103:
                    this.rEPTROK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 104:
                    this.rOAD = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 105:
                    this.sALUTATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 106:
                    this.sECTION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 107:
                    this.sELFNATIONALITY = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 108:
                    this.sHERIFFDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 109:
                    this.sOI = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 110:
                    this.sTATUS = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 111:
                    this.sUBDISTRICT = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 112:
                    this.tROK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 113:
                    // Slots 113 to 116 are the same offsets the static accessors above use. If
                    // fields are reordered or inserted, those accessor offsets and these case
                    // numbers must move together, or reads and writes will land on the wrong
                    // field.
                    this.uSEDCENSUS = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 114:
                    this.wRITTENDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 115:
                    this.wRITTENLOCATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 116:
                    this.zODIAC = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    // zODIAC at case 116 is the last valid own slot. An index one higher,
                    // inherited count plus 117, falls through to the throw.
                    return;
            }
            // Every index that matches no case ends here with MemberAccessException, including
            // negative own slots from indexes below the inherited count. No field is changed
            // before the throw.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }
}

#pragma warning restore 1591
