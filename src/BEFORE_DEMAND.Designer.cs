namespace Sysaza.Client.WinApp
{
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    #region Entities
    
    public class BEFORE_DEMAND
    {
        private long iD;
        private System.Nullable<long> uNIT;
        private System.Nullable<long> rATE;
        private System.Nullable<long> aPPROVEAMOUNT;
        private System.Nullable<long> dEMANDAMOUNT;
        private string dEPARTMENT;
        private string rEMARK;
        private System.Nullable<long> lEVELBEFORE;
        private string yEAR;
        private System.Nullable<long> mILITARYID;
        private System.Nullable<long> mTBID;
        private System.Nullable<long> jTBID;
        private System.Nullable<long> tYPEAJY;
        private System.Nullable<long> iDDEMAND;
        private System.Nullable<long> dUTYID;
        
        public virtual System.Nullable<long> APPROVE_AMOUNT
        {
            get
            {
                return this.aPPROVEAMOUNT;
            }
            set
            {
                this.aPPROVEAMOUNT = value;
            }
        }
        
        public virtual System.Nullable<long> DEMAND_AMOUNT
        {
            get
            {
                return this.dEMANDAMOUNT;
            }
            set
            {
                this.dEMANDAMOUNT = value;
            }
        }
        
        public virtual string DEPARTMENT
        {
            get
            {
                return this.dEPARTMENT;
            }
            set
            {
                this.dEPARTMENT = value;
            }
        }
        
        public virtual System.Nullable<long> DUTY_ID
        {
            get
            {
                return this.dUTYID;
            }
            set
            {
                this.dUTYID = value;
            }
        }
        
        public virtual long ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                this.iD = value;
            }
        }
        
        public virtual System.Nullable<long> ID_DEMAND
        {
            get
            {
                return this.iDDEMAND;
            }
            set
            {
                this.iDDEMAND = value;
            }
        }
        
        public virtual System.Nullable<long> JTB_ID
        {
            get
            {
                return this.jTBID;
            }
            set
            {
                this.jTBID = value;
            }
        }
        
        public virtual System.Nullable<long> LEVEL_BEFORE
        {
            get
            {
                return this.lEVELBEFORE;
            }
            set
            {
                this.lEVELBEFORE = value;
            }
        }
        
        public virtual System.Nullable<long> MILITARY_ID
        {
            get
            {
                return this.mILITARYID;
            }
            set
            {
                this.mILITARYID = value;
            }
        }
        
        public virtual System.Nullable<long> MTB_ID
        {
            get
            {
                return this.mTBID;
            }
            set
            {
                this.mTBID = value;
            }
        }
        
        public virtual System.Nullable<long> RATE
        {
            get
            {
                return this.rATE;
            }
            set
            {
                this.rATE = value;
            }
        }
        
        public virtual string REMARK
        {
            get
            {
                return this.rEMARK;
            }
            set
            {
                this.rEMARK = value;
            }
        }
        
        public virtual System.Nullable<long> TYPE_AJY
        {
            get
            {
                return this.tYPEAJY;
            }
            set
            {
                this.tYPEAJY = value;
            }
        }
        
        public virtual System.Nullable<long> UNIT
        {
            get
            {
                return this.uNIT;
            }
            set
            {
                this.uNIT = value;
            }
        }
        
        public virtual string YEAR
        {
            get
            {
                return this.yEAR;
            }
            set
            {
                this.yEAR = value;
            }
        }
    }
    #endregion
}
