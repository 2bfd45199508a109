/*
 * Maps one persistent record of twelve stored values onto Telerik OpenAccess through the
 * PersistenceCapable contract: a long key IDX, several strings and several nullable dates. Each
 * public property forwards to a static Get/Set helper. That helper either touches the private
 * backing field directly or, when the instance has a state manager and suitable flags, routes the
 * access through that manager by a numeric slot. The runtime drives the other direction: it
 * attaches a manager with OpenAccessEnhancedReplaceStateManager and refreshes the flags, then
 * pushes values in with OpenAccessEnhancedReplaceField or pulls them out with
 * OpenAccessEnhancedProvideField. The static constructor registers the type and its fields, in
 * slot order, with PersistentClassesRegistry, so slot numbers must agree across every helper, both
 * switch statements and that field array.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Implements PersistenceCapable so that OpenAccess can track, load and store instances. The
    /// private fields hold the values, and each public property is virtual and defers to a static
    /// helper further down.
    /// </summary>
    public class EXCEPTIONAL : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key value, slot 9. It is the value wrapped in the LongIdentity object id and is filled
        /// back from one by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        private long iDX;

        /// <summary>
        /// Slot 8. Slots are numbered by the alphabetical order of the field names, not by this
        /// declaration order, so the position of a field here does not matter.
        /// </summary>
        private string iDENTIFICATIONNUMBER;

        /// <summary>
        /// Slot 11, the last slot.
        /// </summary>
        private string tYPE;

        /// <summary>
        /// Slot 10.
        /// </summary>
        private string pK14;

        /// <summary>
        /// Slot 3. Null dates are kept as empty nullables.
        /// </summary>
        private DateTime? cREATEDATE;

        /// <summary>
        /// Slot 1.
        /// </summary>
        private string bOOKNUMBER;

        /// <summary>
        /// Slot 0, the first slot.
        /// </summary>
        private DateTime? bOOKDATE;

        /// <summary>
        /// Slot 2.
        /// </summary>
        private string bOOKTITLE;

        /// <summary>
        /// Slot 7.
        /// </summary>
        private DateTime? eNDDATE;

        /// <summary>
        /// Slot 6.
        /// </summary>
        private string eNDBOOKTITLE;

        /// <summary>
        /// Slot 4.
        /// </summary>
        private DateTime? eNDBOOKDATE;

        /// <summary>
        /// Slot 5.
        /// </summary>
        private string eNDBOOKNUMBER;

        /// <summary>
        /// The getter returns the field with no state-manager check at all. The setter goes through
        /// the manager whenever one is attached, regardless of flags.
        /// </summary>
        public virtual long IDX
        {
            get
            {
                return OpenAccessEnhancedGetiDX(this);
            }
            set
            {
                OpenAccessEnhancedSetiDX(this, value);
            }
        }

        /// <summary>
        /// Like the other non-key properties, both accessors defer to static helpers. This lets an
        /// attached manager supply reads of slots it has not loaded yet and see every write.
        /// </summary>
        public virtual string IDENTIFICATIONNUMBER
        {
            get
            {
                return OpenAccessEnhancedGetiDENTIFICATIONNUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSetiDENTIFICATIONNUMBER(this, value);
            }
        }

        public virtual string TYPE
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

        public virtual string PK14
        {
            get
            {
                return OpenAccessEnhancedGetpK14(this);
            }
            set
            {
                OpenAccessEnhancedSetpK14(this, value);
            }
        }

        public virtual DateTime? CREATEDATE
        {
            get
            {
                return OpenAccessEnhancedGetcREATEDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetcREATEDATE(this, value);
            }
        }

        public virtual string BOOKNUMBER
        {
            get
            {
                return OpenAccessEnhancedGetbOOKNUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSetbOOKNUMBER(this, value);
            }
        }

        public virtual DateTime? BOOKDATE
        {
            get
            {
                return OpenAccessEnhancedGetbOOKDATE(this);
            }
            set
            {
                OpenAccessEnhancedSetbOOKDATE(this, value);
            }
        }

        public virtual string BOOKTITLE
        {
            get
            {
                return OpenAccessEnhancedGetbOOKTITLE(this);
            }
            set
            {
                OpenAccessEnhancedSetbOOKTITLE(this, value);
            }
        }

        public virtual DateTime? ENDDATE
        {
            get
            {
                return OpenAccessEnhancedGeteNDDATE(this);
            }
            set
            {
                OpenAccessEnhancedSeteNDDATE(this, value);
            }
        }

        public virtual string ENDBOOKTITLE
        {
            get
            {
                return OpenAccessEnhancedGeteNDBOOKTITLE(this);
            }
            set
            {
                OpenAccessEnhancedSeteNDBOOKTITLE(this, value);
            }
        }

        public virtual DateTime? ENDBOOKDATE
        {
            get
            {
                return OpenAccessEnhancedGeteNDBOOKDATE(this);
            }
            set
            {
                OpenAccessEnhancedSeteNDBOOKDATE(this, value);
            }
        }

        public virtual string ENDBOOKNUMBER
        {
            get
            {
                return OpenAccessEnhancedGeteNDBOOKNUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSeteNDBOOKNUMBER(this, value);
            }
        }

		#region OpenAccess Enhanced support

		/// <summary>
		/// Set by OpenAccessEnhancedReplaceStateManager. Null means the object is unmanaged, and
		/// every helper then falls back to plain field access. NonSerialized keeps it out of binary
		/// serialization.
		/// </summary>
		[NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Copied from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the manager
		/// only when this is positive, setters whenever it is nonzero. At zero, the value a new
		/// instance starts with, every access is a plain field access.
		/// </summary>
		[NonSerialized]
		protected Int16 OpenAccessEnhancedFlags;

		/// <summary>
		/// Never assigned, so it keeps the default 0 and absolute slot indexes equal the local
		/// numbers 0 to 11. For example, eNDBOOKNUMBER sits at 0 + 5 = 5.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set to 12 in the static constructor, matching the twelve entries of the registered field
		/// array and the twelve cases of each switch.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		#region OpenAccess Enhanced mapped primitive properties

		/// <summary>
		/// Slot 0. The manager's value is returned only when flags are positive, a manager is
		/// attached and it reports the slot as not loaded. The current field value is passed along,
		/// and the object result is cast back to DateTime?, so a null result becomes an empty
		/// nullable. In every other case the field is returned as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static DateTime? OpenAccessEnhancedGetbOOKDATE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			// A zero or negative flag value skips the manager, so reads are plain field reads.
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 0 /* EXCEPTIONAL.bOOKDATE */;
					// Slots the manager reports as loaded are served straight from the field. The
					// manager is asked only for values it has not yet placed there.
					if (!stateManager.isLoaded(instance, offset))
					{
						return (DateTime?)stateManager.getObjectField(instance, offset, instance.bOOKDATE);
					}
				}
			}
			return instance.bOOKDATE;
		}

		/// <summary>
		/// Slot 0. With nonzero flags and an attached manager, the old and new values go to
		/// setObjectField, and this method returns without assigning the field itself. Without a
		/// manager, or with zero flags, the field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbOOKDATE(EXCEPTIONAL instance, DateTime? newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 0 /*EXCEPTIONAL.bOOKDATE*/, instance.bOOKDATE, newValue);
					// Returning here confines the direct assignment below to unmanaged objects or
					// zero flags.
					return;
				}
			}
			instance.bOOKDATE = newValue;
		}

		/// <summary>
		/// Slot 1. Same pattern as the date getter, but through getStringField, so the result needs
		/// no cast.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetbOOKNUMBER(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 1 /* EXCEPTIONAL.bOOKNUMBER */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.bOOKNUMBER);
					}
				}
			}
			return instance.bOOKNUMBER;
		}

		/// <summary>
		/// Slot 1. Strings go through setStringField, with the old value passed before the new one.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbOOKNUMBER(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 1 /*EXCEPTIONAL.bOOKNUMBER*/, instance.bOOKNUMBER, newValue);
					return;
				}
			}
			instance.bOOKNUMBER = newValue;
		}

		/// <summary>
		/// Slot 2, string read through getStringField when the slot is not loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetbOOKTITLE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 2 /* EXCEPTIONAL.bOOKTITLE */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.bOOKTITLE);
					}
				}
			}
			return instance.bOOKTITLE;
		}

		/// <summary>
		/// Slot 2, string write handed to the manager when one is attached and flags are nonzero.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbOOKTITLE(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 2 /*EXCEPTIONAL.bOOKTITLE*/, instance.bOOKTITLE, newValue);
					return;
				}
			}
			instance.bOOKTITLE = newValue;
		}

		/// <summary>
		/// Slot 3, date read through getObjectField and cast back to DateTime?.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static DateTime? OpenAccessEnhancedGetcREATEDATE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 3 /* EXCEPTIONAL.cREATEDATE */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return (DateTime?)stateManager.getObjectField(instance, offset, instance.cREATEDATE);
					}
				}
			}
			return instance.cREATEDATE;
		}

		/// <summary>
		/// Slot 3, date write through setObjectField.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcREATEDATE(EXCEPTIONAL instance, DateTime? newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 3 /*EXCEPTIONAL.cREATEDATE*/, instance.cREATEDATE, newValue);
					return;
				}
			}
			instance.cREATEDATE = newValue;
		}

		/// <summary>
		/// Slot 4, date read with the same loaded check as the other getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static DateTime? OpenAccessEnhancedGeteNDBOOKDATE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 4 /* EXCEPTIONAL.eNDBOOKDATE */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return (DateTime?)stateManager.getObjectField(instance, offset, instance.eNDBOOKDATE);
					}
				}
			}
			return instance.eNDBOOKDATE;
		}

		/// <summary>
		/// Slot 4, date write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDBOOKDATE(EXCEPTIONAL instance, DateTime? newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 4 /*EXCEPTIONAL.eNDBOOKDATE*/, instance.eNDBOOKDATE, newValue);
					return;
				}
			}
			instance.eNDBOOKDATE = newValue;
		}

		/// <summary>
		/// Slot 5, string read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteNDBOOKNUMBER(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 5 /* EXCEPTIONAL.eNDBOOKNUMBER */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.eNDBOOKNUMBER);
					}
				}
			}
			return instance.eNDBOOKNUMBER;
		}

		/// <summary>
		/// Slot 5, string write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDBOOKNUMBER(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 5 /*EXCEPTIONAL.eNDBOOKNUMBER*/, instance.eNDBOOKNUMBER, newValue);
					return;
				}
			}
			instance.eNDBOOKNUMBER = newValue;
		}

		/// <summary>
		/// Slot 6, string read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGeteNDBOOKTITLE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 6 /* EXCEPTIONAL.eNDBOOKTITLE */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.eNDBOOKTITLE);
					}
				}
			}
			return instance.eNDBOOKTITLE;
		}

		/// <summary>
		/// Slot 6, string write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDBOOKTITLE(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 6 /*EXCEPTIONAL.eNDBOOKTITLE*/, instance.eNDBOOKTITLE, newValue);
					return;
				}
			}
			instance.eNDBOOKTITLE = newValue;
		}

		/// <summary>
		/// Slot 7, date read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static DateTime? OpenAccessEnhancedGeteNDDATE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 7 /* EXCEPTIONAL.eNDDATE */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return (DateTime?)stateManager.getObjectField(instance, offset, instance.eNDDATE);
					}
				}
			}
			return instance.eNDDATE;
		}

		/// <summary>
		/// Slot 7, date write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSeteNDDATE(EXCEPTIONAL instance, DateTime? newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 7 /*EXCEPTIONAL.eNDDATE*/, instance.eNDDATE, newValue);
					return;
				}
			}
			instance.eNDDATE = newValue;
		}

		/// <summary>
		/// Slot 8, string read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetiDENTIFICATIONNUMBER(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 8 /* EXCEPTIONAL.iDENTIFICATIONNUMBER */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.iDENTIFICATIONNUMBER);
					}
				}
			}
			return instance.iDENTIFICATIONNUMBER;
		}

		/// <summary>
		/// Slot 8, string write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDENTIFICATIONNUMBER(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 8 /*EXCEPTIONAL.iDENTIFICATIONNUMBER*/, instance.iDENTIFICATIONNUMBER, newValue);
					return;
				}
			}
			instance.iDENTIFICATIONNUMBER = newValue;
		}

		/// <summary>
		/// Key getter. It returns iDX directly, with no flag check or loaded check.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static long OpenAccessEnhancedGetiDX(EXCEPTIONAL instance)
		{
			return instance.iDX;
		}

		/// <summary>
		/// Key setter. It checks only for a manager, not the flags, so an attached manager receives
		/// every change to slot 9 through setLongField, with the old and new long values.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiDX(EXCEPTIONAL instance, long newValue)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setLongField(instance, OpenAccessEnhancedInheritedFieldCount + 9 /*EXCEPTIONAL.iDX*/, instance.iDX, newValue);
				return;
			}
			instance.iDX = newValue;
		}

		/// <summary>
		/// Slot 10, string read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetpK14(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 10 /* EXCEPTIONAL.pK14 */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.pK14);
					}
				}
			}
			return instance.pK14;
		}

		/// <summary>
		/// Slot 10, string write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpK14(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 10 /*EXCEPTIONAL.pK14*/, instance.pK14, newValue);
					return;
				}
			}
			instance.pK14 = newValue;
		}

		/// <summary>
		/// Slot 11, string read.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettYPE(EXCEPTIONAL instance)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int offset = OpenAccessEnhancedInheritedFieldCount + 11 /* EXCEPTIONAL.tYPE */;
					if (!stateManager.isLoaded(instance, offset))
					{
						return stateManager.getStringField(instance, offset, instance.tYPE);
					}
				}
			}
			return instance.tYPE;
		}

		/// <summary>
		/// Slot 11, string write, the last of the per-slot helpers.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettYPE(EXCEPTIONAL instance, string newValue)
		{
			Int16 flags = instance.OpenAccessEnhancedFlags;
			if (flags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 11 /*EXCEPTIONAL.tYPE*/, instance.tYPE, newValue);
					return;
				}
			}
			instance.tYPE = newValue;
		}
		#endregion
		/// <summary>
		/// Attaches sm. If a manager is already present, that manager produces the replacement
		/// through replacingStateManager, and its return value is stored. Otherwise sm is stored as
		/// it is. Both OpenAccessEnhancedNewInstance overloads call this before reading the flags.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			else
				OpenAccessEnhancedStateManager = sm;
		}

		/// <summary>
		/// Takes the value for one absolute slot index from the manager and writes it straight into
		/// the backing field. This bypasses the static setters, so the write is not reported back
		/// to the manager. The index minus the inherited count selects the case; with that count at
		/// 0, index 3 writes cREATEDATE from replacingObjectField. Any index outside 0 to 11 throws
		/// MemberAccessException, and no field is changed.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Dates travel as object and are cast back to DateTime?. Strings and the long
					// key use their typed replacing calls.
					bOOKDATE = (DateTime?)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
				case 1:
					bOOKNUMBER = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 2:
					bOOKTITLE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 3:
					cREATEDATE = (DateTime?)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
				case 4:
					eNDBOOKDATE = (DateTime?)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
				case 5:
					eNDBOOKNUMBER = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 6:
					eNDBOOKTITLE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 7:
					eNDDATE = (DateTime?)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
				case 8:
					iDENTIFICATIONNUMBER = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 9:
					iDX = OpenAccessEnhancedStateManager.replacingLongField(this, index);
					return;
				case 10:
					pK14 = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				case 11:
					tYPE = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: it hands the current value of one slot to
		/// the manager with the matching provided*Field call. Fields are read directly, so this
		/// never triggers a lazy load. Case numbers must match those in the replace switch and the
		/// helpers; for example, 9 always means iDX.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, bOOKDATE);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedStringField(this, index, bOOKNUMBER);
					break;
				case 2:
					OpenAccessEnhancedStateManager.providedStringField(this, index, bOOKTITLE);
					break;
				case 3:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, cREATEDATE);
					break;
				case 4:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, eNDBOOKDATE);
					break;
				case 5:
					OpenAccessEnhancedStateManager.providedStringField(this, index, eNDBOOKNUMBER);
					break;
				case 6:
					OpenAccessEnhancedStateManager.providedStringField(this, index, eNDBOOKTITLE);
					break;
				case 7:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, eNDDATE);
					break;
				case 8:
					OpenAccessEnhancedStateManager.providedStringField(this, index, iDENTIFICATIONNUMBER);
					break;
				case 9:
					// The key is the only slot passed as a long. All other slots are passed as
					// string or as object.
					OpenAccessEnhancedStateManager.providedLongField(this, index, iDX);
					break;
				case 10:
					OpenAccessEnhancedStateManager.providedStringField(this, index, pK14);
					break;
				case 11:
					OpenAccessEnhancedStateManager.providedStringField(this, index, tYPE);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}

		/// <summary>
		/// Lets an attached manager prepare the object before serialization. It does nothing when
		/// the object is unmanaged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager.preSerialize(this);
		}

		/// <summary>
		/// Refreshes OpenAccessEnhancedFlags from the manager. With no manager the flags keep their
		/// current value, which for a fresh instance is 0, meaning plain field access.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each index in array order. An empty array does
		/// nothing and a null array throws. An invalid index throws only after the earlier indexes
		/// have already been written.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
		{
			for (int current = 0; current < indices.Length; current++)
			{
				this.OpenAccessEnhancedReplaceField(indices[current]);
			}
		}

		/// <summary>
		/// Applies OpenAccessEnhancedProvideField to each index in order. An invalid index stops
		/// the loop after the earlier slots have already been provided.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] indices)
		{
			for (int current = 0; current < indices.Length; current++)
			{
				this.OpenAccessEnhancedProvideField(indices[current]);
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object fieldManager, int[] indices)
		{
		}

		/// <summary>
		/// Runs once, before first use of the type. It fixes the slot count, builds the FieldInfo
		/// array in slot order 0 to 11, and registers the type, the array, a null comparer type and
		/// a fresh instance with PersistentClassesRegistry. The array order ties slot numbers to
		/// fields, so adding or reordering a field means updating this array, both switches and
		/// every helper offset together.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static EXCEPTIONAL()
		{
			OpenAccessEnhancedSlotCount = 12;
			// Names are looked up as private instance fields. Type.GetField returns null for a
			// name that does not match, so a misspelling yields a null entry rather than an error
			// at this point.
			System.Reflection.FieldInfo[] storeFields = new System.Reflection.FieldInfo[]
			{
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("bOOKDATE", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("bOOKNUMBER", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("bOOKTITLE", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("cREATEDATE", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("eNDBOOKDATE", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("eNDBOOKNUMBER",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("eNDBOOKTITLE",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("eNDDATE", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("iDENTIFICATIONNUMBER", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("iDX", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("pK14", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
				typeof(Sysaza.Client.WinApp.EXCEPTIONAL).GetField("tYPE", 
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)};
			Type evmComparer = null;
			// The instance passed here has no manager and zero flags, so all of its field accesses
			// are plain.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Sysaza.Client.WinApp.EXCEPTIONAL), storeFields, evmComparer, new EXCEPTIONAL());
		}
	#region OpenAccess Enhanced Methods
	#region OpenAccess Enhanced virtual methods
	/// <summary>
	/// Reports false for an unmanaged object; otherwise the manager decides. The state queries that
	/// follow use the same null check.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent()
	{
		if (OpenAccessEnhancedStateManager == null)
		{
			return false;
		}
		// Asked only after the null check above, so this call always has a manager to go to.
		return OpenAccessEnhancedStateManager.isPersistent(this);
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional()
	{
		if (OpenAccessEnhancedStateManager == null)
		{
			return false;
		}
		// Defers to the manager, as the persistence check does.
		return OpenAccessEnhancedStateManager.isTransactional(this);
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew()
	{
		if (OpenAccessEnhancedStateManager == null)
		{
			return false;
		}
		// Defers to the manager once the null check has passed.
		return OpenAccessEnhancedStateManager.isNew(this);
	}

	/// <summary>
	/// memberName is passed to the manager unchanged. It is a member name, not a slot number.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string memberName)
	{
		if (OpenAccessEnhancedStateManager == null)
		{
			return false;
		}
		// Only reached with an attached manager.
		return OpenAccessEnhancedStateManager.isDirty(this, memberName);
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted()
	{
		if (OpenAccessEnhancedStateManager == null)
		{
			return false;
		}
		// Only reached with an attached manager.
		return OpenAccessEnhancedStateManager.isDeleted(this);
	}

	/// <summary>
	/// For an unmanaged object this returns without any effect, so no change is recorded.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string memberName)
	{
		if (OpenAccessEnhancedStateManager == null)
			return;
		OpenAccessEnhancedStateManager.makeDirty(this, memberName);
	}

	/// <summary>
	/// Null means the object is not attached to any state manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
	{
		if (OpenAccessEnhancedStateManager == null)
			return null;
		return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}

	/// <summary>
	/// Null for an unmanaged object. Otherwise it returns whatever identity the manager reports for
	/// this instance.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public object OpenAccessEnhancedGetObjectId()
	{
		if (OpenAccessEnhancedStateManager == null)
			return null;
		return OpenAccessEnhancedStateManager.getObjectId(this);
	}

	/// <summary>
	/// Null for an unmanaged object, as with the plain object id.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public object OpenAccessEnhancedGetTransactionalObjectId()
	{
		if (OpenAccessEnhancedStateManager == null)
			return null;
		return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
	}
	#endregion
	#region OpenAccess Enhanced static methods

	/// <summary>
	/// Total number of slots, including inherited ones: 12 + 0 = 12 for this type.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
	}
	#endregion
	#region ObjectId copy methods
	/// <summary>
	/// Casts oid to LongIdentity, so an argument of any other type raises InvalidCastException
	/// first. A LongIdentity argument always leads to the MemberAccessException below.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
	{
		Telerik.OpenAccess.RT.OID.LongIdentity longIdentity = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
		throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
	{
	}

	/// <summary>
	/// Copies the object id's key into iDX by direct assignment, not through the setter, so no
	/// manager is notified. oid must be a LongIdentity, or the cast throws.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
	{
		Telerik.OpenAccess.RT.OID.LongIdentity longIdentity = (Telerik.OpenAccess.RT.OID.LongIdentity)oid;
		iDX = (long)longIdentity.getKey();
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
	{
	}
	#endregion

	#region ObjectId instance methods
	/// <summary>
	/// Builds a new LongIdentity for this type from the current iDX. For example, iDX = 42 gives an
	/// identity for EXCEPTIONAL keyed by 42.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object OpenAccessEnhancedNewObjectIdInstance()
	{
		return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.EXCEPTIONAL), iDX);
	}

	/// <summary>
	/// Builds the identity from its string form. Interpreting the string is left to the
	/// LongIdentity constructor.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual object OpenAccessEnhancedNewObjectIdInstance(string str)
	{
		return new Telerik.OpenAccess.RT.OID.LongIdentity(typeof(Sysaza.Client.WinApp.EXCEPTIONAL), str);
	}
	#endregion
	#region get/set field access methods

	/// <summary>
	/// Creates a managed instance for the runtime. Steps in order: construct it, attach
	/// stateManager, copy the flags, then take iDX from obj. The manager must be attached first,
	/// because OpenAccessEnhancedReplaceFlags does nothing without one. obj is cast to
	/// LongIdentity, so it must be one.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object obj)
	{
		Sysaza.Client.WinApp.EXCEPTIONAL result = new Sysaza.Client.WinApp.EXCEPTIONAL();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		// Writes only the key. The other slots keep their default values until the manager
		// replaces them.
		result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(obj);
		return result;
	}

	/// <summary>
	/// Same as the overload above but without an object id, so iDX stays 0 until it is set or
	/// replaced.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		Sysaza.Client.WinApp.EXCEPTIONAL result = new Sysaza.Client.WinApp.EXCEPTIONAL();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		return result;
	}
	#endregion
	#endregion
	#endregion
    }
}
