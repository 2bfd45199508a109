/*
 * Holds a skill's numeric identifier and its name as a plain data object, with virtual properties
 * that only store and return private fields and do no checking.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp {
        public class SKILL {
            private long iD;
            private string sKILLNAME;
            
            public virtual long ID 
            {
                get
                {
                    return iD;
                }
                set
                {
                    iD = value;
                }
            }
            /// <summary>
            /// Any string, including null or empty, is stored unchanged.
            /// </summary>
            public virtual string SKILL_NAME 
            {
                get
                {
                    return sKILLNAME;
                }
                set
                {
                    sKILLNAME = value;
                }
            }
        }
}
