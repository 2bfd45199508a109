/*
 * A plain data holder that pairs a long SCARCD with a string SCARNAME, each a virtual property
 * over its own private field.
 */
using Sysaza.Client.WinApp.SafeMethods;

namespace Sysaza.Client.WinApp
{
    public class SCAR
    {
        private long sCARCD;
        private string sCARNAME;

        public virtual long SCARCD
        {
            get { return sCARCD; }
            set { sCARCD = value; }
        }

        public virtual string SCARNAME
        {
            get { return sCARNAME; }
            set { sCARNAME = value; }
        }
    }
}
