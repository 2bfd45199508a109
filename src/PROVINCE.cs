/*
 * Persistent entity for Telerik OpenAccess that holds one province record: a long identity, a
 * name, a short name, a class string and several nullable long values. Each value is exposed
 * through a virtual property that reads or writes its backing field directly, with no checks or
 * conversion.
 */
namespace Sysaza.Client.WinApp
{
    using Telerik.OpenAccess;
    
    /// <summary>
    /// IdentityField names the private field iD, not the ID property, so renaming that field means
    /// changing this string as well.
    /// </summary>
    [Persistent(IdentityField="iD")]
    public class PROVINCE
    {
        private long iD;

        /// <summary>
        /// The nullable long fields can hold null, unlike iD, so code reading PROVINCE_CID,
        /// MILITARY_ID, MTB_ID, PROVINCE_MID or JTB_ID must handle a missing value.
        /// </summary>
        private long? pROVINCECID;

        private string pROVINCENAME;

        private string pROVINCESHORTNAME;

        private long? mILITARYID;

        private long? mTBID;

        private long? pROVINCEMID;

        private long? jTBID;

        private string cLASS;
        
        /// <summary>
        /// Each property only passes through to its field, so any validation would have to be added
        /// in the setter itself.
        /// </summary>
        public virtual long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                this.iD = value;
            }
        }

        public virtual long? PROVINCE_CID
        {
            get
            {
                return this.pROVINCECID;
            }
            set
            {
                this.pROVINCECID = value;
            }
        }

        public virtual string PROVINCE_NAME
        {
            get
            {
                return this.pROVINCENAME;
            }
            set
            {
                this.pROVINCENAME = value;
            }
        }

        public virtual string PROVINCE_SHORTNAME
        {
            get
            {
                return this.pROVINCESHORTNAME;
            }
            set
            {
                this.pROVINCESHORTNAME = value;
            }
        }

        public virtual long? MILITARY_ID
        {
            get
            {
                return this.mILITARYID;
            }
            set
            {
                this.mILITARYID = value;
            }
        }

        public virtual long? MTB_ID
        {
            get
            {
                return this.mTBID;
            }
            set
            {
                this.mTBID = value;
            }
        }

        public virtual long? PROVINCE_MID
        {
            get
            {
                return this.pROVINCEMID;
            }
            set
            {
                this.pROVINCEMID = value;
            }
        }

        public virtual long? JTB_ID
        {
            get
            {
                return this.jTBID;
            }
            set
            {
                this.jTBID = value;
            }
        }

        public virtual string CLASS
        {
            get
            {
                return this.cLASS;
            }
            set
            {
                this.cLASS = value;
            }
        }

        /// <summary>
        /// The body is empty, so ID starts at 0 and every string and nullable field starts as null
        /// until it is set.
        /// </summary>
        public PROVINCE()
        {
        }
    }
}
