using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Salutation lookup row; SALUTATION_ID is the key.
    /// </summary>
    public class SALUTATION
    {
        private long sALUTATIONID;
        private string sALUTATIONNAME;

        public virtual long SALUTATION_ID { get { return sALUTATIONID; } set { sALUTATIONID = value; } }
        public virtual string SALUTATION_NAME { get { return sALUTATIONNAME; } set { sALUTATIONNAME = value; } }
    }
}
