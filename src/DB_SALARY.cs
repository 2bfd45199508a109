/*
 * Holds one salary record: a numeric ID and three text values, each exposed through a virtual
 * property over its own private field.
 */
namespace Sysaza.Client.WinApp
{
    public class DB_SALARY
    {
        private long iD;
        private string sALARYLEVEL;
        private string sALARYCLASS;
        private string sALARY;

        public virtual long ID {get { return iD; } set { iD = value; }}
        public virtual string SALARYLEVEL {get { return sALARYLEVEL; } set { sALARYLEVEL = value; }}
        public virtual string SALARYCLASS {get { return sALARYCLASS; } set { sALARYCLASS = value; }}
        /// <summary>
        /// The amount is text, so any arithmetic needs parsing first.
        /// </summary>
        public virtual string SALARY {get { return sALARY; } set { sALARY = value; }}
    }
}
