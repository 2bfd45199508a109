using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Exception/partial lookup row: EXCEPTIONPARTIALID starts with "EX" or "CL"; it is the key.
    /// </summary>
    public class MS_EXCEPTIONPARTIAL
    {
        private string eXCEPTIONPARTIALID;
        private string eXCEPTIONPARTIALDESCRIPTION;

        public virtual string EXCEPTIONPARTIALID { get { return eXCEPTIONPARTIALID; } set { eXCEPTIONPARTIALID = value; } }
        public virtual string EXCEPTIONPARTIALDESCRIPTION { get { return eXCEPTIONPARTIALDESCRIPTION; } set { eXCEPTIONPARTIALDESCRIPTION = value; } }
    }
}
