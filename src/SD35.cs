using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Row of the SD35 table; ID is the key.
    /// </summary>
    public class SD35
    {
        private long iD;

        public virtual long ID { get { return iD; } set { iD = value; } }
    }
}
