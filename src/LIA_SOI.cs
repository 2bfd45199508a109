using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Soi lookup row; SOI_ID is the key.
    /// </summary>
    public class LIA_SOI
    {
        private long sOIID;
        private string sOINAME;

        public virtual long SOI_ID { get { return sOIID; } set { sOIID = value; } }
        public virtual string SOI_NAME { get { return sOINAME; } set { sOINAME = value; } }
    }
}
