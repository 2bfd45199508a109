/*
 * A plain data holder: every member is an auto-property with a public getter and setter, and the
 * empty constructor assigns nothing. Until a caller sets them, the int properties read 0 and the
 * string properties read null.
 */
using Sysaza;

namespace Sysaza.Client.WinApp.General
{
    public class RegisListClass
    {
        /// <summary>
        /// เป็น Log number ของ Database
        /// </summary>
        public int Sd9int
        {
            get;
            set;
        }
        /// <summary>
        /// เป็น block number ของ Database
        /// </summary>
        public int BookSd9int
        {
            get;
            set;
        }
        /// <summary>
        /// เป็น LandNo  ของ Database
        /// </summary>
        public int Sd1int
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as a string rather than a number, so any leading zeros or non-digit characters a
        /// caller assigns come back exactly as given.
        /// </summary>
        public string runningno
        {
            get;
            set;
        }
        public string idcard
        {
            get;
            set;
        }
        public string name
        {
            get;
            set;
        }
        public string lastname
        {
            get;
            set;
        }
        public string pro
        {
            get;
            set;
        }
        public string dis
        {
            get;
            set;
        }
        public string sub
        {
            get;
            set;
        }
        /// <summary>
        /// Nothing here ties sd1 to Sd1int or sd9 to Sd9int, and the class does no parsing or
        /// conversion. A caller that fills one of a pair must also fill the other if both are later
        /// read.
        /// </summary>
        public string sd1
        {
            get;
            set;
        }
        public string sd9
        {
            get;
            set;
        }
        public string regis1
        {
            get;
            set;
        }
        public string regis2
        {
            get;
            set;
        }

        /// <summary>
        /// ListClass รายชื่อ บัตรประชาชน นามสกุล ที่อยู่ในการจดแจ้ง โฉนดนั้นๆ
        /// </summary>
        public RegisListClass()
        {
        }

    }
}
