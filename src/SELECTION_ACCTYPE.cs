using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Account type lookup row; ACCTYPE_ID is the key.
    /// </summary>
    public class SELECTION_ACCTYPE
    {
        private long aCCTYPEID;
        private string aCCTYPENAME;

        public virtual long ACCTYPE_ID { get { return aCCTYPEID; } set { aCCTYPEID = value; } }
        public virtual string ACCTYPE_NAME { get { return aCCTYPENAME; } set { aCCTYPENAME = value; } }
    }
}
