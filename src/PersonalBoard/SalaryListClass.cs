/*
 * Plain data holders made only of string auto-properties, one shape for a salary row and one for a
 * child row; dates, levels and amounts are all kept as text, so any parsing or formatting is left
 * to the code that fills or reads them.
 */
namespace Sysaza.Client.WinApp.PersonalBoard
{
    public class SalaryListClass
    {
        public string IDNO
        {
            get;
            set;
        }

        public string LEVEL
        {
            get;
            set;
        }
        public string CLASS
        {
            get;
            set;
        }
        public string STARTEND
        {
            get;
            set;
        }
        public string MONEY
        {
            get;
            set;
        }         
    }
    /// <summary>
    /// The key property here is the lower-case idno rather than IDNO as in SalaryListClass, so code
    /// that binds or maps by name must use that exact casing.
    /// </summary>
    public class ChildListClass
    {
        public string idno
        {
            get;
            set;
        }

        public string FullName
        {
            get;
            set;
        }
        public string Birthdate
        {
            get;
            set;
        }
        public string Sex
        {
            get;
            set;
        }

        
    }

}
