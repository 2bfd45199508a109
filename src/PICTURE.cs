using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Photo of a person by identification card number; IDCARDNO is the key.
    /// </summary>
    public class PICTURE
    {
        private string iDCARDNO;
        private byte[] pICTUREBYTE;

        public virtual string IDCARDNO { get { return iDCARDNO; } set { iDCARDNO = value; } }
        public virtual byte[] PICTURE_BYTE { get { return pICTUREBYTE; } set { pICTUREBYTE = value; } }
    }
}
