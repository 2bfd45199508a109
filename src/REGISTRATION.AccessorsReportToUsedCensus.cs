/*
 * Static read and write helpers for the persisted fields of REGISTRATION at slots 94 through 113,
 * each choosing between the plain backing field and the instance's OpenAccess StateManager. A
 * getter goes to the manager only when the instance's flags are positive, a manager is attached
 * and that manager says the field's slot is not loaded; otherwise it returns the backing field. A
 * setter, when flags are non-zero and a manager is attached, hands the slot, the old value and the
 * new value to the manager and returns; otherwise it assigns the backing field. Every slot is a
 * fixed offset plus OpenAccessEnhancedInheritedFieldCount, and a getter and its setter use the
 * same offset.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using Telerik.OpenAccess;
namespace Sysaza.Client.WinApp
{
    public partial class REGISTRATION : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// EditorBrowsableState.Never hides this helper from editor completion. The REGISTRATION is
		/// passed in explicitly, so a null instance throws on the first member access.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<DateTime> OpenAccessEnhancedGetrEPORTTODATETIME(REGISTRATION instance)
		{
			// Only a positive flag value lets the read reach the state manager. Zero or negative
			// flags fall through to the direct field return at the end.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The slot is this field's offset plus the number of fields inherited from
					// base types. With an inherited count of 0 the slot is 94; with 5 it is 99.
					// The setter below adds 94 to the same count.
					int index = 94 + OpenAccessEnhancedInheritedFieldCount;
					// When the slot is already loaded, the manager is skipped and the backing
					// field is returned. Only an unloaded slot calls getObjectField, which also
					// receives the current field value, and the object result is cast back to a
					// nullable DateTime.
					if(!sm.isLoaded(instance, index))
						return (Nullable<DateTime>)sm.getObjectField(instance, index, instance.rEPORTTODATETIME);
				}
			}
			// Reached in three cases: the flags are not positive, no state manager is attached, or
			// the manager reports the slot as loaded.
			return instance.rEPORTTODATETIME;
		}

		/// <summary>
		/// Writes the nullable date at the same slot the getter above reads, 94 plus the inherited
		/// count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPORTTODATETIME(REGISTRATION instance, Nullable<DateTime> value)
		{
			// This test differs from the getter's test. Any non-zero flag value, including a
			// negative one, sends the write to the state manager, while a negative value makes the
			// getter read the field directly.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The manager receives both the current backing value and the new value. This
					// path returns without assigning the backing field itself.
					sm.setObjectField(instance, 94 + OpenAccessEnhancedInheritedFieldCount, instance.rEPORTTODATETIME, value);
					return;
				}
			}
			// Direct assignment happens only when the flags are zero or no manager is attached.
			instance.rEPORTTODATETIME = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPPAKKHAM(REGISTRATION instance)
		{
			// String getters follow the same positive-flag gate as the date getter. They differ
			// only in calling getStringField instead of getObjectField.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 95 sits one past the date field. With an inherited count of 3 the
					// slot is 98.
					int index = 95 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPPAKKHAM);
				}
			}
			// A loaded slot, an unmanaged instance, or non-positive flags all return the stored
			// string as is, which may be null.
			return instance.rEPPAKKHAM;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPPAKKHAM(REGISTRATION instance, string value)
		{
			// A negative flag value still routes this write through the manager, because the gate
			// is non-zero rather than positive.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// setStringField gets slot 95 plus the inherited count, the old string and the
					// new one. The method returns right after, so the field line below runs only
					// on the unmanaged path.
					sm.setStringField(instance, 95 + OpenAccessEnhancedInheritedFieldCount, instance.rEPPAKKHAM, value);
					return;
				}
			}
			instance.rEPPAKKHAM = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPPOSTALCODE(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 96. The setter at the matching position must also use 96, or reads
					// and writes would address different slots.
					int index = 96 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded slot is fetched through the manager, with the current field
					// value passed along.
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPPOSTALCODE);
				}
			}
			return instance.rEPPOSTALCODE;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPPOSTALCODE(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Same slot as the getter above: 96 plus the inherited count.
					sm.setStringField(instance, 96 + OpenAccessEnhancedInheritedFieldCount, instance.rEPPOSTALCODE, value);
					return;
				}
			}
			// Reached only when the flags are zero or the state manager is null.
			instance.rEPPOSTALCODE = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPPRENAME(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 97. With an inherited count of 0 this is slot 97, and the setter
					// below uses the same value.
					int index = 97 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPPRENAME);
				}
			}
			return instance.rEPPRENAME;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPPRENAME(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The manager gets the previous value so it can compare or record it. This
					// method never writes the field on this path.
					sm.setStringField(instance, 97 + OpenAccessEnhancedInheritedFieldCount, instance.rEPPRENAME, value);
					return;
				}
			}
			instance.rEPPRENAME = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPRELATION(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 98. Each helper recomputes the slot on every call from the current
					// inherited count rather than caching it.
					int index = 98 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPRELATION);
				}
			}
			return instance.rEPRELATION;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPRELATION(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Writes slot 98 plus the inherited count through the manager, then returns
					// early.
					sm.setStringField(instance, 98 + OpenAccessEnhancedInheritedFieldCount, instance.rEPRELATION, value);
					return;
				}
			}
			instance.rEPRELATION = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPROAD(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 99. For example, with an inherited count of 1 the read targets slot
					// 100.
					int index = 99 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPROAD);
				}
			}
			return instance.rEPROAD;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPROAD(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 99 plus the inherited count, matching the getter above.
					sm.setStringField(instance, 99 + OpenAccessEnhancedInheritedFieldCount, instance.rEPROAD, value);
					return;
				}
			}
			instance.rEPROAD = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPSALUTE(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 100. The loaded check guards the manager call, so an already loaded
					// value is read without consulting the manager.
					int index = 100 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPSALUTE);
				}
			}
			return instance.rEPSALUTE;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPSALUTE(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Non-zero flags and an attached manager send the write here; a null manager
					// falls back to the direct assignment below.
					sm.setStringField(instance, 100 + OpenAccessEnhancedInheritedFieldCount, instance.rEPSALUTE, value);
					return;
				}
			}
			instance.rEPSALUTE = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPSOI(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 101. With an inherited count of 2 this reads slot 103.
					int index = 101 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPSOI);
				}
			}
			return instance.rEPSOI;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPSOI(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Same slot 101 plus the inherited count as the read path.
					sm.setStringField(instance, 101 + OpenAccessEnhancedInheritedFieldCount, instance.rEPSOI, value);
					return;
				}
			}
			instance.rEPSOI = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPSUBDISTRICT(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 102. An unloaded slot returns whatever getStringField yields, which
					// may differ from the field's current contents.
					int index = 102 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPSUBDISTRICT);
				}
			}
			return instance.rEPSUBDISTRICT;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPSUBDISTRICT(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Hands old and new values for slot 102 to the manager.
					sm.setStringField(instance, 102 + OpenAccessEnhancedInheritedFieldCount, instance.rEPSUBDISTRICT, value);
					return;
				}
			}
			instance.rEPSUBDISTRICT = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrEPTROK(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 103. The getter gates on a positive flag value; the matching setter
					// gates on any non-zero value.
					int index = 103 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rEPTROK);
				}
			}
			return instance.rEPTROK;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrEPTROK(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 103 plus the inherited count, identical to the getter's.
					sm.setStringField(instance, 103 + OpenAccessEnhancedInheritedFieldCount, instance.rEPTROK, value);
					return;
				}
			}
			instance.rEPTROK = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetrOAD(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 104. With an inherited count of 0 this slot number equals 104.
					int index = 104 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.rOAD);
				}
			}
			return instance.rOAD;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrOAD(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// The manager write path returns before the plain assignment, so the backing
					// field is left to the manager here.
					sm.setStringField(instance, 104 + OpenAccessEnhancedInheritedFieldCount, instance.rOAD, value);
					return;
				}
			}
			instance.rOAD = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsALUTATION(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 105. As with every getter here, a loaded slot short-circuits straight
					// to the field.
					int index = 105 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sALUTATION);
				}
			}
			return instance.sALUTATION;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsALUTATION(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 105 plus the inherited count, matching the read.
					sm.setStringField(instance, 105 + OpenAccessEnhancedInheritedFieldCount, instance.sALUTATION, value);
					return;
				}
			}
			instance.sALUTATION = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsECTION(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 106. With an inherited count of 4 the slot is 110.
					int index = 106 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sECTION);
				}
			}
			return instance.sECTION;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsECTION(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Writes slot 106 through the manager with the prior value.
					sm.setStringField(instance, 106 + OpenAccessEnhancedInheritedFieldCount, instance.sECTION, value);
					return;
				}
			}
			instance.sECTION = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsELFNATIONALITY(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 107. The manager call is reached only when the flags are positive, a
					// manager is attached and the slot is unloaded.
					int index = 107 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sELFNATIONALITY);
				}
			}
			return instance.sELFNATIONALITY;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsELFNATIONALITY(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Same offset 107 as the getter; changing one without the other would split
					// reads and writes.
					sm.setStringField(instance, 107 + OpenAccessEnhancedInheritedFieldCount, instance.sELFNATIONALITY, value);
					return;
				}
			}
			instance.sELFNATIONALITY = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsHERIFFDISTRICT(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 108.
					int index = 108 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sHERIFFDISTRICT);
				}
			}
			return instance.sHERIFFDISTRICT;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsHERIFFDISTRICT(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Routes slot 108 through setStringField when the flags are non-zero.
					sm.setStringField(instance, 108 + OpenAccessEnhancedInheritedFieldCount, instance.sHERIFFDISTRICT, value);
					return;
				}
			}
			instance.sHERIFFDISTRICT = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsOI(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 109. With an inherited count of 1 the slot is 110.
					int index = 109 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sOI);
				}
			}
			return instance.sOI;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsOI(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 109 plus the inherited count.
					sm.setStringField(instance, 109 + OpenAccessEnhancedInheritedFieldCount, instance.sOI, value);
					return;
				}
			}
			instance.sOI = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsTATUS(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 110.
					int index = 110 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sTATUS);
				}
			}
			return instance.sTATUS;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsTATUS(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Old and new values for slot 110 go to the manager; the direct assignment
					// runs only without a manager or with zero flags.
					sm.setStringField(instance, 110 + OpenAccessEnhancedInheritedFieldCount, instance.sTATUS, value);
					return;
				}
			}
			instance.sTATUS = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsUBDISTRICT(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 111. With an inherited count of 0 the slot is 111.
					int index = 111 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.sUBDISTRICT);
				}
			}
			return instance.sUBDISTRICT;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsUBDISTRICT(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Matches the getter's slot, 111 plus the inherited count.
					sm.setStringField(instance, 111 + OpenAccessEnhancedInheritedFieldCount, instance.sUBDISTRICT, value);
					return;
				}
			}
			instance.sUBDISTRICT = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettROK(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 112.
					int index = 112 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.tROK);
				}
			}
			return instance.tROK;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettROK(REGISTRATION instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 112 through the manager, then an early return.
					sm.setStringField(instance, 112 + OpenAccessEnhancedInheritedFieldCount, instance.tROK, value);
					return;
				}
			}
			instance.tROK = value;
		}

		/// <summary>
		/// Reads slot 113, the highest offset in this file, using the same load-or-field logic as
		/// the other getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetuSEDCENSUS(REGISTRATION instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Offset 113. With an inherited count of 2 the slot is 115.
					int index = 113 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.isLoaded(instance, index))
						return (string)sm.getStringField(instance, index, instance.uSEDCENSUS);
				}
			}
			// Returned when the flags are not positive, no manager is attached, or slot 113 plus
			// the inherited count is already loaded.
			return instance.uSEDCENSUS;
		}
    }
}
#pragma warning restore 1591
