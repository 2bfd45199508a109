/*
 * Holds one record as a flat set of settable properties with no logic or validation; every
 * property is virtual, so a subclass can override any of them.
 */
using System;

namespace Sysaza.Client.WinApp
{
    public class BEFORE_REGISTGONG
    {

        /// <summary>
        /// The only non-nullable number here, so it reads 0 until assigned.
        /// </summary>
        public virtual long ID { get; set; }
        public virtual string IDENTIFICATIONNUMBER { get; set; }
        public virtual string REMARK { get; set; }
        public virtual string PREMISE { get; set; }
        /// <summary>
        /// Nullable values such as this one read null until set.
        /// </summary>
        public virtual long? SECTION_ID { get; set; }
        public virtual long? PROVINCE_ID { get; set; }
        public virtual long? NO_REGIST { get; set; }
        public virtual DateTime? DATETIMEREGIST { get; set; }
        public virtual long? HEIGHT { get; set; }
        public virtual long? CHEATIN { get; set; }
        public virtual long? CHEATOUNT { get; set; }
        public virtual long? BOOKNO { get; set; }

        public virtual DateTime? DATE_PROMISE { get; set; }

        public virtual string PREMISEPOD { get; set; }
        public virtual string REMARKPOD { get; set; }
        public virtual DateTime? DATEPOD { get; set; }


    }
}
