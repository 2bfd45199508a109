/*
 * Maps one stored record onto a Telerik OpenAccess PersistenceCapable object: a long key, two
 * nullable dates, three strings and a nullable char. Each public property forwards to a static
 * accessor pair. That pair either uses the private field directly or, once a StateManager is
 * attached and the flags allow it, routes the access through that manager by slot number 0 to 6;
 * the key getter always reads its field. The manager attaches through
 * OpenAccessEnhancedReplaceStateManager and ReplaceFlags, then receives values through
 * ProvideField(s) and supplies them through ReplaceField(s). The static constructor registers the
 * type with its seven field handles, and the LongIdentity helpers convert between iD and an object
 * id.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    
    /// <summary>
    /// Without an attached state manager the object acts as a plain data holder: every accessor
    /// falls through to its private field.
    /// </summary>
    public class BEFORE_KADEE : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field, slot 1. It is filled from a LongIdentity in
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId and wrapped into one in
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        private long iD;
        
        /// <summary>
        /// Slot 0. Each data field's slot number is its position in the FieldInfo array built by
        /// the static constructor, offset by OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        private System.Nullable<System.DateTime> dATETIMEEND;
        
        private string iDENTIFICATION;
        
        private string mARK;
        
        private string pREMISE;
        
        /// <summary>
        /// Slot 6. It is read and written through the manager's object-field calls, so values are
        /// boxed and unboxed as Nullable&lt;char&gt;.
        /// </summary>
        private System.Nullable<char> tYPE;
        
        private System.Nullable<System.DateTime> sELECTIONDATE;

        /// <summary>
        /// Never assigned, so it keeps the default 0 and every absolute index equals the local slot
        /// number; for example, MARK uses 3 + 0 = 3.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null until a manager attaches, and every status query and accessor checks it before
        /// delegating. It is not serialized, so a deserialized copy starts detached.
        /// </summary>
        [System.NonSerialized()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters delegate only when it
        /// is above zero, setters whenever it is non-zero, and at 0 both use the private fields. It
        /// is not serialized either, so it is 0 after deserialization.
        /// </summary>
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 7 in the static constructor, the number of fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Each property forwards to a static accessor that takes the instance, so the same load
        /// and change checks apply whether a caller uses the property or the accessor.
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
        
        public virtual System.Nullable<System.DateTime> DATETIME_END
        {
            get
            {
                return OpenAccessEnhancedGetdATETIMEEND(this);
            }
            set
            {
                OpenAccessEnhancedSetdATETIMEEND(this, value);
            }
        }
        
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
        
        public virtual string MARK
        {
            get
            {
                return OpenAccessEnhancedGetmARK(this);
            }
            set
            {
                OpenAccessEnhancedSetmARK(this, value);
            }
        }
        
        public virtual string PREMISE
        {
            get
            {
                return OpenAccessEnhancedGetpREMISE(this);
            }
            set
            {
                OpenAccessEnhancedSetpREMISE(this, value);
            }
        }
        
        public virtual System.Nullable<char> TYPE
        {
            get
            {
                return OpenAccessEnhancedGettYPE(this);
            }
            set
            {
                OpenAccessEnhancedSettYPE(this, value);
            }
        }
        
        public virtual System.Nullable<System.DateTime> SELECTION_DATE
        {
            get
            {
                return OpenAccessEnhancedGetsELECTIONDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetsELECTIONDATE(this, value);
            }
        }

        /// <summary>
        /// Status queries like this one return false when no manager is attached. An object that
        /// was only constructed therefore reports itself as not persistent, not transactional, not
        /// new, not dirty and not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        /// <summary>
        /// The property name is passed to the manager unchanged; without a manager every name gives
        /// false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string propertyName)
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, propertyName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Without a manager the call does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string propertyName)
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, propertyName);
        }

        /// <summary>
        /// Returns null when detached, so callers must handle a missing persistence manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Both id getters return null for a detached object; otherwise the manager supplies the
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// Read path for the nullable fields. When flags are positive, a manager is attached and
        /// slot 0 is not yet loaded, the manager's getObjectField receives the current field value
        /// and its result is returned. In every other case the private field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetdATETIMEEND(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (0 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.isLoaded(instance, index) == false))
					{
                        // getObjectField returns object. A null result unboxes to an empty
                        // Nullable<DateTime>, while a boxed value of another type throws
                        // InvalidCastException.
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, index, instance.dATETIMEEND)));
					}
				}
			}
			return instance.dATETIMEEND;
        }

        /// <summary>
        /// Write path. With non-zero flags and a manager, setObjectField gets the slot, the old
        /// value and the new one, and the method returns without assigning the field itself.
        /// Otherwise the new value is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdATETIMEEND(Sysaza.Client.WinApp.BEFORE_KADEE instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
                    sm.setObjectField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.dATETIMEEND, value);
                    return;
				}
			}
            instance.dATETIMEEND = value;
        }

        /// <summary>
        /// The key getter has no flag or load check and always returns the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static long OpenAccessEnhancedGetiD(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            return instance.iD;
        }

        /// <summary>
        /// Unlike the other setters, the key setter ignores the flags and delegates whenever a
        /// manager is attached, using setLongField at slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Sysaza.Client.WinApp.BEFORE_KADEE instance, long value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.setLongField(instance, (1 + OpenAccessEnhancedInheritedFieldCount), ((long)(instance.iD)), value);
                return;
            }
            instance.iD = value;
        }

        /// <summary>
        /// Same read path as OpenAccessEnhancedGetdATETIMEEND but for slot 2 through
        /// getStringField, so no cast is needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDENTIFICATION(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (2 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.isLoaded(instance, index) == false))
					{
                        return sm.getStringField(instance, index, instance.iDENTIFICATION);
					}
				}
			}
			return instance.iDENTIFICATION;
        }

        /// <summary>
        /// Slot 2 write; the manager receives the old and new strings, either of which may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDENTIFICATION(Sysaza.Client.WinApp.BEFORE_KADEE instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
                    sm.setStringField(instance, (2 + OpenAccessEnhancedInheritedFieldCount), instance.iDENTIFICATION, value);
                    return;
				}
			}
            instance.iDENTIFICATION = value;
        }

        /// <summary>
        /// Slots 3 and 4 (MARK and PREMISE) follow the same string read and write pattern as
        /// IDENTIFICATION.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmARK(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (3 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.isLoaded(instance, index) == false))
					{
                        return sm.getStringField(instance, index, instance.mARK);
					}
				}
			}
			return instance.mARK;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmARK(Sysaza.Client.WinApp.BEFORE_KADEE instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
                    sm.setStringField(instance, (3 + OpenAccessEnhancedInheritedFieldCount), instance.mARK, value);
                    return;
				}
			}
            instance.mARK = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpREMISE(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (4 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.isLoaded(instance, index) == false))
					{
                        return sm.getStringField(instance, index, instance.pREMISE);
					}
				}
			}
			return instance.pREMISE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpREMISE(Sysaza.Client.WinApp.BEFORE_KADEE instance, string value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
                    sm.setStringField(instance, (4 + OpenAccessEnhancedInheritedFieldCount), instance.pREMISE, value);
                    return;
				}
			}
            instance.pREMISE = value;
        }

        /// <summary>
        /// Slot 5 uses the object-field path like slot 0, with the result cast back to
        /// Nullable&lt;DateTime&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGetsELECTIONDATE(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (5 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.isLoaded(instance, index) == false))
					{
                        return ((System.Nullable<System.DateTime>)(sm.getObjectField(instance, index, instance.sELECTIONDATE)));
					}
				}
			}
			return instance.sELECTIONDATE;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsELECTIONDATE(Sysaza.Client.WinApp.BEFORE_KADEE instance, System.Nullable<System.DateTime> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
                    sm.setObjectField(instance, (5 + OpenAccessEnhancedInheritedFieldCount), instance.sELECTIONDATE, value);
                    return;
				}
			}
            instance.sELECTIONDATE = value;
        }

        /// <summary>
        /// Slot 6 read; getObjectField's result is unboxed to Nullable&lt;char&gt;, and null gives
        /// an empty value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<char> OpenAccessEnhancedGettYPE(Sysaza.Client.WinApp.BEFORE_KADEE instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = (6 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.isLoaded(instance, index) == false))
					{
                        return ((System.Nullable<char>)(sm.getObjectField(instance, index, instance.tYPE)));
					}
				}
			}
			return instance.tYPE;
        }

        /// <summary>
        /// Slot 6 write, passing the old and new values to the manager as boxed objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettYPE(Sysaza.Client.WinApp.BEFORE_KADEE instance, System.Nullable<char> value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
                    sm.setObjectField(instance, (6 + OpenAccessEnhancedInheritedFieldCount), instance.tYPE, value);
                    return;
				}
			}
            instance.tYPE = value;
        }

        /// <summary>
        /// If a manager is already attached, it chooses its successor through
        /// replacingStateManager, which receives the proposed manager. Only a detached object takes
        /// the argument directly. OpenAccessEnhancedNewInstance calls this first, before the flags
        /// are read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            if ((OpenAccessEnhancedStateManager != null))
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                OpenAccessEnhancedStateManager = sm;
            }
        }

        /// <summary>
        /// Called by the manager to load one slot. The absolute index minus
        /// OpenAccessEnhancedInheritedFieldCount selects the field, and the matching
        /// replacingXField call supplies the value, which is written to the private field without
        /// going through the setters; for example, index 4 writes pREMISE from
        /// replacingStringField. Any index outside 0 to 6 after the offset throws
        /// MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Object slots are cast back from object, so a null reply becomes an empty
                    // nullable.
                    this.dATETIMEEND = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 1:
                    this.iD = OpenAccessEnhancedStateManager.replacingLongField(this, index);
                    break;
                case 2:
                    this.iDENTIFICATION = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 3:
                    this.mARK = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 4:
                    this.pREMISE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 5:
                    this.sELECTIONDATE = ((System.Nullable<System.DateTime>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                case 6:
                    this.tYPE = ((System.Nullable<char>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: the current private value of the selected
        /// slot goes to the manager with the same index through the typed providedXField call. The
        /// slot mapping must stay the same in both switches and in the static constructor's array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.dATETIMEEND);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedLongField(this, index, this.iD);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.iDENTIFICATION);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.mARK);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.pREMISE);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.sELECTIONDATE);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.tYPE);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Lets the manager prepare the object before serialization; a detached object skips this.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Needs an attached manager, otherwise the flags keep their value. This is why
        /// OpenAccessEnhancedNewInstance attaches the manager before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing and a null array
        /// throws NullReferenceException. An invalid slot throws after the earlier slots have
        /// already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            for (int i = 0; (i < indices.Length); i = (i + 1))
            {
                OpenAccessEnhancedReplaceField(indices[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in order, with the same empty, null and invalid-slot behaviour
        /// as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] indices)
        {
            for (int i = 0; (i < indices.Length); i = (i + 1))
            {
                OpenAccessEnhancedProvideField(indices[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object source, int[] indices)
        {
        }

        /// <summary>
        /// Runs once for the type before first use. It records seven slots, looks up each private
        /// instance field by name in slot order, and registers the type with
        /// PersistentClassesRegistry along with a fresh instance and no superclass. Renaming a
        /// field without updating its string here leaves a null FieldInfo in the array, since
        /// GetField returns null for an unknown name.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BEFORE_KADEE()
        {
            OpenAccessEnhancedSlotCount = 7;
            System.Reflection.FieldInfo[] OpenAccessEnhancedFieldInfoArray = new System.Reflection.FieldInfo [7];
            OpenAccessEnhancedFieldInfoArray[0] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("dATETIMEEND", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedFieldInfoArray[1] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedFieldInfoArray[2] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("iDENTIFICATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedFieldInfoArray[3] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("mARK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedFieldInfoArray[4] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("pREMISE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedFieldInfoArray[5] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("sELECTIONDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            OpenAccessEnhancedFieldInfoArray[6] = typeof(Sysaza.Client.WinApp.BEFORE_KADEE).GetField("tYPE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type OpenAccessEnhancedSuperClassType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.BEFORE_KADEE), OpenAccessEnhancedFieldInfoArray, OpenAccessEnhancedSuperClassType, new Sysaza.Client.WinApp.BEFORE_KADEE());
        }

        /// <summary>
        /// With no inherited fields this returns 7 + 0 = 7, one past the highest slot index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (7 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Casts the id to LongIdentity, which throws InvalidCastException for another id type, and
        /// then always throws MemberAccessException. Keys are never copied into an id through this
        /// overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oidT = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid)
        {
        }

        /// <summary>
        /// Reads the key from a LongIdentity into iD, bypassing the key setter and the manager. A
        /// null id throws NullReferenceException on getKey, and any other id type throws
        /// InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            Telerik.OpenAccess.RT.OID.LongIdentity oidT = ((Telerik.OpenAccess.RT.OID.LongIdentity)(oid));
            this.iD = ((long)(oidT.getKey()));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid)
        {
        }

        /// <summary>
        /// Builds an id from the current key; for example, an object with iD 42 gets a LongIdentity
        /// for this type and 42. The field is read directly, so the id reflects whatever was last
        /// stored there.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.BEFORE_KADEE), this.iD);
        }

        /// <summary>
        /// The key arrives as text and is passed to LongIdentity unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.BEFORE_KADEE), key);
        }

        /// <summary>
        /// Creates an object for an existing id in three steps: attach the manager, copy its flags
        /// (which needs the manager in place), then set iD from the id. The key is written last and
        /// directly, so it does not pass through the manager's setLongField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            Sysaza.Client.WinApp.BEFORE_KADEE result = new Sysaza.Client.WinApp.BEFORE_KADEE();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }

        /// <summary>
        /// Same as the overload above but without a key, so iD keeps its default 0 until it is set
        /// or loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            Sysaza.Client.WinApp.BEFORE_KADEE result = new Sysaza.Client.WinApp.BEFORE_KADEE();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
