namespace Sysaza.Client.WinApp
{
    using System;

    /// <summary>
    /// A class representing the database schema.
    /// </summary>
    public partial class SELECTION_RESULT
    {
        #region Properties
        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual long ID { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual string IDENTIFICATION { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual string QUALIFICATION { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual string LENGTHTIME { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual string PREMISE { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DATETIME { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual System.Nullable<System.DateTime> SELECTIONDATE { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual System.Nullable<long> SD43NO { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual System.Nullable<char> MARK_LODYON { get; set; }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LASTUPDATE { get; set; }
        #endregion
    }

}
