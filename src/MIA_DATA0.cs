/*
 * Holds one record as a flat set of string values with no behaviour of its own. Each private field
 * backs exactly one public virtual property, and every getter returns its field while every setter
 * stores the incoming value unchanged. No property reads or writes any other field, so values can
 * be set in any order and nothing ties one property to another. Because every property is virtual,
 * a subclass can override any accessor without changing this class.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace Sysaza.Client.WinApp
{
    public class MIA_DATA0
    {
        /// <summary>
        /// Every field is a string and none has an initializer, so a new instance returns null from
        /// all 29 properties until something sets them.
        /// </summary>
        private string rEGYEAR;
        private string pID;
        private string tITLE;
        private string fNAME;
        private string lNAME;
        private string sEX;
        private string dOBD;
        private string dOBM;
        private string dOBY;
        private string nAT;
        private string fID;
        private string mID;
        private string fANAME;
        private string mANAME;
        private string fNAT;
        private string mNAT;
        private string hID;
        private string rCODE;
        private string aA;
        private string cC;
        private string tT;
        private string mM;
        private string tHANON;
        private string sOI;
        private string tROK;
        private string aDDR;
        private string pOPST;
        private string oRMCF;
        private string sTATUS;


        /// <summary>
        /// The setter stores the value exactly as given, with no trimming, length limit or format
        /// check, so null and empty strings are both kept as they are.
        /// </summary>
        public virtual string REG_YEAR
        {
            get { return this.rEGYEAR; }
            set { this.rEGYEAR = value; }
        }

        public virtual string PID
        {
            get { return this.pID; }
            set { this.pID = value; }
        }

        public virtual string TITLE
        {
            get { return this.tITLE; }
            set { this.tITLE = value; }
        }

        public virtual string FNAME
        {
            get { return this.fNAME; }
            set { this.fNAME = value; }
        }

        public virtual string LNAME
        {
            get { return this.lNAME; }
            set { this.lNAME = value; }
        }

        public virtual string SEX
        {
            get { return this.sEX; }
            set { this.sEX = value; }
        }

        /// <summary>
        /// The three DOB_ properties are separate strings that are never parsed or compared with
        /// each other. Values such as "31", "02" and "1990" are stored side by side, and nothing in
        /// this class checks that they form a valid combination.
        /// </summary>
        public virtual string DOB_D
        {
            get { return this.dOBD; }
            set { this.dOBD = value; }
        }

        public virtual string DOB_M
        {
            get { return this.dOBM; }
            set { this.dOBM = value; }
        }

        public virtual string DOB_Y
        {
            get { return this.dOBY; }
            set { this.dOBY = value; }
        }

        public virtual string NAT
        {
            get { return this.nAT; }
            set { this.nAT = value; }
        }

        /// <summary>
        /// Values that look numeric stay text, so leading zeros survive. Setting "007" and reading
        /// it back gives "007", not 7.
        /// </summary>
        public virtual string FID
        {
            get { return this.fID; }
            set { this.fID = value; }
        }

        public virtual string MID
        {
            get { return this.mID; }
            set { this.mID = value; }
        }

        public virtual string FANAME
        {
            get { return this.fANAME; }
            set { this.fANAME = value; }
        }

        public virtual string MANAME
        {
            get { return this.mANAME; }
            set { this.mANAME = value; }
        }

        public virtual string FNAT
        {
            get { return this.fNAT; }
            set { this.fNAT = value; }
        }

        public virtual string MNAT
        {
            get { return this.mNAT; }
            set { this.mNAT = value; }
        }

        public virtual string HID
        {
            get { return this.hID; }
            set { this.hID = value; }
        }

        public virtual string RCODE
        {
            get { return this.rCODE; }
            set { this.rCODE = value; }
        }

        /// <summary>
        /// AA, CC, TT and MM are independent properties like the rest, so setting one never clears
        /// or changes another.
        /// </summary>
        public virtual string AA
        {
            get { return this.aA; }
            set { this.aA = value; }
        }

        public virtual string CC
        {
            get { return this.cC; }
            set { this.cC = value; }
        }

        public virtual string TT
        {
            get { return this.tT; }
            set { this.tT = value; }
        }

        public virtual string MM
        {
            get { return this.mM; }
            set { this.mM = value; }
        }

        public virtual string THANON
        {
            get { return this.tHANON; }
            set { this.tHANON = value; }
        }

        public virtual string SOI
        {
            get { return this.sOI; }
            set { this.sOI = value; }
        }

        public virtual string TROK
        {
            get { return this.tROK; }
            set { this.tROK = value; }
        }

        public virtual string ADDR
        {
            get { return this.aDDR; }
            set { this.aDDR = value; }
        }

        public virtual string POP_ST
        {
            get { return this.pOPST; }
            set { this.pOPST = value; }
        }

        public virtual string ORMCF
        {
            get { return this.oRMCF; }
            set { this.oRMCF = value; }
        }

        /// <summary>
        /// Writing STATUS is a plain assignment like every other setter, so it changes no other
        /// property and raises no notification.
        /// </summary>
        public virtual string STATUS
        {
            get { return this.sTATUS; }
            set { this.sTATUS = value; }
        }
    }
}
