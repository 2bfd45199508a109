/*
 * Holds one permission record, linking a unit, a menu and a position under a numeric ID, each
 * through a property backed by its own private field.
 */
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
	public class USERPERMISSION
	{
        private string uNITID;
        /// <summary>
        /// All four properties are virtual, so a subclass may override them to add behaviour on get
        /// or set.
        /// </summary>
        public virtual string UNITID
        {
            get { return this.uNITID; }
            set { this.uNITID = value; }
        }
        private string mENUID;
        public virtual string MENUID
        {
            get { return this.mENUID; }
            set { this.mENUID = value; }
        }
        private long iD;
        public virtual long ID
        {
            get { return this.iD; }
            set { this.iD = value; }
        }
        private string pOSITIONID;
        public virtual string POSITION_ID
        {
            get { return this.pOSITIONID; }
            set { this.pOSITIONID = value; }
        }
    }	
}
