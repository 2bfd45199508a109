/*
 * Reads and writes a registration record's fields through the OpenAccess state manager when the
 * object is managed, and directly on its backing field when it is not. Each static getter and
 * setter pair finds its field by a slot number: OpenAccessEnhancedInheritedFieldCount plus the
 * field's position in the name table built by the static constructor, so every offset here depends
 * on that table's order. The static constructor runs once, resolves the 117 names to private
 * instance fields by reflection and registers the type with PersistentClassesRegistry. The key
 * members turn the string field iD into a StringIdentity and back, and the NewInstance pair builds
 * a new attached object in a fixed order: state manager, then flags, then key.
 */
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// The accessors of the slots that the other pieces leave out (fATHER* to iDCARDNO, rEPCENSUSSOI
    /// to rEPNATIONALITY), the key (ID, a string identity) and the registration of the managed fields.
    /// </summary>
    public partial class REGISTRATION
    {
        /// <summary>
        /// Reads fATHERCITY, which is entry 17 of the static constructor's name table, so its
        /// absolute slot is OpenAccessEnhancedInheritedFieldCount + 17; with an inherited count of
        /// 0 that is slot 17. The state manager is consulted only when the flags are positive, a
        /// manager is attached and the slot is not loaded yet. In every other case, including a
        /// detached object with a null manager, the field's current value is returned as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERCITY(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            // The manager is read once into a local, so the null test and the calls that follow
            // all use the same reference.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // All three tests must pass. The && chain stops at the first false test, so isLoaded
            // is never called on a null manager.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 17)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 17), instance.fATHERCITY);
            // Reached when the slot is already loaded, when the flags are zero or negative, or
            // when no manager is attached. A null field is returned as null, because nothing on
            // this path checks it.
            return instance.fATHERCITY;
        }

        /// <summary>
        /// Writes fATHERCITY at the same slot as its getter, inherited count + 17. The getter and
        /// the setter must use the same offset, or a read and a write for this field would reach
        /// two different slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERCITY(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            // Read once, like in the getter, so the test and the call use the same manager
            // reference.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // Unlike the getter's > 0 test, any nonzero flag value, negative values included,
            // sends the write to the manager when one is attached.
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                // Both the old field value and the new one are passed. The method then returns
                // without assigning the field, so the write on this path is left entirely to the
                // manager call.
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 17), instance.fATHERCITY, value);
                return;
            }
            // Plain assignment, used only when the flags are zero or no manager is attached; no
            // state manager call is made on this path. A null value is stored as it is.
            instance.fATHERCITY = value;
        }

        /// <summary>
        /// Reads fATHERDISTRICT at inherited count + 18, the name right after fATHERCITY in the
        /// table. It follows the same load-on-demand rule as every other getter here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // Offset 18 must match the setter below and the position of "fATHERDISTRICT" in the
            // name table.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 18)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 18), instance.fATHERDISTRICT);
            return instance.fATHERDISTRICT;
        }

        /// <summary>
        /// Writes fATHERDISTRICT at inherited count + 18, the same slot its getter reads.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // A nonzero flag value together with a non-null manager routes the write away from the
            // field.
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 18), instance.fATHERDISTRICT, value);
                return;
            }
            instance.fATHERDISTRICT = value;
        }

        /// <summary>
        /// Reads fATHERFIRSTNAME at offset 19. For example, if
        /// OpenAccessEnhancedInheritedFieldCount were 2, the manager would be asked about absolute
        /// slot 21.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERFIRSTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 19)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 19), instance.fATHERFIRSTNAME);
            return instance.fATHERFIRSTNAME;
        }

        /// <summary>
        /// Writes fATHERFIRSTNAME at offset 19, matching its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERFIRSTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                // The field keeps its old value on this path, and that old value is what is handed
                // to the manager next to the new one.
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 19), instance.fATHERFIRSTNAME, value);
                return;
            }
            instance.fATHERFIRSTNAME = value;
        }

        /// <summary>
        /// Reads fATHERHOMENO at offset 20. A loaded slot, or an object with no manager, returns
        /// the field without any call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERHOMENO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 20)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 20), instance.fATHERHOMENO);
            return instance.fATHERHOMENO;
        }

        /// <summary>
        /// Writes fATHERHOMENO at offset 20.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERHOMENO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 20), instance.fATHERHOMENO, value);
                return;
            }
            instance.fATHERHOMENO = value;
        }

        /// <summary>
        /// Reads fATHERLASTNAME at offset 21, the name after "fATHERHOMENO" in the table.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 21)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 21), instance.fATHERLASTNAME);
            return instance.fATHERLASTNAME;
        }

        /// <summary>
        /// Writes fATHERLASTNAME at offset 21. Changing this number without moving the name in the
        /// table would make the write reach the wrong slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 21), instance.fATHERLASTNAME, value);
                return;
            }
            instance.fATHERLASTNAME = value;
        }

        /// <summary>
        /// Reads fATHERMOO at offset 22.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERMOO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // isLoaded is asked about the absolute slot, so the inherited count is always added,
            // even when it is 0.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 22)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 22), instance.fATHERMOO);
            return instance.fATHERMOO;
        }

        /// <summary>
        /// Writes fATHERMOO at offset 22.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERMOO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 22), instance.fATHERMOO, value);
                return;
            }
            instance.fATHERMOO = value;
        }

        /// <summary>
        /// Reads fATHERNAME at offset 23. It is a separate slot from fATHERFIRSTNAME (19) and
        /// fATHERLASTNAME (21), and each has its own pair of accessors.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 23)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 23), instance.fATHERNAME);
            return instance.fATHERNAME;
        }

        /// <summary>
        /// Writes fATHERNAME at offset 23.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 23), instance.fATHERNAME, value);
                return;
            }
            instance.fATHERNAME = value;
        }

        /// <summary>
        /// Reads fATHERNATIONALITY at offset 24.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERNATIONALITY(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 24)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 24), instance.fATHERNATIONALITY);
            return instance.fATHERNATIONALITY;
        }

        /// <summary>
        /// Writes fATHERNATIONALITY at offset 24.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERNATIONALITY(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 24), instance.fATHERNATIONALITY, value);
                return;
            }
            instance.fATHERNATIONALITY = value;
        }

        /// <summary>
        /// Reads fATHERPOSTALCODE at offset 25. The value is a string, so it goes through
        /// getStringField like the other text slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERPOSTALCODE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 25)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 25), instance.fATHERPOSTALCODE);
            return instance.fATHERPOSTALCODE;
        }

        /// <summary>
        /// Writes fATHERPOSTALCODE at offset 25.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERPOSTALCODE(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 25), instance.fATHERPOSTALCODE, value);
                return;
            }
            instance.fATHERPOSTALCODE = value;
        }

        /// <summary>
        /// Reads fATHERROAD at offset 26.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERROAD(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 26)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 26), instance.fATHERROAD);
            return instance.fATHERROAD;
        }

        /// <summary>
        /// Writes fATHERROAD at offset 26.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERROAD(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 26), instance.fATHERROAD, value);
                return;
            }
            instance.fATHERROAD = value;
        }

        /// <summary>
        /// Reads fATHERSALUTE at offset 27.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERSALUTE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 27)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 27), instance.fATHERSALUTE);
            return instance.fATHERSALUTE;
        }

        /// <summary>
        /// Writes fATHERSALUTE at offset 27.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERSALUTE(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 27), instance.fATHERSALUTE, value);
                return;
            }
            instance.fATHERSALUTE = value;
        }

        /// <summary>
        /// Reads fATHERSOI at offset 28.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERSOI(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 28)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 28), instance.fATHERSOI);
            return instance.fATHERSOI;
        }

        /// <summary>
        /// Writes fATHERSOI at offset 28.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERSOI(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 28), instance.fATHERSOI, value);
                return;
            }
            instance.fATHERSOI = value;
        }

        /// <summary>
        /// Reads fATHERSUBDISTRICT at offset 29.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERSUBDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 29)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 29), instance.fATHERSUBDISTRICT);
            return instance.fATHERSUBDISTRICT;
        }

        /// <summary>
        /// Writes fATHERSUBDISTRICT at offset 29.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERSUBDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 29), instance.fATHERSUBDISTRICT, value);
                return;
            }
            instance.fATHERSUBDISTRICT = value;
        }

        /// <summary>
        /// Reads fATHERTROK at offset 30, the last of the fATHER names in the table.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERTROK(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 30)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 30), instance.fATHERTROK);
            return instance.fATHERTROK;
        }

        /// <summary>
        /// Writes fATHERTROK at offset 30.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERTROK(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 30), instance.fATHERTROK, value);
                return;
            }
            instance.fATHERTROK = value;
        }

        /// <summary>
        /// Reads fIRSTNAME at offset 31. It comes straight after the fATHER block, because the
        /// table is sorted so that "fATHER…" names come before "fIRSTNAME".
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfIRSTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 31)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 31), instance.fIRSTNAME);
            return instance.fIRSTNAME;
        }

        /// <summary>
        /// Writes fIRSTNAME at offset 31.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfIRSTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 31), instance.fIRSTNAME, value);
                return;
            }
            instance.fIRSTNAME = value;
        }

        /// <summary>
        /// Reads hOMENO at offset 32.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGethOMENO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 32)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 32), instance.hOMENO);
            return instance.hOMENO;
        }

        /// <summary>
        /// Writes hOMENO at offset 32.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethOMENO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 32), instance.hOMENO, value);
                return;
            }
            instance.hOMENO = value;
        }

        /// <summary>
        /// Reads iD, the key field, at offset 33. The identity members below read and write the raw
        /// iD field directly and never call this getter or the setter below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiD(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // Even for the key, the manager is asked only while the slot is unloaded. Once the
            // slot is loaded, the field is trusted as it stands.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 33)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 33), instance.iD);
            return instance.iD;
        }

        /// <summary>
        /// Writes iD at offset 33 through setStringField when the object is managed.
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId, by contrast, assigns the field with no
        /// manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 33), instance.iD, value);
                return;
            }
            // On a detached object this changes the key with no other effect. A later
            // OpenAccessEnhancedNewObjectIdInstance() call will pick up the new value.
            instance.iD = value;
        }

        /// <summary>
        /// Reads iDCARDISSUEBY at offset 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDCARDISSUEBY(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 34)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 34), instance.iDCARDISSUEBY);
            return instance.iDCARDISSUEBY;
        }

        /// <summary>
        /// Writes iDCARDISSUEBY at offset 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDCARDISSUEBY(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 34), instance.iDCARDISSUEBY, value);
                return;
            }
            instance.iDCARDISSUEBY = value;
        }

        /// <summary>
        /// Reads iDCARDISSUEDATE at offset 35. It is a nullable date, not a string, so it goes
        /// through the manager's object-field call and the result is cast back.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetiDCARDISSUEDATE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // The cast unboxes the returned object. A null reference becomes a DateTime? with no
            // value, a boxed DateTime becomes a DateTime? holding that date, and an object of any
            // other type throws InvalidCastException.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 35)) == false))
                return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 35), instance.iDCARDISSUEDATE)));
            return instance.iDCARDISSUEDATE;
        }

        /// <summary>
        /// Writes iDCARDISSUEDATE at offset 35 through the object-field call. The old and new
        /// values are boxed, and a DateTime? with no value boxes to a null reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDCARDISSUEDATE(Sysaza.Client.WinApp.REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 35), instance.iDCARDISSUEDATE, value);
                return;
            }
            // Assigning null here leaves the date empty. No conversion takes place on this path.
            instance.iDCARDISSUEDATE = value;
        }

        /// <summary>
        /// Reads iDCARDNO at offset 36.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDCARDNO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 36)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 36), instance.iDCARDNO);
            return instance.iDCARDNO;
        }

        /// <summary>
        /// Writes iDCARDNO at offset 36.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDCARDNO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 36), instance.iDCARDNO, value);
                return;
            }
            instance.iDCARDNO = value;
        }

        /// <summary>
        /// Reads rEPCENSUSSOI at offset 75. The offset jumps from 36 to 75 because "rEPCENSUSSOI"
        /// is entry 75 of the name table; the names from "iDENTIFICATIONNUMBER" through
        /// "rEPCENSUSROAD" fill entries 37 to 74.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPCENSUSSOI(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // Offset 75 here, in the setter below and at entry 75 of the name table must all
            // agree.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 75)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 75), instance.rEPCENSUSSOI);
            return instance.rEPCENSUSSOI;
        }

        /// <summary>
        /// Writes rEPCENSUSSOI at offset 75.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPCENSUSSOI(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 75), instance.rEPCENSUSSOI, value);
                return;
            }
            instance.rEPCENSUSSOI = value;
        }

        /// <summary>
        /// Reads rEPCENSUSSUBDISTRICT at offset 76.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPCENSUSSUBDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 76)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 76), instance.rEPCENSUSSUBDISTRICT);
            return instance.rEPCENSUSSUBDISTRICT;
        }

        /// <summary>
        /// Writes rEPCENSUSSUBDISTRICT at offset 76.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPCENSUSSUBDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 76), instance.rEPCENSUSSUBDISTRICT, value);
                return;
            }
            instance.rEPCENSUSSUBDISTRICT = value;
        }

        /// <summary>
        /// Reads rEPCENSUSTROK at offset 77.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPCENSUSTROK(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 77)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 77), instance.rEPCENSUSTROK);
            return instance.rEPCENSUSTROK;
        }

        /// <summary>
        /// Writes rEPCENSUSTROK at offset 77.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPCENSUSTROK(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 77), instance.rEPCENSUSTROK, value);
                return;
            }
            instance.rEPCENSUSTROK = value;
        }

        /// <summary>
        /// Reads rEPCITY at offset 78. It is a different slot from cITY (14) and fATHERCITY (17),
        /// even though the names look alike.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPCITY(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 78)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 78), instance.rEPCITY);
            return instance.rEPCITY;
        }

        /// <summary>
        /// Writes rEPCITY at offset 78.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPCITY(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 78), instance.rEPCITY, value);
                return;
            }
            instance.rEPCITY = value;
        }

        /// <summary>
        /// Reads rEPDISTRICT at offset 79.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 79)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 79), instance.rEPDISTRICT);
            return instance.rEPDISTRICT;
        }

        /// <summary>
        /// Writes rEPDISTRICT at offset 79.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPDISTRICT(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 79), instance.rEPDISTRICT, value);
                return;
            }
            instance.rEPDISTRICT = value;
        }

        /// <summary>
        /// Reads rEPFATHERLASTNAME at offset 80. It is separate from fATHERLASTNAME at 21.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPFATHERLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 80)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 80), instance.rEPFATHERLASTNAME);
            return instance.rEPFATHERLASTNAME;
        }

        /// <summary>
        /// Writes rEPFATHERLASTNAME at offset 80.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPFATHERLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 80), instance.rEPFATHERLASTNAME, value);
                return;
            }
            instance.rEPFATHERLASTNAME = value;
        }

        /// <summary>
        /// Reads rEPFATHERNAME at offset 81.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPFATHERNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 81)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 81), instance.rEPFATHERNAME);
            return instance.rEPFATHERNAME;
        }

        /// <summary>
        /// Writes rEPFATHERNAME at offset 81.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPFATHERNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 81), instance.rEPFATHERNAME, value);
                return;
            }
            instance.rEPFATHERNAME = value;
        }

        /// <summary>
        /// Reads rEPFATHERSALUTE at offset 82.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPFATHERSALUTE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 82)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 82), instance.rEPFATHERSALUTE);
            return instance.rEPFATHERSALUTE;
        }

        /// <summary>
        /// Writes rEPFATHERSALUTE at offset 82.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPFATHERSALUTE(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 82), instance.rEPFATHERSALUTE, value);
                return;
            }
            instance.rEPFATHERSALUTE = value;
        }

        /// <summary>
        /// Reads rEPFIRSTNAME at offset 83.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPFIRSTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 83)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 83), instance.rEPFIRSTNAME);
            return instance.rEPFIRSTNAME;
        }

        /// <summary>
        /// Writes rEPFIRSTNAME at offset 83.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPFIRSTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 83), instance.rEPFIRSTNAME, value);
                return;
            }
            instance.rEPFIRSTNAME = value;
        }

        /// <summary>
        /// Reads rEPHOMENO at offset 84.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPHOMENO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 84)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 84), instance.rEPHOMENO);
            return instance.rEPHOMENO;
        }

        /// <summary>
        /// Writes rEPHOMENO at offset 84.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPHOMENO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 84), instance.rEPHOMENO, value);
                return;
            }
            instance.rEPHOMENO = value;
        }

        /// <summary>
        /// Reads rEPIDCARDISSUEBY at offset 85.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPIDCARDISSUEBY(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 85)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 85), instance.rEPIDCARDISSUEBY);
            return instance.rEPIDCARDISSUEBY;
        }

        /// <summary>
        /// Writes rEPIDCARDISSUEBY at offset 85.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPIDCARDISSUEBY(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 85), instance.rEPIDCARDISSUEBY, value);
                return;
            }
            instance.rEPIDCARDISSUEBY = value;
        }

        /// <summary>
        /// Reads rEPIDCARDISSUEDATE at offset 86. Like iDCARDISSUEDATE, it uses the object-field
        /// call and unboxes the result to DateTime?.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetrEPIDCARDISSUEDATE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            // The cast gives an empty DateTime? for a null result and throws InvalidCastException
            // for a result that is not a DateTime.
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 86)) == false))
                return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 86), instance.rEPIDCARDISSUEDATE)));
            return instance.rEPIDCARDISSUEDATE;
        }

        /// <summary>
        /// Writes rEPIDCARDISSUEDATE at offset 86, passing both values boxed to setObjectField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPIDCARDISSUEDATE(Sysaza.Client.WinApp.REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 86), instance.rEPIDCARDISSUEDATE, value);
                return;
            }
            instance.rEPIDCARDISSUEDATE = value;
        }

        /// <summary>
        /// Reads rEPIDCARDNO at offset 87.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPIDCARDNO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 87)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 87), instance.rEPIDCARDNO);
            return instance.rEPIDCARDNO;
        }

        /// <summary>
        /// Writes rEPIDCARDNO at offset 87.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPIDCARDNO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 87), instance.rEPIDCARDNO, value);
                return;
            }
            instance.rEPIDCARDNO = value;
        }

        /// <summary>
        /// Reads rEPLASTNAME at offset 88.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 88)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 88), instance.rEPLASTNAME);
            return instance.rEPLASTNAME;
        }

        /// <summary>
        /// Writes rEPLASTNAME at offset 88.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 88), instance.rEPLASTNAME, value);
                return;
            }
            instance.rEPLASTNAME = value;
        }

        /// <summary>
        /// Reads rEPMOO at offset 89.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPMOO(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 89)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 89), instance.rEPMOO);
            return instance.rEPMOO;
        }

        /// <summary>
        /// Writes rEPMOO at offset 89.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPMOO(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 89), instance.rEPMOO, value);
                return;
            }
            instance.rEPMOO = value;
        }

        /// <summary>
        /// Reads rEPMOTHERLASTNAME at offset 90.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPMOTHERLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 90)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 90), instance.rEPMOTHERLASTNAME);
            return instance.rEPMOTHERLASTNAME;
        }

        /// <summary>
        /// Writes rEPMOTHERLASTNAME at offset 90.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPMOTHERLASTNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 90), instance.rEPMOTHERLASTNAME, value);
                return;
            }
            instance.rEPMOTHERLASTNAME = value;
        }

        /// <summary>
        /// Reads rEPMOTHERNAME at offset 91.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPMOTHERNAME(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 91)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 91), instance.rEPMOTHERNAME);
            return instance.rEPMOTHERNAME;
        }

        /// <summary>
        /// Writes rEPMOTHERNAME at offset 91.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPMOTHERNAME(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 91), instance.rEPMOTHERNAME, value);
                return;
            }
            instance.rEPMOTHERNAME = value;
        }

        /// <summary>
        /// Reads rEPMOTHERSALUTE at offset 92.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPMOTHERSALUTE(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 92)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 92), instance.rEPMOTHERSALUTE);
            return instance.rEPMOTHERSALUTE;
        }

        /// <summary>
        /// Writes rEPMOTHERSALUTE at offset 92.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPMOTHERSALUTE(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 92), instance.rEPMOTHERSALUTE, value);
                return;
            }
            instance.rEPMOTHERSALUTE = value;
        }

        /// <summary>
        /// Reads rEPNATIONALITY at offset 93, the highest slot these accessors touch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEPNATIONALITY(Sysaza.Client.WinApp.REGISTRATION instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags > 0) && (sm != null) && (sm.isLoaded(instance, (OpenAccessEnhancedInheritedFieldCount + 93)) == false))
                return sm.getStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 93), instance.rEPNATIONALITY);
            return instance.rEPNATIONALITY;
        }

        /// <summary>
        /// Writes rEPNATIONALITY at offset 93. Like every setter here, it writes the field itself
        /// only when the flags are zero or no manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEPNATIONALITY(Sysaza.Client.WinApp.REGISTRATION instance, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((instance.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 93), instance.rEPNATIONALITY, value);
                return;
            }
            instance.rEPNATIONALITY = value;
        }

        /// <summary>
        /// Runs once, before REGISTRATION is first used, and registers the type with the registry;
        /// the accessors' slot numbers only line up with the registered fields because of this
        /// table.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static REGISTRATION()
        {
            // The slot order is the one of OpenAccessEnhancedProvideField and OpenAccessEnhancedReplaceField.
            Sysaza.Client.WinApp.REGISTRATION.OpenAccessEnhancedSlotCount = 117;
            // Entry i of this table is slot i. For example, "fATHERCITY" is entry 17, "iD" is 33,
            // "rEPCENSUSSOI" is 75 and "rEPNATIONALITY" is 93, which are exactly the offsets the
            // accessors use. Inserting, removing or reordering a name shifts every later slot.
            string[] names = { "bIRTHCERTDATETIME", "bIRTHCERTLOCATION", "bIRTHCERTNO", "bIRTHDATE", "cASENO", "cENSUSCITY", "cENSUSDISTRICT", "cENSUSHOMENO", "cENSUSMOO", "cENSUSPOSTALCODE", "cENSUSROAD", "cENSUSSOI", "cENSUSSUBDISTRICT", "cENSUSTROK", "cITY", "cREATEDATE", "dISTRICT", "fATHERCITY", "fATHERDISTRICT", "fATHERFIRSTNAME", "fATHERHOMENO", "fATHERLASTNAME", "fATHERMOO", "fATHERNAME", "fATHERNATIONALITY", "fATHERPOSTALCODE", "fATHERROAD", "fATHERSALUTE", "fATHERSOI", "fATHERSUBDISTRICT", "fATHERTROK", "fIRSTNAME", "hOMENO", "iD", "iDCARDISSUEBY", "iDCARDISSUEDATE", "iDCARDNO", "iDENTIFICATIONNUMBER", "iNPUTBY", "iNPUTEND", "iNPUTSTART", "iSACTIVE", "iSSECTION133", "lASTNAME", "mOO", "mOTHERCITY", "mOTHERDISTRICT", "mOTHERFIRSTNAME", "mOTHERHOMENO", "mOTHERLASTNAME", "mOTHERMOO", "mOTHERNAME", "mOTHERNATIONALITY", "mOTHERPOSTALCODE", "mOTHERROAD", "mOTHERSALUTE", "mOTHERSOI", "mOTHERSUBDISTRICT", "mOTHERTROK", "pK14", "pOSTALCODE", "rELIGIOUS", "rEPBIRTHDATE", "rEPCENCUSBIRTHCERTNO", "rEPCENCUSIDCARDNO", "rEPCENSUSBIRTHCERTDATETIME", "rEPCENSUSBIRTHCERTLOCATION", "rEPCENSUSCITY", "rEPCENSUSDISTRICT", "rEPCENSUSHOMENO", "rEPCENSUSIDCARDISSUEBY", "rEPCENSUSIDCARDISSUEDATE", "rEPCENSUSMOO", "rEPCENSUSPOSTALCODE", "rEPCENSUSROAD", "rEPCENSUSSOI", "rEPCENSUSSUBDISTRICT", "rEPCENSUSTROK", "rEPCITY", "rEPDISTRICT", "rEPFATHERLASTNAME", "rEPFATHERNAME", "rEPFATHERSALUTE", "rEPFIRSTNAME", "rEPHOMENO", "rEPIDCARDISSUEBY", "rEPIDCARDISSUEDATE", "rEPIDCARDNO", "rEPLASTNAME", "rEPMOO", "rEPMOTHERLASTNAME", "rEPMOTHERNAME", "rEPMOTHERSALUTE", "rEPNATIONALITY", "rEPORTTODATETIME", "rEPPAKKHAM", "rEPPOSTALCODE", "rEPPRENAME", "rEPRELATION", "rEPROAD", "rEPSALUTE", "rEPSOI", "rEPSUBDISTRICT", "rEPTROK", "rOAD", "sALUTATION", "sECTION", "sELFNATIONALITY", "sHERIFFDISTRICT", "sOI", "sTATUS", "sUBDISTRICT", "tROK", "uSEDCENSUS", "wRITTENDATE", "wRITTENLOCATION", "zODIAC" };
            // The array is sized from OpenAccessEnhancedSlotCount, not from the name table, so the
            // table must hold at least 117 names. With fewer, the loop throws
            // IndexOutOfRangeException; any extra names are never read.
            System.Reflection.FieldInfo[] fieldNames = new System.Reflection.FieldInfo[Sysaza.Client.WinApp.REGISTRATION.OpenAccessEnhancedSlotCount];
            // Each name is looked up among the non-public instance fields of REGISTRATION itself.
            // The lookup is case-sensitive, so "iD" and "ID" are different names.
            for (int i = 0; (i < fieldNames.Length); i = (i + 1))
                fieldNames[i] = typeof(Sysaza.Client.WinApp.REGISTRATION).GetField(names[i], (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            // A null base type registers REGISTRATION without a persistent superclass.
            System.Type superClass = null;
            // Hands over the type, the 117 FieldInfo entries in slot order, the null base type and
            // a freshly built instance. The instance is created inside the static constructor,
            // after OpenAccessEnhancedSlotCount has already been set.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.REGISTRATION), fieldNames, superClass, new Sysaza.Client.WinApp.REGISTRATION());
        }

        /// <summary>
        /// Returns the local slot count plus the inherited one. With an inherited count of 0 the
        /// result is 117, the same as OpenAccessEnhancedSlotCount. The literal here and the value
        /// assigned in the static constructor must change together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (117 + Sysaza.Client.WinApp.REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws MemberAccessException, so this overload never copies iD into an identity.
        /// A non-null oid that is not a StringIdentity fails earlier with InvalidCastException; a
        /// null oid passes the cast and reaches the throw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            // The cast result is not used. Its only effect is to reject an oid of the wrong type
            // before the throw.
            Telerik.OpenAccess.RT.OID.StringIdentity oidC = ((Telerik.OpenAccess.RT.OID.StringIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Does nothing with either the supplier or the oid and returns at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        /// <summary>
        /// Sets iD from the key held in a StringIdentity. A null oid passes the cast and then fails
        /// with NullReferenceException on getKey; an oid of another type fails at the cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.StringIdentity oidC = ((Telerik.OpenAccess.RT.OID.StringIdentity)(oid));
            // The field is assigned directly rather than through OpenAccessEnhancedSetiD, so no
            // state manager call is made even when one is attached.
            this.iD = oidC.getKey();
        }

        /// <summary>
        /// Does nothing with either the consumer or the oid and returns at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }

        /// <summary>
        /// Builds a StringIdentity from the REGISTRATION type and the current iD field. The field
        /// is read directly, not through OpenAccessEnhancedGetiD, so an unloaded key is not fetched
        /// from the manager first, and a null iD goes into the identity as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(Sysaza.Client.WinApp.REGISTRATION), this.iD);
        }

        /// <summary>
        /// Same identity shape as the parameterless overload, but the key comes from the caller, so
        /// this object's own iD is neither read nor changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string id)
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(Sysaza.Client.WinApp.REGISTRATION), id);
        }

        /// <summary>
        /// Creates a new REGISTRATION bound to sm, with its key taken from oid. The order is fixed:
        /// the manager is attached first, then the flags are replaced, then iD is copied. oid has
        /// to be a StringIdentity, or the key step fails as described for
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // The result is a new object, never this one. This instance only serves to reach the
            // virtual method.
            Sysaza.Client.WinApp.REGISTRATION result = new Sysaza.Client.WinApp.REGISTRATION();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            // The key goes straight into the iD field, so although a manager is now attached,
            // setting the key makes no state manager call.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }

        /// <summary>
        /// Same as the overload above but without the key step, so iD keeps whatever the instance
        /// constructor leaves in it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            Sysaza.Client.WinApp.REGISTRATION result = new Sysaza.Client.WinApp.REGISTRATION();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            // The flags are replaced only after the manager has been attached, in the same order
            // as the keyed overload.
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
