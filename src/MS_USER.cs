using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// User account: USERNAME is the identification number, USERPASSWORD its MD5 hash (the first-run
    /// account holds its password in plain text). IDX is the key.
    /// </summary>
    public class MS_USER
    {
        private long iDX;
        private string uSERNAME;
        private string uSERPASSWORD;

        public virtual long IDX { get { return iDX; } set { iDX = value; } }
        public virtual string USERNAME { get { return uSERNAME; } set { uSERNAME = value; } }
        public virtual string USERPASSWORD { get { return uSERPASSWORD; } set { uSERPASSWORD = value; } }
    }
}
