/*
 * Holds one picture record as a plain data object: a numeric ID, an identification string, the
 * image bytes, and who created and last updated it and when. Every property is virtual and has no
 * logic, so each one only reads or writes its backing field.
 */
using System;
namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Photo in a personnel history; ID is the key.
    /// </summary>
    public class H_PICTURE
    {
        private long iD;
        private string iDENTIFICATION;
        /// <summary>
        /// The setter stores the array reference itself, so later changes to the caller's array
        /// show through PICTURE.
        /// </summary>
        private byte[] pICTURE;
        /// <summary>
        /// Nullable, so a record can exist with no creation or update date set.
        /// </summary>
        private System.Nullable<DateTime> cRATEDATE;
        private string cRATEBY;
        private System.Nullable<DateTime> uPDATEDATE;
        private string uPDATEBY;

        public virtual long ID { get { return iD; } set { iD = value; } }
        public virtual string IDENTIFICATION { get { return iDENTIFICATION; } set { iDENTIFICATION = value; } }
        public virtual byte[] PICTURE { get { return pICTURE; } set { pICTURE = value; } }
        public virtual System.Nullable<DateTime> CRATEDATE { get { return cRATEDATE; } set { cRATEDATE = value; } }
        public virtual string CRATEBY { get { return cRATEBY; } set { cRATEBY = value; } }
        public virtual System.Nullable<DateTime> UPDATEDATE { get { return uPDATEDATE; } set { uPDATEDATE = value; } }
        public virtual string UPDATEBY { get { return uPDATEBY; } set { uPDATEBY = value; } }
    }
}
