using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Occupation lookup row; ID is the key.
    /// </summary>
    public class OCCUPATION
    {
        private long iD;
        private string oCCUPATIONNAME;

        public virtual long ID { get { return iD; } set { iD = value; } }
        public virtual string OCCUPATION_NAME { get { return oCCUPATIONNAME; } set { oCCUPATIONNAME = value; } }
    }
}
