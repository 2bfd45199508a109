using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Move-in status lookup row; ID (the MOVEIN.STATUS value) is the key.
    /// </summary>
    public class MS_MOVEIN
    {
        private string iD;
        private string dESCRIPTION;

        public virtual string ID { get { return iD; } set { iD = value; } }
        public virtual string DESCRIPTION { get { return dESCRIPTION; } set { dESCRIPTION = value; } }
    }
}
