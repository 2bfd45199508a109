/*
 * Defines a Telerik OpenAccess persistent record holding an identification string, optional
 * STARTDATE and ENDDATE, UNIT and CMD strings, CRATEDATE/CRATEBY and UPDATEDATE/UPDATEBY values,
 * and a long ID. Each public virtual property reads and writes one private field with no checks,
 * and its FieldAlias attribute names that field for the mapping.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
namespace Sysaza.Client.WinApp {
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public class H_GOVFIELD {
		
		private string iDENTIFICATION;
		
		/// <summary>
		/// Nullable, so a missing date is stored as null. Nothing here checks that ENDDATE comes
		/// after STARTDATE.
		/// </summary>
		private Nullable<DateTime> sTARTDATE;
		
		private Nullable<DateTime> eNDDATE;
		
		private string uNIT;
		
		private string cMD;
		
		private Nullable<DateTime> cRATEDATE;
		
		private string cRATEBY;
		
		private Nullable<DateTime> uPDATEDATE;
		
		private string uPDATEBY;
		
		/// <summary>
		/// A plain long, so ID reads 0 until it is set.
		/// </summary>
		private long iD;
		
		/// <summary>
		/// The alias string must match the private field's name exactly, so renaming a field means
		/// updating its alias too.
		/// </summary>
		[global::Telerik.OpenAccess.FieldAlias("iDENTIFICATION")]
		public virtual string IDENTIFICATION {
			get {
				return this.iDENTIFICATION;
			}
			set {
				this.iDENTIFICATION = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("sTARTDATE")]
		public virtual Nullable<DateTime> STARTDATE {
			get {
				return this.sTARTDATE;
			}
			set {
				this.sTARTDATE = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("eNDDATE")]
		public virtual Nullable<DateTime> ENDDATE {
			get {
				return this.eNDDATE;
			}
			set {
				this.eNDDATE = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("uNIT")]
		public virtual string UNIT {
			get {
				return this.uNIT;
			}
			set {
				this.uNIT = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("cMD")]
		public virtual string CMD {
			get {
				return this.cMD;
			}
			set {
				this.cMD = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("cRATEDATE")]
		public virtual Nullable<DateTime> CRATEDATE {
			get {
				return this.cRATEDATE;
			}
			set {
				this.cRATEDATE = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("cRATEBY")]
		public virtual string CRATEBY {
			get {
				return this.cRATEBY;
			}
			set {
				this.cRATEBY = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("uPDATEDATE")]
		public virtual Nullable<DateTime> UPDATEDATE {
			get {
				return this.uPDATEDATE;
			}
			set {
				this.uPDATEDATE = value;
			}
		}

		[global::Telerik.OpenAccess.FieldAlias("uPDATEBY")]
		public virtual string UPDATEBY {
			get {
				return this.uPDATEBY;
			}
			set {
				this.uPDATEBY = value;
			}
		}

		/// <summary>
		/// Unlike the dates, ID can never be null.
		/// </summary>
		[global::Telerik.OpenAccess.FieldAlias("iD")]
		public virtual long ID {
			get {
				return this.iD;
			}
			set {
				this.iD = value;
			}
		}
	}
}
#pragma warning restore 1591
