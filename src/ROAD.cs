using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Road lookup row; ROAD_ID is the key.
    /// </summary>
    public class ROAD
    {
        private long rOADID;
        private string rOADNAME;

        public virtual long ROAD_ID { get { return rOADID; } set { rOADID = value; } }
        public virtual string ROAD_NAME { get { return rOADNAME; } set { rOADNAME = value; } }
    }
}
