/*
 * Holds one persistent record of eighteen string, long? and DateTime? values and lets the Telerik
 * OpenAccess runtime track them through the PersistenceCapable contract. Every public property
 * forwards to a static get/set pair. That pair either touches the private field directly or, when
 * a StateManager is attached and OpenAccessEnhancedFlags allows it, goes through that manager
 * using a numeric slot. A field's slot is its position in the alphabetical list built in the
 * static constructor plus OpenAccessEnhancedInheritedFieldCount, and ReplaceField and ProvideField
 * use the same numbers to copy values in and out. Identity is a StringIdentity built from iDX, and
 * NewInstance attaches the manager first, then reads flags, then copies the key.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// With no StateManager attached, as after a plain new SD1(), the object is just a data holder.
    /// Every property reads and writes its own field, and every status query returns false or null.
    /// </summary>
    public class SD1 : PersistenceCapable
    {
        /// <summary>
        /// Raw storage for the properties. Slot numbers follow alphabetical order of these names,
        /// not declaration order, so rEGISTRATIONID, declared first, is slot offset 12 and bOOKSD9,
        /// declared last, is offset 0.
        /// </summary>
        private string rEGISTRATIONID;
        /// <summary>
        /// Slot offset 2; read through getStringField and written through setStringField when a
        /// manager is involved.
        /// </summary>
        private string eDUCATION;
        private string sKILL;
        private string oCCUPATION;
        private string fLAW;
        private string fATHERNATIONALITY;
        private string pHONENUMBER;
        /// <summary>
        /// Slot offset 14; as a long? it travels through the object-field calls, boxed on the way
        /// out and cast back with (long?) on the way in.
        /// </summary>
        private long? rUNNINGNO;
        private string rELIGIOUS;
        /// <summary>
        /// Key field: NewObjectIdInstance builds the StringIdentity from it and
        /// CopyKeyFieldsFromObjectId writes the identity's key back into it. Its slot offset is 6.
        /// </summary>
        private string iDX;
        private string iD;
        /// <summary>
        /// Slot offset 1; uses the object-field calls like the long? fields, cast back with
        /// (DateTime?).
        /// </summary>
        private DateTime? cREATEDATE;
        /// <summary>
        /// Slot offset 8, object-field path.
        /// </summary>
        private long? nOSD9;
        private string pHONEMOBILE;
        /// <summary>
        /// Slot offset 16, string path; sD27 below is offset 15, so the two are not ordered by
        /// their numeric suffix.
        /// </summary>
        private string sD35;
        private long? sD27;
        /// <summary>
        /// Slot offset 7; the name is used exactly as spelled here in the static constructor's
        /// reflection lookup, so renaming the field alone would make GetField return null for that
        /// slot.
        /// </summary>
        private string mATHERNATIONALTITY;
        /// <summary>
        /// Slot offset 0, the lowest, because it sorts first alphabetically.
        /// </summary>
        private long? bOOKSD9;

        /// <summary>
        /// Added to every slot offset. Nothing in this class assigns it, so it keeps its default 0
        /// and absolute slot numbers equal the offsets, e.g. SKILL is slot 17.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null means the object is not managed; every accessor and status method checks this
        /// before calling through. Marked NonSerialized, so binary serialization does not carry the
        /// manager along with the data.
        /// </summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// The sign decides routing: getters consult the manager only when this is positive, while
        /// setters do so for any non-zero value. With the value -1, reads come straight from fields
        /// but writes still go to the manager; with 0, both go straight to fields.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Records the 18 managed slots, matching the length of the FieldInfo array and the
        /// constant in OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Like every property here, this delegates to a static accessor so an attached manager can
        /// intercept reads and writes; assigning rEGISTRATIONID directly elsewhere would bypass
        /// that tracking.
        /// </summary>
        public virtual string REGISTRATIONID
        {
            get
            {
                // Going through the accessor, not the field, is what lets an unloaded slot 12 be
                // fetched via the manager.
                return OpenAccessEnhancedGetrEGISTRATIONID(this);
            }
            set
            {
                OpenAccessEnhancedSetrEGISTRATIONID(this, value);
            }
        }

        public virtual string EDUCATION
        {
            get
            {
                return OpenAccessEnhancedGeteDUCATION(this);
            }
            set
            {
                OpenAccessEnhancedSeteDUCATION(this, value);
            }
        }

        public virtual string SKILL
        {
            get
            {
                return OpenAccessEnhancedGetsKILL(this);
            }
            set
            {
                OpenAccessEnhancedSetsKILL(this, value);
            }
        }

        public virtual string OCCUPATION
        {
            get
            {
                return OpenAccessEnhancedGetoCCUPATION(this);
            }
            set
            {
                OpenAccessEnhancedSetoCCUPATION(this, value);
            }
        }

        public virtual string FLAW
        {
            get
            {
                return OpenAccessEnhancedGetfLAW(this);
            }
            set
            {
                OpenAccessEnhancedSetfLAW(this, value);
            }
        }

        public virtual string FATHERNATIONALITY
        {
            get
            {
                return OpenAccessEnhancedGetfATHERNATIONALITY(this);
            }
            set
            {
                OpenAccessEnhancedSetfATHERNATIONALITY(this, value);
            }
        }

        public virtual string PHONENUMBER
        {
            get
            {
                return OpenAccessEnhancedGetpHONENUMBER(this);
            }
            set
            {
                OpenAccessEnhancedSetpHONENUMBER(this, value);
            }
        }

        /// <summary>
        /// Nullable so the record can hold a missing number; null passes through the manager as a
        /// null object reference.
        /// </summary>
        public virtual long? RUNNINGNO
        {
            get
            {
                return OpenAccessEnhancedGetrUNNINGNO(this);
            }
            set
            {
                OpenAccessEnhancedSetrUNNINGNO(this, value);
            }
        }

        public virtual string RELIGIOUS
        {
            get
            {
                return OpenAccessEnhancedGetrELIGIOUS(this);
            }
            set
            {
                OpenAccessEnhancedSetrELIGIOUS(this, value);
            }
        }

        /// <summary>
        /// Unlike the other properties, its getter never consults the manager, and its setter does
        /// so whenever one is attached, ignoring the flags.
        /// </summary>
        public virtual string IDX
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
        /// Separate from IDX; object identity is built from iDX, not from this value.
        /// </summary>
        public virtual string ID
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

        /// <summary>
        /// The nullable DateTime allows an unset date; through a manager it travels as a boxed
        /// DateTime or null.
        /// </summary>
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

        public virtual long? NOSD9
        {
            get
            {
                return OpenAccessEnhancedGetnOSD9(this);
            }
            set
            {
                OpenAccessEnhancedSetnOSD9(this, value);
            }
        }

        public virtual string PHONEMOBILE
        {
            get
            {
                return OpenAccessEnhancedGetpHONEMOBILE(this);
            }
            set
            {
                OpenAccessEnhancedSetpHONEMOBILE(this, value);
            }
        }

        public virtual string SD35
        {
            get
            {
                return OpenAccessEnhancedGetsD35(this);
            }
            set
            {
                OpenAccessEnhancedSetsD35(this, value);
            }
        }

        public virtual long? SD27
        {
            get
            {
                return OpenAccessEnhancedGetsD27(this);
            }
            set
            {
                OpenAccessEnhancedSetsD27(this, value);
            }
        }

        public virtual string MATHERNATIONALTITY
        {
            get
            {
                return OpenAccessEnhancedGetmATHERNATIONALTITY(this);
            }
            set
            {
                OpenAccessEnhancedSetmATHERNATIONALTITY(this, value);
            }
        }

        /// <summary>
        /// Maps to slot 0, so it is the first case in ReplaceField and ProvideField.
        /// </summary>
        public virtual long? BOOKSD9
        {
            get
            {
                return OpenAccessEnhancedGetbOOKSD9(this);
            }
            set
            {
                OpenAccessEnhancedSetbOOKSD9(this, value);
            }
        }

        #region PersistenceCapable members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Each status method repeats this guard because a freshly constructed SD1 has no
            // manager and the call below would throw NullReferenceException.
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string a)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, a);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string a)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, a);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long? OpenAccessEnhancedGetbOOKSD9(SD1 a)
        {
            // Strictly greater than zero, unlike the setters' != 0, so a negative flag value makes
            // reads skip the manager entirely.
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    // Absolute slot number: offset 0 for this field plus the inherited count,
                    // which is 0 here.
                    int c = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // Only an unloaded slot is routed to the manager; once loaded, reads take the
                    // cheaper direct path below.
                    if (!b.isLoaded(a, c))
                    {
                        // The (long?) unbox accepts null or a boxed long; a boxed int or other
                        // type here would throw InvalidCastException.
                        return ((long?)(b.getObjectField(a, c, a.bOOKSD9)));
                    }
                }
            }
            // Reached when flags are zero or negative, no manager is attached, or the slot is
            // already loaded.
            return a.bOOKSD9;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbOOKSD9(SD1 a, long? b)
        {
            // Any non-zero value counts, including negatives, so writes may be tracked even when
            // reads are not.
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    // Both values are boxed to object; a null long? becomes a null reference and a
                    // value becomes a boxed long.
                    c.setObjectField(a, (0 + OpenAccessEnhancedInheritedFieldCount), (object)a.bOOKSD9, (object)b);
                    return;
                }
            }
            // Direct write used for unmanaged objects or zero flags; the manager learns nothing of
            // this change.
            a.bOOKSD9 = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime? OpenAccessEnhancedGetcREATEDATE(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return ((DateTime?)(b.getObjectField(a, c, a.cREATEDATE)));
                    }
                }
            }
            return a.cREATEDATE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcREATEDATE(SD1 a, DateTime? b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setObjectField(a, (1 + OpenAccessEnhancedInheritedFieldCount), (object)a.cREATEDATE, (object)b);
                    return;
                }
            }
            a.cREATEDATE = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGeteDUCATION(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.eDUCATION));
                    }
                }
            }
            return a.eDUCATION;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteDUCATION(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (2 + OpenAccessEnhancedInheritedFieldCount), (a.eDUCATION), (b));
                    return;
                }
            }
            a.eDUCATION = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfATHERNATIONALITY(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.fATHERNATIONALITY));
                    }
                }
            }
            return a.fATHERNATIONALITY;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfATHERNATIONALITY(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (3 + OpenAccessEnhancedInheritedFieldCount), (a.fATHERNATIONALITY), (b));
                    return;
                }
            }
            a.fATHERNATIONALITY = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetfLAW(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.fLAW));
                    }
                }
            }
            return a.fLAW;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfLAW(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (4 + OpenAccessEnhancedInheritedFieldCount), (a.fLAW), (b));
                    return;
                }
            }
            a.fLAW = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiD(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.iD));
                    }
                }
            }
            return a.iD;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (5 + OpenAccessEnhancedInheritedFieldCount), (a.iD), (b));
                    return;
                }
            }
            a.iD = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiDX(SD1 a)
        {
            return a.iDX;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiDX(SD1 a, string b)
        {
            StateManager c = a.OpenAccessEnhancedStateManager;
            if (c != null)
            {
                c.setStringField(a, (6 + OpenAccessEnhancedInheritedFieldCount), (a.iDX), (b));
                return;
            }
            a.iDX = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetmATHERNATIONALTITY(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.mATHERNATIONALTITY));
                    }
                }
            }
            return a.mATHERNATIONALTITY;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmATHERNATIONALTITY(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (7 + OpenAccessEnhancedInheritedFieldCount), (a.mATHERNATIONALTITY), (b));
                    return;
                }
            }
            a.mATHERNATIONALTITY = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long? OpenAccessEnhancedGetnOSD9(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (8 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return ((long?)(b.getObjectField(a, c, a.nOSD9)));
                    }
                }
            }
            return a.nOSD9;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnOSD9(SD1 a, long? b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setObjectField(a, (8 + OpenAccessEnhancedInheritedFieldCount), (object)a.nOSD9, (object)b);
                    return;
                }
            }
            a.nOSD9 = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetoCCUPATION(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.oCCUPATION));
                    }
                }
            }
            return a.oCCUPATION;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoCCUPATION(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (9 + OpenAccessEnhancedInheritedFieldCount), (a.oCCUPATION), (b));
                    return;
                }
            }
            a.oCCUPATION = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpHONEMOBILE(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.pHONEMOBILE));
                    }
                }
            }
            return a.pHONEMOBILE;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpHONEMOBILE(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (10 + OpenAccessEnhancedInheritedFieldCount), (a.pHONEMOBILE), (b));
                    return;
                }
            }
            a.pHONEMOBILE = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetpHONENUMBER(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.pHONENUMBER));
                    }
                }
            }
            return a.pHONENUMBER;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpHONENUMBER(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (11 + OpenAccessEnhancedInheritedFieldCount), (a.pHONENUMBER), (b));
                    return;
                }
            }
            a.pHONENUMBER = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrEGISTRATIONID(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (12 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.rEGISTRATIONID));
                    }
                }
            }
            return a.rEGISTRATIONID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrEGISTRATIONID(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (12 + OpenAccessEnhancedInheritedFieldCount), (a.rEGISTRATIONID), (b));
                    return;
                }
            }
            a.rEGISTRATIONID = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrELIGIOUS(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (13 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.rELIGIOUS));
                    }
                }
            }
            return a.rELIGIOUS;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrELIGIOUS(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (13 + OpenAccessEnhancedInheritedFieldCount), (a.rELIGIOUS), (b));
                    return;
                }
            }
            a.rELIGIOUS = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long? OpenAccessEnhancedGetrUNNINGNO(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (14 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return ((long?)(b.getObjectField(a, c, a.rUNNINGNO)));
                    }
                }
            }
            return a.rUNNINGNO;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrUNNINGNO(SD1 a, long? b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setObjectField(a, (14 + OpenAccessEnhancedInheritedFieldCount), (object)a.rUNNINGNO, (object)b);
                    return;
                }
            }
            a.rUNNINGNO = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static long? OpenAccessEnhancedGetsD27(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (15 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return ((long?)(b.getObjectField(a, c, a.sD27)));
                    }
                }
            }
            return a.sD27;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsD27(SD1 a, long? b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setObjectField(a, (15 + OpenAccessEnhancedInheritedFieldCount), (object)a.sD27, (object)b);
                    return;
                }
            }
            a.sD27 = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsD35(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (16 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.sD35));
                    }
                }
            }
            return a.sD35;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsD35(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (16 + OpenAccessEnhancedInheritedFieldCount), (a.sD35), (b));
                    return;
                }
            }
            a.sD35 = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetsKILL(SD1 a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager b = a.OpenAccessEnhancedStateManager;
                if (b != null)
                {
                    int c = (17 + OpenAccessEnhancedInheritedFieldCount);
                    if (!b.isLoaded(a, c))
                    {
                        return (b.getStringField(a, c, a.sKILL));
                    }
                }
            }
            return a.sKILL;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsKILL(SD1 a, string b)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager c = a.OpenAccessEnhancedStateManager;
                if (c != null)
                {
                    c.setStringField(a, (17 + OpenAccessEnhancedInheritedFieldCount), (a.sKILL), (b));
                    return;
                }
            }
            a.sKILL = b;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager a)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, a);
            }
            else
            {
                OpenAccessEnhancedStateManager = a;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int a)
        {
            // Converts the absolute slot to this class's offset; with an inherited count of 0,
            // slot 12 lands on case 12, rEGISTRATIONID.
            switch (a - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The manager returns object; the (long?) cast accepts null or a boxed long
                    // only.
                    this.bOOKSD9 = ((long?)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                case 1:
                    // Cast back to DateTime?, null allowed.
                    this.cREATEDATE = ((DateTime?)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                case 2:
                    // String slots use replacingStringField; the extra cast to string has no
                    // effect on the value.
                    this.eDUCATION = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 3:
                    this.fATHERNATIONALITY = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 4:
                    this.fLAW = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 5:
                    this.iD = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 6:
                    // Slot 6 writes the key field directly, which is how a manager can set
                    // identity without going through SetiDX.
                    this.iDX = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 7:
                    this.mATHERNATIONALTITY = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 8:
                    this.nOSD9 = ((long?)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                case 9:
                    this.oCCUPATION = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 10:
                    this.pHONEMOBILE = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 11:
                    this.pHONENUMBER = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 12:
                    this.rEGISTRATIONID = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 13:
                    this.rELIGIOUS = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 14:
                    this.rUNNINGNO = ((long?)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                case 15:
                    this.sD27 = ((long?)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                case 16:
                    this.sD35 = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                case 17:
                    this.sKILL = ((string)(OpenAccessEnhancedStateManager.replacingStringField(this, a)));
                    break;
                default:
                    // Any offset outside 0 to 17, such as slot 18 or a negative number, ends up
                    // here and throws MemberAccessException.
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int a)
        {
            switch (a - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // A null long? is handed over as a null reference; a value arrives as a boxed
                    // long.
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, (object)(this.bOOKSD9));
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, (object)(this.cREATEDATE));
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.eDUCATION);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.fATHERNATIONALITY);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.fLAW);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.iD);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.iDX);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.mATHERNATIONALTITY);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, (object)(this.nOSD9));
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.oCCUPATION);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.pHONEMOBILE);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.pHONENUMBER);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.rEGISTRATIONID);
                    break;
                case 13:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.rELIGIOUS);
                    break;
                case 14:
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, (object)(this.rUNNINGNO));
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, (object)(this.sD27));
                    break;
                case 16:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.sD35);
                    break;
                case 17:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.sKILL);
                    break;
                default:
                    // Same rule as ReplaceField: offsets other than 0 to 17 throw
                    // MemberAccessException.
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int a)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] a)
        {
            for (var i = 0; (i < a.Length); i = (i + 1))
            {
                OpenAccessEnhancedReplaceField(a[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] a)
        {
            for (var i = 0; (i < a.Length); i = (i + 1))
            {
                OpenAccessEnhancedProvideField(a[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object a, int[] b)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static SD1()
        {
            // Matches the 18 entries below and the cases in ReplaceField and ProvideField.
            OpenAccessEnhancedSlotCount = 18;
            // Index i here must name the field that case i handles in both switch statements;
            // moving an entry without moving its case would make the manager read and write the
            // wrong field.
            var a = new System.Reflection.FieldInfo[18];
            a[0] = typeof(SD1).GetField(@"bOOKSD9", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[1] = typeof(SD1).GetField(@"cREATEDATE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[2] = typeof(SD1).GetField(@"eDUCATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[3] = typeof(SD1).GetField(@"fATHERNATIONALITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[4] = typeof(SD1).GetField(@"fLAW", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[5] = typeof(SD1).GetField(@"iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[6] = typeof(SD1).GetField(@"iDX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[7] = typeof(SD1).GetField(@"mATHERNATIONALTITY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[8] = typeof(SD1).GetField(@"nOSD9", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[9] = typeof(SD1).GetField(@"oCCUPATION", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[10] = typeof(SD1).GetField(@"pHONEMOBILE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[11] = typeof(SD1).GetField(@"pHONENUMBER", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[12] = typeof(SD1).GetField(@"rEGISTRATIONID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[13] = typeof(SD1).GetField(@"rELIGIOUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[14] = typeof(SD1).GetField(@"rUNNINGNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[15] = typeof(SD1).GetField(@"sD27", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[16] = typeof(SD1).GetField(@"sD35", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            a[17] = typeof(SD1).GetField(@"sKILL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // A null System.Type is passed as the second type argument of RegisterType.
            System.Type b = null;
            // Registration passes the field table and a blank instance with no manager, the kind
            // of object on which NewInstance can be called.
            PersistentClassesRegistry.RegisterType(typeof(SD1), a, b, new SD1());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (18 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object a)
        {
            var b = ((global::Telerik.OpenAccess.RT.OID.StringIdentity)a);
            throw new MemberAccessException(@"Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier a, object b)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object a)
        {
            var b = ((global::Telerik.OpenAccess.RT.OID.StringIdentity)a);
            // Written straight into the field, not through SetiDX, so no manager is notified of
            // the key change.
            this.iDX = b.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer a, object b)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(SD1), this.iDX);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string a)
        {
            return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(SD1), a);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager a, object b)
        {
            var c = new SD1();
            c.OpenAccessEnhancedReplaceStateManager(a);
            // Must follow the manager attachment, because ReplaceFlags returns early when no
            // manager is set and would leave the flags at 0, which routes all writes directly to
            // fields.
            c.OpenAccessEnhancedReplaceFlags();
            // Last step, so iDX is set on an object that already has its manager and flags; b must
            // be a StringIdentity or the cast throws.
            c.OpenAccessEnhancedCopyKeyFieldsFromObjectId(b);
            return c;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager a)
        {
            var b = new SD1();
            b.OpenAccessEnhancedReplaceStateManager(a);
            b.OpenAccessEnhancedReplaceFlags();
            return b;
        }

        #endregion
    }
}
