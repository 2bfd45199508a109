using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// One menu right of one user (IDENTIFICATION) for unit "2"; ID is the key.
    /// </summary>
    public class SUB_USERPERMISSION
    {
        private long iD;
        private string iDENTIFICATION;
        private string mENUID;

        public virtual long ID { get { return iD; } set { iD = value; } }
        public virtual string IDENTIFICATION { get { return iDENTIFICATION; } set { iDENTIFICATION = value; } }
        public virtual string MENUID { get { return mENUID; } set { mENUID = value; } }
    }
}
