/*
 * Routes reads and writes of seventeen REGISTRATION fields through a Telerik OpenAccess state
 * manager when one is attached and OpenAccessEnhancedFlags allows it. Otherwise the backing fields
 * are read and written directly. The instance methods answer lifecycle questions (transactional,
 * new, dirty, deleted, identity) by forwarding to OpenAccessEnhancedStateManager, and answer false
 * or null when none is attached. Each field has a static getter and setter pair that addresses it
 * by a fixed offset from 0 to 16 plus OpenAccessEnhancedInheritedFieldCount. Getters consult the
 * state manager only for fields it reports as not loaded. Setters pass the old and new values to
 * it and then skip the direct assignment.
 */
using System;
using System.Collections.Concurrent;

namespace Sysaza.Client.WinApp
{
    public partial class REGISTRATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// EditorBrowsable Never hides this member from IntelliSense listings but leaves it
        /// callable. The same attribute is on every member here, so none of them show up in code
        /// completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            // An instance with no state manager attached is reported as not transactional instead
            // of throwing. The same null guard opens each instance method below.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            // The instance is passed in as the PersistenceCapable interface, which is the type the
            // state manager's query methods take. The answer comes only from the state manager.
            return this.OpenAccessEnhancedStateManager.isTransactional(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }

        /// <summary>
        /// Same shape as the transactional check, asking the state manager about the "new" state.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            // With no state manager, false is returned, so a detached object never reports itself
            // as new through this method.
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isNew(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }

        /// <summary>
        /// fieldName is passed through unchanged and is not checked here. What an unknown or null
        /// name does is up to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            // This is the only query that works per field. The other lifecycle queries in this
            // file ask about the whole instance.
            return this.OpenAccessEnhancedStateManager.isDirty(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldName);
        }

        /// <summary>
        /// Deleted-state query. It follows the same null-guard-then-forward pattern as the
        /// transactional check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;

            return this.OpenAccessEnhancedStateManager.isDeleted(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }

        /// <summary>
        /// This is the write-side partner of OpenAccessEnhancedIsDirty. It asks the state manager
        /// to mark the named field dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // With no state manager this returns silently, so marking a detached object dirty has
            // no effect and raises no error.
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            this.OpenAccessEnhancedStateManager.makeDirty(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldName);
        }

        /// <summary>
        /// Returns the persistence manager the state manager reports for this instance. It returns
        /// null when there is no state manager, so callers must handle null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }

        /// <summary>
        /// The object id comes from the state manager. A detached instance yields null, not an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.getObjectId(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }

        /// <summary>
        /// This is a separate query from OpenAccessEnhancedGetObjectId and goes to
        /// getTransactionalObjectId on the state manager. It also falls back to null when no state
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;

            return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)));
        }

        /// <summary>
        /// Static getter for bIRTHCERTDATETIME. A null instance throws NullReferenceException on
        /// the first flag read, because nothing guards it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetbIRTHCERTDATETIME(REGISTRATION instance)
        {
            // The state manager is consulted only when the flags are strictly positive. Zero or
            // negative flags go straight to the backing field. The matching setter tests != 0
            // instead, so a negative flag value skips the state manager here but not when writing.
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                // The state manager is read into a local once. The null check and both calls below
                // then use the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    // The field's index is its fixed offset plus the count of fields from
                    // inherited types. For example, with an inherited count of 0 this field is
                    // index 0, and with 3 inherited fields it is index 3. The setter uses the same
                    // expression, so reads and writes of this field reach the same slot.
                    int localIndex = (0 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    // If the state manager reports the field as loaded, control falls through to
                    // the plain field read at the end. The state manager is involved only for
                    // fields it says are not loaded.
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        // The current Nullable<DateTime> is boxed before it is passed in. A value
                        // with HasValue false boxes to a null reference. The object that comes
                        // back is unboxed to DateTime?, so a null result becomes a DateTime?
                        // without a value rather than throwing.
                        return ((System.Nullable<System.DateTime>)(localSM.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, ((object)(instance.bIRTHCERTDATETIME)))));
                    }
                }
            }
            // This point is reached with no state manager, with flags not above zero, or with the
            // field already loaded. In each case it returns the stored value as is.
            return instance.bIRTHCERTDATETIME;
        }

        /// <summary>
        /// Static setter for bIRTHCERTDATETIME. It uses offset 0, the same as its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHCERTDATETIME(REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            // Unlike the getter's > 0 test, any nonzero flag value, including a negative one,
            // sends the write to the state manager.
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    // The old value is boxed from the field before the write, and the new value is
                    // boxed from the argument. The state manager therefore sees both values and
                    // the field index in one call.
                    localSM.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (0 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), ((object)(instance.bIRTHCERTDATETIME)), ((object)(value)));
                    // After handing off to the state manager, the method returns without assigning
                    // the backing field here. Whether the field changes is left to the state
                    // manager.
                    return;
                }
            }
            // Direct assignment happens only when flags are zero or no state manager is attached.
            instance.bIRTHCERTDATETIME = value;
        }

        /// <summary>
        /// String getter for bIRTHCERTLOCATION at offset 1. With an inherited count of 0 it is
        /// index 1, and with 3 it is index 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetbIRTHCERTLOCATION(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    // Offset 1 must match the one in OpenAccessEnhancedSetbIRTHCERTLOCATION, or a
                    // read and a write of this field would address different slots.
                    int localIndex = (1 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        // String fields use getStringField, which takes and returns a string
                        // directly. No boxing or cast is needed, unlike the DateTime fields.
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.bIRTHCERTLOCATION);
                    }
                }
            }
            // Falls back to the stored string, which may be null, since nothing here substitutes a
            // default.
            return instance.bIRTHCERTLOCATION;
        }

        /// <summary>
        /// String setter for bIRTHCERTLOCATION at offset 1. It uses setStringField, passing the old
        /// and new strings without boxing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHCERTLOCATION(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    // A null value is passed through unchanged. This code applies no length or
                    // content checks.
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (1 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.bIRTHCERTLOCATION, value);
                    return;
                }
            }
            instance.bIRTHCERTLOCATION = value;
        }

        /// <summary>
        /// Getter for bIRTHCERTNO at offset 2. The offsets follow alphabetical order of the field
        /// names, so this one comes after bIRTHCERTLOCATION.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetbIRTHCERTNO(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    // Index example: with 5 inherited fields this resolves to 2 + 5 = 7.
                    int localIndex = (2 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.bIRTHCERTNO);
                    }
                }
            }
            return instance.bIRTHCERTNO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHCERTNO(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (2 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.bIRTHCERTNO, value);
                    return;
                }
            }
            instance.bIRTHCERTNO = value;
        }

        /// <summary>
        /// Nullable DateTime getter for bIRTHDATE at offset 3. It has the same load check and
        /// unboxing as bIRTHCERTDATETIME.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetbIRTHDATE(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (3 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        // A null object from getObjectField unboxes to an empty DateTime?. A boxed
                        // DateTime unboxes to a DateTime? that holds that value.
                        return ((System.Nullable<System.DateTime>)(localSM.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, ((object)(instance.bIRTHDATE)))));
                    }
                }
            }
            return instance.bIRTHDATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbIRTHDATE(REGISTRATION instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (3 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), ((object)(instance.bIRTHDATE)), ((object)(value)));
                    return;
                }
            }
            instance.bIRTHDATE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcASENO(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (4 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cASENO);
                    }
                }
            }
            return instance.cASENO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcASENO(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (4 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cASENO, value);
                    return;
                }
            }
            instance.cASENO = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSCITY(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (5 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSCITY);
                    }
                }
            }
            return instance.cENSUSCITY;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSCITY(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (5 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSCITY, value);
                    return;
                }
            }
            instance.cENSUSCITY = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSDISTRICT(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (6 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSDISTRICT);
                    }
                }
            }
            return instance.cENSUSDISTRICT;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSDISTRICT(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (6 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSDISTRICT, value);
                    return;
                }
            }
            instance.cENSUSDISTRICT = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSHOMENO(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (7 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSHOMENO);
                    }
                }
            }
            return instance.cENSUSHOMENO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSHOMENO(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (7 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSHOMENO, value);
                    return;
                }
            }
            instance.cENSUSHOMENO = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSMOO(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (8 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSMOO);
                    }
                }
            }
            return instance.cENSUSMOO;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSMOO(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (8 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSMOO, value);
                    return;
                }
            }
            instance.cENSUSMOO = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSPOSTALCODE(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (9 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSPOSTALCODE);
                    }
                }
            }
            return instance.cENSUSPOSTALCODE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSPOSTALCODE(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (9 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSPOSTALCODE, value);
                    return;
                }
            }
            instance.cENSUSPOSTALCODE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSROAD(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (10 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSROAD);
                    }
                }
            }
            return instance.cENSUSROAD;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSROAD(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (10 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSROAD, value);
                    return;
                }
            }
            instance.cENSUSROAD = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSSOI(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (11 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSSOI);
                    }
                }
            }
            return instance.cENSUSSOI;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSSOI(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (11 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSSOI, value);
                    return;
                }
            }
            instance.cENSUSSOI = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSSUBDISTRICT(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (12 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSSUBDISTRICT);
                    }
                }
            }
            return instance.cENSUSSUBDISTRICT;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSSUBDISTRICT(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (12 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSSUBDISTRICT, value);
                    return;
                }
            }
            instance.cENSUSSUBDISTRICT = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcENSUSTROK(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (13 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cENSUSTROK);
                    }
                }
            }
            return instance.cENSUSTROK;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcENSUSTROK(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (13 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cENSUSTROK, value);
                    return;
                }
            }
            instance.cENSUSTROK = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcITY(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (14 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.cITY);
                    }
                }
            }
            return instance.cITY;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcITY(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (14 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.cITY, value);
                    return;
                }
            }
            instance.cITY = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGetcREATEDATE(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (15 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        // The result is unboxed to non-nullable DateTime. If getObjectField
                        // returns null, this cast throws NullReferenceException instead of
                        // yielding a default date.
                        return ((System.DateTime)(localSM.getObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, ((object)(instance.cREATEDATE)))));
                    }
                }
            }
            return instance.cREATEDATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEDATE(REGISTRATION instance, System.DateTime value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (15 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), ((object)(instance.cREATEDATE)), ((object)(value)));
                    return;
                }
            }
            instance.cREATEDATE = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdISTRICT(REGISTRATION instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    int localIndex = (16 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount);
                    if ((localSM.isLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex) == false))
                    {
                        return localSM.getStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), localIndex, instance.dISTRICT);
                    }
                }
            }
            return instance.dISTRICT;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdISTRICT(REGISTRATION instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
                if ((localSM != null))
                {
                    localSM.setStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(instance)), (16 + REGISTRATION.OpenAccessEnhancedInheritedFieldCount), instance.dISTRICT, value);
                    return;
                }
            }
            instance.dISTRICT = value;
        }
    }
}
