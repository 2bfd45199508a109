using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Trok lookup row; TROK_ID is the key.
    /// </summary>
    public class LIA_TROK
    {
        private long tROKID;
        private string tROKNAME;

        public virtual long TROK_ID { get { return tROKID; } set { tROKID = value; } }
        public virtual string TROK_NAME { get { return tROKNAME; } set { tROKNAME = value; } }
    }
}
