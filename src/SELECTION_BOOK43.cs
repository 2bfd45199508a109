using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// SD43 book number of a selection day; ID is the key.
    /// </summary>
    public class SELECTION_BOOK43
    {
        private long iD;
        private System.Nullable<DateTime> sELECTIONDATE;
        private System.Nullable<long> bOOKNO43;

        public virtual long ID { get { return iD; } set { iD = value; } }
        public virtual System.Nullable<DateTime> SELECTIONDATE { get { return sELECTIONDATE; } set { sELECTIONDATE = value; } }
        public virtual System.Nullable<long> BOOKNO43 { get { return bOOKNO43; } set { bOOKNO43 = value; } }
    }
}
