/*
 * Holds one registration record as a persistent object: an identifier, the registrant's first name
 * and home number, ID card details, and the father's name, address and nationality. Each public
 * property reads and writes its own private field directly. There are no checks, conversions or
 * change notifications, so any value, including null or an empty string, is stored exactly as
 * given. IDCARDISSUEDATE is the only non-string member, so values such as postal codes stay text
 * and keep any leading zeros.
 */
using System;
using Telerik.OpenAccess;
using Sysaza;





namespace Sysaza.Client.WinApp
{    
	/// <summary>
	/// BDO object of <b>REGISTRATION</b> for MS-SQL.
	/// </summary>
    /// <remarks>
	/// DO NOT modify this code.
	/// 
    /// This file has been created automatically.
    /// </remarks>
	[global::Telerik.OpenAccess.Persistent(IsAutoCreating=false)]
	public partial class REGISTRATION
	{

		/// <summary>
		/// Each private field backs exactly one public property of the same letters in the region
		/// below, so renaming or retyping a field means changing its property as well.
		/// </summary>
		private string iD;
		private string fIRSTNAME;
		private string hOMENO;
		private string fATHERNAME;
		private string iDCARDNO;
		/// <summary>
		/// Nullable so that a record can have no issue date; an unset value reads as null rather
		/// than DateTime.MinValue.
		/// </summary>
		private Nullable<DateTime> iDCARDISSUEDATE;
		private string iDCARDISSUEBY;
		private string fATHERHOMENO;
		private string fATHERMOO;
		private string fATHERSOI;
		private string fATHERTROK;
		private string fATHERROAD;
		private string fATHERSUBDISTRICT;
		private string fATHERDISTRICT;
		private string fATHERCITY;
		private string fATHERPOSTALCODE;
		private string fATHERSALUTE;
		private string fATHERFIRSTNAME;
		private string fATHERLASTNAME;
		private string fATHERNATIONALITY;


		#region Persistent Members

        public string ID 
        {
			// The attribute covers only the getter, so with Just My Code the debugger steps over
			// reads but can still stop inside the setter on the next line.
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.iD; }
			// Nothing here enforces that an ID is present or unique; null, empty and repeated
			// values are all accepted.
			set { this.iD = value; }
        }
        public string FIRSTNAME 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fIRSTNAME; }
			set { this.fIRSTNAME = value; }
        }
        public string HOMENO 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.hOMENO; }
			set { this.hOMENO = value; }
        }
        public string FATHERNAME 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERNAME; }
			set { this.fATHERNAME = value; }
        }
        public string IDCARDNO 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.iDCARDNO; }
			set { this.iDCARDNO = value; }
        }
        /// <summary>
        /// Assigning null clears the date, and HasValue on the returned value tells callers whether
        /// an issue date is recorded.
        /// </summary>
        public Nullable<DateTime> IDCARDISSUEDATE 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.iDCARDISSUEDATE; }
			set { this.iDCARDISSUEDATE = value; }
        }
        public string IDCARDISSUEBY 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.iDCARDISSUEBY; }
			set { this.iDCARDISSUEBY = value; }
        }
        /// <summary>
        /// Father's address fields are kept separate from the registrant's own HOMENO, so setting
        /// one never changes the other.
        /// </summary>
        public string FATHERHOMENO 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERHOMENO; }
			set { this.fATHERHOMENO = value; }
        }
        public string FATHERMOO 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERMOO; }
			set { this.fATHERMOO = value; }
        }
        public string FATHERSOI 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERSOI; }
			set { this.fATHERSOI = value; }
        }
        public string FATHERTROK 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERTROK; }
			set { this.fATHERTROK = value; }
        }
        public string FATHERROAD 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERROAD; }
			set { this.fATHERROAD = value; }
        }
        public string FATHERSUBDISTRICT 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERSUBDISTRICT; }
			set { this.fATHERSUBDISTRICT = value; }
        }
        public string FATHERDISTRICT 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERDISTRICT; }
			set { this.fATHERDISTRICT = value; }
        }
        public string FATHERCITY 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERCITY; }
			set { this.fATHERCITY = value; }
        }
        public string FATHERPOSTALCODE 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERPOSTALCODE; }
			set { this.fATHERPOSTALCODE = value; }
        }
        public string FATHERSALUTE 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERSALUTE; }
			set { this.fATHERSALUTE = value; }
        }
        public string FATHERFIRSTNAME 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERFIRSTNAME; }
			set { this.fATHERFIRSTNAME = value; }
        }
        public string FATHERLASTNAME 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERLASTNAME; }
			set { this.fATHERLASTNAME = value; }
        }
        /// <summary>
        /// To add another persistent member, follow the same pattern: a private field, plus a
        /// property whose getter carries the debugger attribute.
        /// </summary>
        public string FATHERNATIONALITY 
        {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return  this.fATHERNATIONALITY; }
			set { this.fATHERNATIONALITY = value; }
        }
		#endregion
	}
}
