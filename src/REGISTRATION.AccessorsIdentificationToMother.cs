/*
 * Routes reads and writes of REGISTRATION's persistent fields through the Telerik OpenAccess state
 * manager when the instance is managed, and through the plain backing fields otherwise. The
 * accessors are static and take the instance explicitly. A getter asks the state manager for a
 * value only when that field's slot is not yet loaded; otherwise it returns the backing field. A
 * setter passes the slot, old value and new value to the state manager and does not assign the
 * field itself, falling back to a direct assignment when there is no state manager. Each field is
 * addressed by a fixed number plus OpenAccessEnhancedInheritedFieldCount, and these slots (37 to
 * 56 here) must stay in step with the persistence metadata's field order.
 */
using System;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    public partial class REGISTRATION : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Persistent Members

        /// <summary>
        /// Reads iDENTIFICATIONNUMBER. A loaded slot or an unmanaged instance is served straight
        /// from the backing field, so only the unloaded case reaches the state manager.
        /// EditorBrowsableState.Never keeps this accessor out of IntelliSense listings but does not
        /// restrict calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATIONNUMBER(REGISTRATION instance)
        {
            // Only a flag value greater than zero leads to the state manager path. Zero or a
            // negative value goes straight to the backing field read at the end.
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                // The state manager is read once into a local, so the null test and the later
                // calls all use the same reference.
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                // Casting to object makes this a reference comparison, so no == operator that
                // StateManager might define is involved. A managed-looking instance with no state
                // manager still falls through to the field read.
                if ((object)sm != null)
                {
                    // Slot number for this field: 37 past any inherited fields. With
                    // OpenAccessEnhancedInheritedFieldCount of 0 the slot is 37, and with 3 it is
                    // 40. The setter below must use the same number, or reads and writes would
                    // address different slots.
                    int index = 37 + OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded slot, the state manager's result is returned, and the
                    // current backing value is passed along to it. A loaded slot skips this and
                    // returns the in-memory field.
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.iDENTIFICATIONNUMBER);
                }
            }
            // Reached in three cases: the flags are not positive, there is no state manager, or
            // the slot is already loaded.
            return instance.iDENTIFICATIONNUMBER;
        }

        /// <summary>
        /// Writes iDENTIFICATIONNUMBER. On the managed path the state manager gets the old and new
        /// values and takes over the write. Without a state manager the field is assigned directly,
        /// with nothing tracking the change.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATIONNUMBER(REGISTRATION instance, string value)
        {
            // The flags are narrowed to short and tested against zero here, which is a different
            // test from the getter's greater-than-zero check. Only a non-zero result sends the
            // write to the state manager.
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // The old value comes from the backing field itself, not from the getter. It
                    // is therefore whatever is in memory, even if the slot was never loaded.
                    sm.setStringField(instance, 37 + OpenAccessEnhancedInheritedFieldCount, instance.iDENTIFICATIONNUMBER, value);
                    // Returning here skips the direct assignment below. In this path the backing
                    // field is changed only if the state manager itself changes it.
                    return;
                }
            }
            // Plain assignment for an instance that is not managed or has no state manager
            // attached.
            instance.iDENTIFICATIONNUMBER = value;
        }

        /// <summary>
        /// Reads iNPUTBY in the same way: the state manager is consulted only for a managed
        /// instance whose slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiNPUTBY(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 38 is one above iDENTIFICATIONNUMBER. The slots in this file rise by
                    // one per field in the order the accessors appear.
                    int index = 38 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.iNPUTBY);
                }
            }
            // This in-memory value is returned whenever the state manager path above did not
            // return.
            return instance.iNPUTBY;
        }

        /// <summary>
        /// Writes iNPUTBY. On the managed path the state manager receives the previous value
        /// together with the new one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNPUTBY(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Uses slot 38 plus the inherited count, matching the getter for iNPUTBY.
                    sm.setStringField(instance, 38 + OpenAccessEnhancedInheritedFieldCount, instance.iNPUTBY, value);
                    return;
                }
            }
            // Direct write for an unmanaged instance. A null string is stored as given.
            instance.iNPUTBY = value;
        }

        /// <summary>
        /// Reads the nullable DateTime iNPUTEND. Unlike the string fields, it goes through the
        /// state manager's object accessor, so the value is boxed on the way in and cast back on
        /// the way out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetiNPUTEND(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 39 plus the inherited count. For example, with an inherited count of 2
                    // the slot is 41.
                    int index = 39 + OpenAccessEnhancedInheritedFieldCount;
                    // The result is cast from object to a nullable DateTime. A null reference
                    // becomes a nullable with no value, and an object of any other type would
                    // throw InvalidCastException.
                    if (!sm.isLoaded(instance, index))
                        return (System.Nullable<System.DateTime>)sm.getObjectField(instance, index, instance.iNPUTEND);
                }
            }
            // Returns the stored nullable, which may have no value.
            return instance.iNPUTEND;
        }

        /// <summary>
        /// Writes iNPUTEND. A nullable with no value boxes to a null reference before it reaches
        /// setObjectField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNPUTEND(REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Old and new values are both boxed for the object accessor. Slot 39 must
                    // match the getter.
                    sm.setObjectField(instance, 39 + OpenAccessEnhancedInheritedFieldCount, instance.iNPUTEND, value);
                    return;
                }
            }
            // Unmanaged path: the nullable is copied into the field as is.
            instance.iNPUTEND = value;
        }

        /// <summary>
        /// Reads the nullable DateTime iNPUTSTART through the object accessor, the same way as
        /// iNPUTEND but at the next slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetiNPUTSTART(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 40, directly after iNPUTEND's 39.
                    int index = 40 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return (System.Nullable<System.DateTime>)sm.getObjectField(instance, index, instance.iNPUTSTART);
                }
            }
            // An already loaded slot returns its value here without calling the state manager.
            return instance.iNPUTSTART;
        }

        /// <summary>
        /// Writes iNPUTSTART. When the flags are non-zero and a state manager exists, the state
        /// manager handles the write and the backing field is not assigned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiNPUTSTART(REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 40 plus the inherited count, the same number the getter computes.
                    sm.setObjectField(instance, 40 + OpenAccessEnhancedInheritedFieldCount, instance.iNPUTSTART, value);
                    return;
                }
            }
            // Direct assignment when the instance is not managed.
            instance.iNPUTSTART = value;
        }

        /// <summary>
        /// Reads the non-nullable char iSACTIVE. It uses the state manager's char-specific
        /// accessor, so no boxing or cast is involved.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static char OpenAccessEnhancedGetiSACTIVE(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 41 plus the inherited count.
                    int index = 41 + OpenAccessEnhancedInheritedFieldCount;
                    // The char accessor receives the current char as well. A default char is '\0',
                    // and it is passed like any other value.
                    if (!sm.isLoaded(instance, index))
                        return sm.getCharField(instance, index, instance.iSACTIVE);
                }
            }
            return instance.iSACTIVE;
        }

        /// <summary>
        /// Writes iSACTIVE through the char-specific setter on the managed path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiSACTIVE(REGISTRATION instance, char value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Old and new chars are passed unboxed at slot 41.
                    sm.setCharField(instance, 41 + OpenAccessEnhancedInheritedFieldCount, instance.iSACTIVE, value);
                    return;
                }
            }
            // Unmanaged fallback: a plain char field write.
            instance.iSACTIVE = value;
        }

        /// <summary>
        /// Reads iSSECTION133, a nullable char. Because it is nullable, it goes through the object
        /// accessor rather than the char accessor that iSACTIVE uses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGetiSSECTION133(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 42 plus the inherited count.
                    int index = 42 + OpenAccessEnhancedInheritedFieldCount;
                    // A null result from the state manager casts to a nullable char with no value.
                    // A boxed char casts to a nullable char holding that character.
                    if (!sm.isLoaded(instance, index))
                        return (System.Nullable<char>)sm.getObjectField(instance, index, instance.iSSECTION133);
                }
            }
            return instance.iSSECTION133;
        }

        /// <summary>
        /// Writes iSSECTION133 through the object setter, so a nullable with no value arrives there
        /// as a null reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiSSECTION133(REGISTRATION instance, System.Nullable<char> value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 42 must stay equal to the getter's slot for iSSECTION133.
                    sm.setObjectField(instance, 42 + OpenAccessEnhancedInheritedFieldCount, instance.iSSECTION133, value);
                    return;
                }
            }
            instance.iSSECTION133 = value;
        }

        /// <summary>
        /// Reads lASTNAME, a string field handled by the string accessor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetlASTNAME(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 43 plus the inherited count. With no inherited fields it is 43, and
                    // with 5 inherited fields it is 48.
                    int index = 43 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.lASTNAME);
                }
            }
            return instance.lASTNAME;
        }

        /// <summary>
        /// Writes lASTNAME. The state manager path returns early, so the field is never assigned
        /// twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlASTNAME(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Passes the current lASTNAME as the old value and the argument as the new
                    // one, at slot 43.
                    sm.setStringField(instance, 43 + OpenAccessEnhancedInheritedFieldCount, instance.lASTNAME, value);
                    return;
                }
            }
            // Direct write used when there is no state manager.
            instance.lASTNAME = value;
        }

        /// <summary>
        /// Reads mOO through the string accessor, consulting the state manager only for an unloaded
        /// slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOO(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 44 plus the inherited count.
                    int index = 44 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOO);
                }
            }
            return instance.mOO;
        }

        /// <summary>
        /// Writes mOO, on the managed path through the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOO(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 44, the same as the getter for mOO.
                    sm.setStringField(instance, 44 + OpenAccessEnhancedInheritedFieldCount, instance.mOO, value);
                    return;
                }
            }
            // Unmanaged fallback for mOO.
            instance.mOO = value;
        }

        /// <summary>
        /// Reads mOTHERCITY. Once the slot is loaded, later reads return the in-memory string
        /// without calling the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERCITY(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 45 plus the inherited count.
                    int index = 45 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERCITY);
                }
            }
            return instance.mOTHERCITY;
        }

        /// <summary>
        /// Writes mOTHERCITY. The flags are tested after narrowing to short, as in the other
        /// setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERCITY(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 45 with the old and new city strings.
                    sm.setStringField(instance, 45 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERCITY, value);
                    return;
                }
            }
            // Plain field write for mOTHERCITY.
            instance.mOTHERCITY = value;
        }

        /// <summary>
        /// Reads mOTHERDISTRICT, consulting the state manager only while its slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERDISTRICT(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 46 plus the inherited count.
                    int index = 46 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERDISTRICT);
                }
            }
            return instance.mOTHERDISTRICT;
        }

        /// <summary>
        /// Writes mOTHERDISTRICT. On the managed path the backing field is left for the state
        /// manager to set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERDISTRICT(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 46 plus the inherited count, matching the getter.
                    sm.setStringField(instance, 46 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERDISTRICT, value);
                    return;
                }
            }
            // Direct write when there is no state manager.
            instance.mOTHERDISTRICT = value;
        }

        /// <summary>
        /// Reads mOTHERFIRSTNAME through the string accessor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERFIRSTNAME(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 47 plus the inherited count.
                    int index = 47 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERFIRSTNAME);
                }
            }
            return instance.mOTHERFIRSTNAME;
        }

        /// <summary>
        /// Writes mOTHERFIRSTNAME.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERFIRSTNAME(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 47, with the old value taken from the backing field.
                    sm.setStringField(instance, 47 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERFIRSTNAME, value);
                    return;
                }
            }
            // Unmanaged path for mOTHERFIRSTNAME.
            instance.mOTHERFIRSTNAME = value;
        }

        /// <summary>
        /// Reads mOTHERHOMENO. It is typed as a string, so it goes through the string accessor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERHOMENO(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 48 plus the inherited count.
                    int index = 48 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERHOMENO);
                }
            }
            return instance.mOTHERHOMENO;
        }

        /// <summary>
        /// Writes mOTHERHOMENO. The value is stored exactly as given, with no format checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERHOMENO(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 48 with the old and new strings.
                    sm.setStringField(instance, 48 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERHOMENO, value);
                    return;
                }
            }
            // Plain write for mOTHERHOMENO.
            instance.mOTHERHOMENO = value;
        }

        /// <summary>
        /// Reads mOTHERLASTNAME.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERLASTNAME(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 49 plus the inherited count.
                    int index = 49 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERLASTNAME);
                }
            }
            return instance.mOTHERLASTNAME;
        }

        /// <summary>
        /// Writes mOTHERLASTNAME, on the managed path through the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERLASTNAME(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 49, the same as its getter.
                    sm.setStringField(instance, 49 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERLASTNAME, value);
                    return;
                }
            }
            // Unmanaged fallback for mOTHERLASTNAME.
            instance.mOTHERLASTNAME = value;
        }

        /// <summary>
        /// Reads mOTHERMOO, a separate field from mOO with its own slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERMOO(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 50 plus the inherited count, six above mOO's 44.
                    int index = 50 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERMOO);
                }
            }
            return instance.mOTHERMOO;
        }

        /// <summary>
        /// Writes mOTHERMOO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERMOO(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 50 with the old and new values.
                    sm.setStringField(instance, 50 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERMOO, value);
                    return;
                }
            }
            // Direct write for mOTHERMOO.
            instance.mOTHERMOO = value;
        }

        /// <summary>
        /// Reads mOTHERNAME, a field distinct from mOTHERFIRSTNAME and mOTHERLASTNAME.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERNAME(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 51 plus the inherited count.
                    int index = 51 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERNAME);
                }
            }
            return instance.mOTHERNAME;
        }

        /// <summary>
        /// Writes mOTHERNAME.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERNAME(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 51, matching the getter.
                    sm.setStringField(instance, 51 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERNAME, value);
                    return;
                }
            }
            // Unmanaged path for mOTHERNAME.
            instance.mOTHERNAME = value;
        }

        /// <summary>
        /// Reads mOTHERNATIONALITY through the string accessor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERNATIONALITY(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 52 plus the inherited count.
                    int index = 52 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERNATIONALITY);
                }
            }
            return instance.mOTHERNATIONALITY;
        }

        /// <summary>
        /// Writes mOTHERNATIONALITY.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERNATIONALITY(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 52 with the old and new values.
                    sm.setStringField(instance, 52 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERNATIONALITY, value);
                    return;
                }
            }
            // Plain write for mOTHERNATIONALITY.
            instance.mOTHERNATIONALITY = value;
        }

        /// <summary>
        /// Reads mOTHERPOSTALCODE. It is a string, so leading zeros are kept exactly as stored.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERPOSTALCODE(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 53 plus the inherited count.
                    int index = 53 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERPOSTALCODE);
                }
            }
            return instance.mOTHERPOSTALCODE;
        }

        /// <summary>
        /// Writes mOTHERPOSTALCODE.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERPOSTALCODE(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 53, the same as its getter.
                    sm.setStringField(instance, 53 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERPOSTALCODE, value);
                    return;
                }
            }
            // Direct write for mOTHERPOSTALCODE.
            instance.mOTHERPOSTALCODE = value;
        }

        /// <summary>
        /// Reads mOTHERROAD.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERROAD(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 54 plus the inherited count.
                    int index = 54 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERROAD);
                }
            }
            return instance.mOTHERROAD;
        }

        /// <summary>
        /// Writes mOTHERROAD.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERROAD(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 54 with the old and new strings.
                    sm.setStringField(instance, 54 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERROAD, value);
                    return;
                }
            }
            // Unmanaged fallback for mOTHERROAD.
            instance.mOTHERROAD = value;
        }

        /// <summary>
        /// Reads mOTHERSALUTE through the string accessor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERSALUTE(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 55 plus the inherited count.
                    int index = 55 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERSALUTE);
                }
            }
            return instance.mOTHERSALUTE;
        }

        /// <summary>
        /// Writes mOTHERSALUTE.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmOTHERSALUTE(REGISTRATION instance, string value)
        {
            if ((short)instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 55, matching the getter.
                    sm.setStringField(instance, 55 + OpenAccessEnhancedInheritedFieldCount, instance.mOTHERSALUTE, value);
                    return;
                }
            }
            // Plain write for mOTHERSALUTE.
            instance.mOTHERSALUTE = value;
        }

        /// <summary>
        /// Reads mOTHERSOI, the highest-numbered slot in this file, following the same
        /// loaded-or-not check as the others.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmOTHERSOI(REGISTRATION instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((object)sm != null)
                {
                    // Slot 56 plus the inherited count. With an inherited count of 0 it is 56, and
                    // with 4 it is 60.
                    int index = 56 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(instance, index))
                        return sm.getStringField(instance, index, instance.mOTHERSOI);
                }
            }
            // Returned when the instance is unmanaged, has no state manager, or slot 56 is already
            // loaded.
            return instance.mOTHERSOI;
        }
        #endregion
    }
}
