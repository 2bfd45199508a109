/*
 * Holds one insignia record as an identifier, a name and a level, each a virtual property over a
 * private field, with no validation or change tracking of its own.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp
{
    using Telerik.OpenAccess;

    #region tbl sysaza_insignia
    public class TBL_INSIGNIum
    {
        /// <summary>
        /// Defaults to zero until assigned.
        /// </summary>
        private long iD;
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

        /// <summary>
        /// Null until set; the setter stores any string unchanged, including null or empty.
        /// </summary>
        private string iNSIGNIANAME;
        public virtual string INSIGNIA_NAME
        {
            get
            {
                return this.iNSIGNIANAME;
            }
            set
            {
                this.iNSIGNIANAME = value;
            }
        }

        /// <summary>
        /// The level is kept as text, not a number, so sorting or comparing it follows string
        /// rules.
        /// </summary>
        private string iNSIGNIALEVEL;
        public virtual string INSIGNIA_LEVEL
        {
            get
            {
                return this.iNSIGNIALEVEL;
            }
            set
            {
                this.iNSIGNIALEVEL = value;
            }
        }
    }
    #endregion
}
