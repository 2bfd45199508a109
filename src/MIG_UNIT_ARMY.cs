/*
 * Holds one army unit record as a plain property bag. Each public property reads and writes its
 * own private backing field directly, with no validation, conversion or shared state between
 * properties, so values come back exactly as assigned.
 */
using System.Windows.Forms;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// All properties are virtual, so a subclass can override any getter or setter. The base
    /// versions hold no logic beyond the field access.
    /// </summary>
    public class MIG_UNIT_ARMY
    {
        /// <summary>
        /// Not nullable, so a new instance holds 0 here until ARMY_UNIT_ID is assigned.
        /// </summary>
        private long aRMYUNITID;
        /// <summary>
        /// These three strings start as null and may hold null or empty text, since their setters
        /// accept any value.
        /// </summary>
        private string aRMYUNITNAME;
        private string aRMYUNITABBR;
        private string aRMYUNITCODE;
        /// <summary>
        /// The five long? fields start as null and stay null until set, so callers can tell an
        /// unset value from 0.
        /// </summary>
        private long? mILITARYID;
        private long? mTBID;
        private long? jTBID;
        private long? pROVINCEMID;
        private long? mAINTOEID;
        /// <summary>
        /// Kept as one string; this class neither splits nor parses it.
        /// </summary>
        private string tOENAMELIST;
        public virtual long ARMY_UNIT_ID
        {
            get
            {
                return aRMYUNITID;
            }
            set
            {
                aRMYUNITID = value;
            }
        }
        public virtual string ARMY_UNIT_NAME
        {
            get
            {
                return aRMYUNITNAME;
            }
            set
            {
                aRMYUNITNAME = value;
            }
        }
        public virtual string ARMY_UNIT_ABBR
        {
            get
            {
                return aRMYUNITABBR;
            }
            set
            {
                aRMYUNITABBR = value;
            }
        }
        public virtual string ARMY_UNIT_CODE
        {
            get
            {
                return aRMYUNITCODE;
            }
            set
            {
                aRMYUNITCODE = value;
            }
        }
        public virtual long? MILITARY_ID
        {
            get
            {
                return mILITARYID;
            }
            set
            {
                mILITARYID = value;
            }
        }
        public virtual long? MTB_ID
        {
            get
            {
                return mTBID;
            }
            set
            {
                mTBID = value;
            }
        }
        public virtual long? JTB_ID
        {
            get
            {
                return jTBID;
            }
            set
            {
                jTBID = value;
            }
        }
        public virtual long? PROVINCE_MID
        {
            get
            {
                return pROVINCEMID;
            }
            set
            {
                pROVINCEMID = value;
            }
        }
        public virtual long? MAIN_TOE_ID
        {
            get
            {
                return mAINTOEID;
            }
            set
            {
                mAINTOEID = value;
            }
        }
        public virtual string TOE_NAME_LIST
        {
            get
            {
                return tOENAMELIST;
            }
            set
            {
                tOENAMELIST = value;
            }
        }
    }
}
