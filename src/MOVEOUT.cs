/*
 * Stores one record as a mutable set of properties: address fields such as HOMENO, ROAD and
 * POSTALCODE, a matching NEW-prefixed address set, identity and parent name fields, status and
 * request fields, and two book numbers. Each public property reads and writes exactly one private
 * backing field with no checks, conversion or events, so whatever a caller assigns, including null
 * or empty strings, is returned unchanged. No constructor is declared, so a new instance starts
 * with every string and every DateTime? null and IDX at zero.
 */
using System;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// The class is public and not sealed, and every property is virtual, so a subclass can
    /// override any accessor; outside code reaches the data only through the properties.
    /// </summary>
    public class MOVEOUT
    {
        /// <summary>
        /// Each field is private and touched only by its same-named property; the field name drops
        /// the underscore, so PK14_IN is stored in pK14IN and BOOKNUMBER_NEWTOOLD in
        /// bOOKNUMBERNEWTOOLD.
        /// </summary>
        private string iD;
        private string iNDENTIFICATIONNUMBER;
        private string hOMENO;
        private string tROK;
        private string sOI;
        private string rOAD;
        private string sUBDISTRICT;
        private string dISTRICT;
        private string cITY;
        private string pOSTALCODE;
        private string nEWHOMENO;
        /// <summary>
        /// nEWMOO sits in the NEW block while its unprefixed partner mOO is declared later, beside
        /// uSERID; field order has no effect on behaviour.
        /// </summary>
        private string nEWMOO;
        private string nEWTROK;
        private string nEWSOI;
        private string nEWROAD;
        private string nEWSUBDISTRICT;
        private string nEWDISTRICT;
        private string nEWCITY;
        private string nEWPOSTALCODE;
        private string sTATUS;
        /// <summary>
        /// The nullable DateTime fields (rEQUESTDATE, bIRTHDATE, bOOKDATE) can hold null for "no
        /// date", distinct from any real DateTime value.
        /// </summary>
        private DateTime? rEQUESTDATE;
        private string pK14IN;
        private string uSERID;
        private string mOO;
        /// <summary>
        /// iDX is the only non-nullable value field; it reads 0 until assigned, so the class itself
        /// cannot tell an explicit 0 from never set.
        /// </summary>
        private long iDX;
        private string lASTSTATE;
        private string bOOKNUMBERNEWTOOLD;
        private string bOOKNUMBEROLDTONEW;
        private string pK14ANS;
        private string nAME;
        private string lASTNAME;
        private DateTime? bIRTHDATE;
        private string fATHERNAME;
        private string fATHERLASTNAME;
        private string mOTHERNAME;
        private string mOTHERLASTNAME;
        private string bOOKTITLE;
        private DateTime? bOOKDATE;

        /// <summary>
        /// ID is a string and separate from the long IDX; nothing here links or checks the two
        /// against each other.
        /// </summary>
        public virtual string ID { get { return iD; } set { iD = value; } }
        public virtual string INDENTIFICATIONNUMBER { get { return iNDENTIFICATIONNUMBER; } set { iNDENTIFICATIONNUMBER = value; } }
        public virtual string HOMENO { get { return hOMENO; } set { hOMENO = value; } }
        public virtual string TROK { get { return tROK; } set { tROK = value; } }
        public virtual string SOI { get { return sOI; } set { sOI = value; } }
        public virtual string ROAD { get { return rOAD; } set { rOAD = value; } }
        public virtual string SUBDISTRICT { get { return sUBDISTRICT; } set { sUBDISTRICT = value; } }
        public virtual string DISTRICT { get { return dISTRICT; } set { dISTRICT = value; } }
        public virtual string CITY { get { return cITY; } set { cITY = value; } }
        public virtual string POSTALCODE { get { return pOSTALCODE; } set { pOSTALCODE = value; } }
        public virtual string NEWHOMENO { get { return nEWHOMENO; } set { nEWHOMENO = value; } }
        public virtual string NEWMOO { get { return nEWMOO; } set { nEWMOO = value; } }
        public virtual string NEWTROK { get { return nEWTROK; } set { nEWTROK = value; } }
        public virtual string NEWSOI { get { return nEWSOI; } set { nEWSOI = value; } }
        public virtual string NEWROAD { get { return nEWROAD; } set { nEWROAD = value; } }
        public virtual string NEWSUBDISTRICT { get { return nEWSUBDISTRICT; } set { nEWSUBDISTRICT = value; } }
        public virtual string NEWDISTRICT { get { return nEWDISTRICT; } set { nEWDISTRICT = value; } }
        public virtual string NEWCITY { get { return nEWCITY; } set { nEWCITY = value; } }
        public virtual string NEWPOSTALCODE { get { return nEWPOSTALCODE; } set { nEWPOSTALCODE = value; } }
        public virtual string STATUS { get { return sTATUS; } set { sTATUS = value; } }
        public virtual DateTime? REQUESTDATE { get { return rEQUESTDATE; } set { rEQUESTDATE = value; } }
        public virtual string PK14_IN { get { return pK14IN; } set { pK14IN = value; } }
        public virtual string USERID { get { return uSERID; } set { uSERID = value; } }
        public virtual string MOO { get { return mOO; } set { mOO = value; } }
        public virtual long IDX { get { return iDX; } set { iDX = value; } }
        public virtual string LASTSTATE { get { return lASTSTATE; } set { lASTSTATE = value; } }
        /// <summary>
        /// BOOKNUMBER_NEWTOOLD and BOOKNUMBER_OLDTONEW are independent strings; setting one leaves
        /// the other as it was.
        /// </summary>
        public virtual string BOOKNUMBER_NEWTOOLD { get { return bOOKNUMBERNEWTOOLD; } set { bOOKNUMBERNEWTOOLD = value; } }
        public virtual string BOOKNUMBER_OLDTONEW { get { return bOOKNUMBEROLDTONEW; } set { bOOKNUMBEROLDTONEW = value; } }
        public virtual string PK14_ANS { get { return pK14ANS; } set { pK14ANS = value; } }
        public virtual string NAME { get { return nAME; } set { nAME = value; } }
        public virtual string LASTNAME { get { return lASTNAME; } set { lASTNAME = value; } }
        public virtual DateTime? BIRTHDATE { get { return bIRTHDATE; } set { bIRTHDATE = value; } }
        public virtual string FATHERNAME { get { return fATHERNAME; } set { fATHERNAME = value; } }
        public virtual string FATHERLASTNAME { get { return fATHERLASTNAME; } set { fATHERLASTNAME = value; } }
        public virtual string MOTHERNAME { get { return mOTHERNAME; } set { mOTHERNAME = value; } }
        public virtual string MOTHERLASTNAME { get { return mOTHERLASTNAME; } set { mOTHERLASTNAME = value; } }
        public virtual string BOOKTITLE { get { return bOOKTITLE; } set { bOOKTITLE = value; } }
        /// <summary>
        /// BOOKDATE and BOOKTITLE are stored separately, so one can be set while the other stays
        /// null.
        /// </summary>
        public virtual DateTime? BOOKDATE { get { return bOOKDATE; } set { bOOKDATE = value; } }
    }
}
