/*
 * Maps rows to a persistent class through Telerik OpenAccess attributes: a long primary key and a
 * nullable description, each property reading and writing its private backing field.
 */
using Telerik.OpenAccess;

namespace Sysaza.Client.WinApp
{
    public class LIG_POSITION
    {
        /// <summary>
        /// Member must spell the backing field name exactly.
        /// </summary>
        [Storage(Member = "pOSITIONID", Behavior = StorageBehavior.Virtual)]
        [Column(IsPrimaryKey = true, Name = "POSITION_ID")]
        public virtual long POSITION_ID
        {
            get { return this.pOSITIONID; }
            set { this.pOSITIONID = value; }
        }
        private long pOSITIONID;

        [Storage(Member = "pOSITIONDESC", Behavior = StorageBehavior.Virtual)]
        [Column(IsPrimaryKey = false, Name = "POSITION_DESC", IsNullable = true)]
        public virtual string POSITION_DESC
        {
            get { return this.pOSITIONDESC; }
            set { this.pOSITIONDESC = value; }
        }
        private string pOSITIONDESC;

    }
}
