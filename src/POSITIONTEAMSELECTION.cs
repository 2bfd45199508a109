/*
 * Persistent Telerik OpenAccess entity holding a position team's numeric id, name and short name.
 * The Persistent attribute makes the private id field the identity. Each public property has a
 * FieldAlias that points at its backing field, so the property maps to that field.
 */
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    [Persistent(IdentityField = "pOSITIONTEAMID")]
    public class POSITIONTEAMSELECTION
    {
        private long pOSITIONTEAMID;
        private string pOSITIONTEAMNAME;
        private string pOSITIONTEAMSHORTNAME;

        #region ENTITY PROPERTIES
        /// <summary>
        /// The alias names the field that the Persistent attribute declares as the identity, so
        /// this property is the entity's key.
        /// </summary>
        [FieldAlias("pOSITIONTEAMID")]
        public virtual long POSITIONTEAM_ID
        {
            get { return pOSITIONTEAMID; }
            set { pOSITIONTEAMID = value; }
        }

        [FieldAlias("pOSITIONTEAMNAME")]
        public virtual string POSITIONTEAM_NAME
        {
            get { return pOSITIONTEAMNAME; }
            set { pOSITIONTEAMNAME = value; }
        }

        [FieldAlias("pOSITIONTEAMSHORTNAME")]
        public virtual string POSITIONTEAM_SHORT_NAME
        {
            get { return pOSITIONTEAMSHORTNAME; }
            set { pOSITIONTEAMSHORTNAME = value; }
        }
        #endregion

        public POSITIONTEAMSELECTION()
        {
        }
    }
}
