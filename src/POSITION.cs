/*
 * Holds one position record as four plain values, an id, two names and a group, each exposed
 * through a virtual property that reads or writes its own field without checks.
 */
namespace Sysaza.Client.WinApp
{
    public class POSITION
    {
        /// <summary>
        /// Nothing initializes these fields, so the id stays zero and the strings stay null until
        /// they are set.
        /// </summary>
        private long pOSITIONID;
        private string pOSITIONNAME;
        private string pOSITONNAME2;
        private string pOSITIONGROUP;

        public virtual long POSITION_ID
        {
            get { return pOSITIONID; }
            set { pOSITIONID = value; }
        }

        public virtual string POSITION_NAME
        {
            get { return pOSITIONNAME; }
            set { pOSITIONNAME = value; }
        }

        public virtual string POSITON_NAME2
        {
            get { return pOSITONNAME2; }
            set { pOSITONNAME2 = value; }
        }

        public virtual string POSITION_GROUP
        {
            get { return pOSITIONGROUP; }
            set { pOSITIONGROUP = value; }
        }
    }
}
