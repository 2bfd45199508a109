/*
 * Holds one record of work details as plain mutable state. Each public property reads and writes
 * its own private backing field with no validation, conversion or side effects, so any value,
 * including null, is stored and returned unchanged. No member depends on another, and no call
 * order is required.
 */
using System;
using Telerik.OpenAccess;
namespace Sysaza.Client.WinApp
{
    public class H_WORK
    {
        private string iDENTIFICATION;
        private string uNIT;
        private string pOSITION;
        /// <summary>
        /// WORKSTART and WORKEND are nullable, so either may be unset, and nothing here checks that
        /// the end falls after the start.
        /// </summary>
        private System.Nullable<DateTime> wORKSTART;
        private System.Nullable<DateTime> wORKEND;
        private string wORKCMD;
        private System.Nullable<DateTime> cRATEDATE;
        private string cRATEBY;
        private System.Nullable<DateTime> uPDATEDATE;
        private string uPDATEBY;
        /// <summary>
        /// ID is a non-nullable long, so a new instance reads 0 until it is assigned.
        /// </summary>
        private long iD;
        private string pROVINCE;
        private string aMPHUR;

        /// <summary>
        /// Every property is virtual, so a derived type may override it.
        /// </summary>
        public virtual string IDENTIFICATION { get { return iDENTIFICATION; } set { iDENTIFICATION = value; } }
        public virtual string UNIT { get { return uNIT; } set { uNIT = value; } }
        public virtual string POSITION { get { return pOSITION; } set { pOSITION = value; } }
        public virtual System.Nullable<DateTime> WORKSTART { get { return wORKSTART; } set { wORKSTART = value; } }
        public virtual System.Nullable<DateTime> WORKEND { get { return wORKEND; } set { wORKEND = value; } }
        public virtual string WORKCMD { get { return wORKCMD; } set { wORKCMD = value; } }
        public virtual System.Nullable<DateTime> CRATEDATE { get { return cRATEDATE; } set { cRATEDATE = value; } }
        public virtual string CRATEBY { get { return cRATEBY; } set { cRATEBY = value; } }
        public virtual System.Nullable<DateTime> UPDATEDATE { get { return uPDATEDATE; } set { uPDATEDATE = value; } }
        public virtual string UPDATEBY { get { return uPDATEBY; } set { uPDATEBY = value; } }
        public virtual long ID { get { return iD; } set { iD = value; } }
        public virtual string PROVINCE { get { return pROVINCE; } set { pROVINCE = value; } }
        public virtual string AMPHUR { get { return aMPHUR; } set { aMPHUR = value; } }
    }

}
