using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Exception area lookup row, in the form of the other MS_EXCEPTION* tables; EXCEPTIONAREAID is
    /// the key.
    /// </summary>
    public class MS_EXCEPTIONAREA
    {
        private string eXCEPTIONAREAID;
        private string eXCEPTIONAREADESCRIPTION;

        public virtual string EXCEPTIONAREAID { get { return eXCEPTIONAREAID; } set { eXCEPTIONAREAID = value; } }
        public virtual string EXCEPTIONAREADESCRIPTION { get { return eXCEPTIONAREADESCRIPTION; } set { eXCEPTIONAREADESCRIPTION = value; } }
    }
}
