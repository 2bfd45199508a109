/*
 * Holds one record as four get/set properties, each backed by a private field with no validation
 * or side effects.
 */
using System;

namespace Sysaza.Client.WinApp
{
	public class AMPHUR
	{
		private long aMPHURID;
		private string aMPHURNAME;
		/// <summary>
		/// Both province IDs are nullable and stay null until set, so a record can carry either,
		/// both or neither.
		/// </summary>
		private System.Nullable<long> pROVINCECID;
		private System.Nullable<long> pROVINCEMID;

		public AMPHUR()
		{
		}

		/// <summary>
		/// All properties are virtual, so subclasses may override them; this ID reads 0 until
		/// assigned.
		/// </summary>
		public virtual long AMPHUR_ID
		{
			get{ return this.aMPHURID;}
			set{ this.aMPHURID = value;}
		}
			
		public virtual string AMPHUR_NAME
		{
			get{ return this.aMPHURNAME;}
			set{ this.aMPHURNAME = value;}
		}
			
		public virtual System.Nullable<long> PROVINCE_CID
		{
			get{ return this.pROVINCECID;}
			set{ this.pROVINCECID = value;}
		}
			
		public virtual System.Nullable<long> PROVINCE_MID
		{
			get{ return this.pROVINCEMID;}
			set{ this.pROVINCEMID = value;}
		}
	}
}
