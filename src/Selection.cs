/*
 * Holds one SELECTION record as a plain in-memory object. Each private field stores one value, and
 * a matching public virtual property reads and writes that field with no other logic. No member
 * validates, converts or cross-checks anything, so a later read returns exactly what a caller
 * assigned, including null. Every field is either a string or a Nullable value type, and the class
 * sets no defaults, so a new instance starts with every value null. The class keeps no static or
 * shared state and no locking, so nothing coordinates concurrent writes to one instance.
 */
namespace Sysaza.Client.WinApp
{
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;


    /// <summary>
    /// Object representation of SELECTION entity.
    /// </summary>
    public class SELECTION
    {
        /// <summary>
        /// Kept as a string rather than a number, so values compare as text: "010" and "10" are two
        /// different IDs here, and leading zeros survive a round trip.
        /// </summary>
        private string iD;
        /// <summary>
        /// The three SD43 values are independent nullable longs. Nothing ties them together, so any
        /// one of them can be set while the others stay null.
        /// </summary>
        private Nullable<long> sD43NO;
        private Nullable<long> sD43BOOKNO;
        private Nullable<long> sD43YEAR;
        /// <summary>
        /// A Nullable DateTime keeps the assigned value whole, including its time of day and Kind.
        /// Nothing converts it between local time and UTC.
        /// </summary>
        private Nullable<System.DateTime> sELECTIONDATE;
        /// <summary>
        /// Single-character flags like this one accept any char. No list of allowed letters and no
        /// case rule is enforced, so code that tests a flag must match the exact character stored.
        /// </summary>
        private Nullable<char> cOMEFLAG;
        private string rEASON;
        private string mOREREASON;
        private string rEPRESENTATIVENAME;
        private string cLASSIFY;
        private string cLASSIFYOPINION;
        /// <summary>
        /// Measurements use decimal, so a value such as 85.5 is stored exactly, without the binary
        /// rounding a double would give. No unit or range is checked.
        /// </summary>
        private Nullable<decimal> cHESTBREATHOUT;
        private Nullable<decimal> cHESTBREATHIN;
        private Nullable<decimal> hEIGHT;
        private Nullable<char> mEASURERESULTFLAG;
        private Nullable<char> dRAWRESULTFLAG;
        private string wORKDEPARTMENT;
        private Nullable<char> sELECTIONRESULTFLAG;
        private string sELECTIONREMARK;
        private Nullable<System.DateTime> sTARTWORKDATE;
        /// <summary>
        /// CREATEBY and CREATEDATE are not filled in when an instance is constructed. Both stay
        /// null until a caller assigns them.
        /// </summary>
        private string cREATEBY;
        private Nullable<System.DateTime> cREATEDATE;
        private string iDENTIFICATIONNUMBER;
        private string sTATUS;
        private string nOTED;
        private Nullable<long> sD16NO;
        private string pERSONTYPE;
        private Nullable<char> aGREEIN;
        private string oRTHERSICK;
        private string rABEL;
        /// <summary>
        /// SECTIONID, UNITID, SENDID and TEAMID hold bare numbers, not references to other objects.
        /// Finding the related records from these numbers is left to calling code.
        /// </summary>
        private Nullable<long> sECTIONID;
        private Nullable<long> uNITID;
        private Nullable<long> sENDID;
        /// <summary>
        /// Typed as a nullable long, so this field can hold only a number and never text.
        /// </summary>
        private Nullable<long> cALLNAME;
        private Nullable<char> wORKLABEL;
        private string rEPIDENTIFICATION;
        private string rEPFIRSTNAME;
        private string rEPLASTNAME;
        private string rEPSALUTE;
        private string rEPRELATION;
        private Nullable<System.DateTime> rEPBIRTHDATE;
        private Nullable<long> lABELNO;
        private string aRMYUNIT;
        private Nullable<long> sD40NO;
        private Nullable<char> mARKSD40;
        /// <summary>
        /// The three T1 to T3 result values are free text, not DateTime. No format is checked, and
        /// sorting them compares characters, so "9" sorts after "10".
        /// </summary>
        private string rESULTDATETIMET1;
        private string rESULTDATETIMET2;
        private string rESULTDATETIMET3;
        /// <summary>
        /// MASKLASTUPDATE, DATELASTUPDATE and SELECTIONLASTUPDATE are independent fields. No setter
        /// in this class changes any of them when another value changes, so callers must set them
        /// themselves to keep them current.
        /// </summary>
        private Nullable<char> mASKLASTUPDATE;
        private Nullable<System.DateTime> dATELASTUPDATE;
        private string rEPHOMENO;
        private string rEPTROK;
        private string rEPSOI;
        /// <summary>
        /// The REP address parts mix types. Road, district, subdistrict and province are nullable
        /// longs, while home number, trok, soi and moo are strings. Changing one part's type
        /// changes how callers must read and compare it.
        /// </summary>
        private Nullable<long> rEPROAD;
        private Nullable<long> rEPDISTRICT;
        private Nullable<long> rEPSUBDISTRICT;
        private string rEPMOO;
        private Nullable<long> rEPPROVINCE;
        private string rEPMARK;
        /// <summary>
        /// CLASSIFY3YEAR is a string, while CLASSIFY3NO and SD43YEAR are longs. Comparing this year
        /// with SD43YEAR therefore needs an explicit parse or conversion.
        /// </summary>
        private string cLASSIFY3YEAR;
        private Nullable<long> cLASSIFY3NO;
        private string mARKEXCEPTION;
        private Nullable<long> sD5NO;
        private Nullable<long> sD4NO;
        private Nullable<char> mARKCHANGTYPEACC;
        private Nullable<long> tEAMID;
        private Nullable<System.DateTime> sELECTIONLASTUPDATE;

        #region Primitive field mapping properties

        /// <summary>
        /// Every property below is a virtual get/set pair over one backing field. The getter
        /// returns the field unchanged and the setter overwrites it. Being virtual, each accessor
        /// can be overridden by a derived type.
        /// </summary>
        public virtual string ID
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

        public virtual Nullable<long> SD43NO
        {
            get
            {
                return this.sD43NO;
            }
            set
            {
                this.sD43NO = value;
            }
        }

        public virtual Nullable<long> SD43BOOKNO
        {
            get
            {
                return this.sD43BOOKNO;
            }
            set
            {
                this.sD43BOOKNO = value;
            }
        }

        public virtual Nullable<long> SD43YEAR
        {
            get
            {
                return this.sD43YEAR;
            }
            set
            {
                this.sD43YEAR = value;
            }
        }

        public virtual Nullable<System.DateTime> SELECTIONDATE
        {
            get
            {
                return this.sELECTIONDATE;
            }
            set
            {
                this.sELECTIONDATE = value;
            }
        }

        /// <summary>
        /// Assigning null clears the flag. Reading .Value while the flag is null throws
        /// InvalidOperationException, so callers should check HasValue or use GetValueOrDefault
        /// first.
        /// </summary>
        public virtual Nullable<char> COMEFLAG
        {
            get
            {
                return this.cOMEFLAG;
            }
            set
            {
                this.cOMEFLAG = value;
            }
        }

        public virtual string REASON
        {
            get
            {
                return this.rEASON;
            }
            set
            {
                this.rEASON = value;
            }
        }

        public virtual string MOREREASON
        {
            get
            {
                return this.mOREREASON;
            }
            set
            {
                this.mOREREASON = value;
            }
        }

        public virtual string REPRESENTATIVENAME
        {
            get
            {
                return this.rEPRESENTATIVENAME;
            }
            set
            {
                this.rEPRESENTATIVENAME = value;
            }
        }

        public virtual string CLASSIFY
        {
            get
            {
                return this.cLASSIFY;
            }
            set
            {
                this.cLASSIFY = value;
            }
        }

        public virtual string CLASSIFYOPINION
        {
            get
            {
                return this.cLASSIFYOPINION;
            }
            set
            {
                this.cLASSIFYOPINION = value;
            }
        }

        /// <summary>
        /// CHESTBREATHOUT and CHESTBREATHIN are set independently, and no rule here keeps one
        /// larger than the other.
        /// </summary>
        public virtual Nullable<decimal> CHESTBREATHOUT
        {
            get
            {
                return this.cHESTBREATHOUT;
            }
            set
            {
                this.cHESTBREATHOUT = value;
            }
        }

        public virtual Nullable<decimal> CHESTBREATHIN
        {
            get
            {
                return this.cHESTBREATHIN;
            }
            set
            {
                this.cHESTBREATHIN = value;
            }
        }

        /// <summary>
        /// No range is enforced, so zero and negative numbers are stored as assigned.
        /// </summary>
        public virtual Nullable<decimal> HEIGHT
        {
            get
            {
                return this.hEIGHT;
            }
            set
            {
                this.hEIGHT = value;
            }
        }

        public virtual Nullable<char> MEASURERESULTFLAG
        {
            get
            {
                return this.mEASURERESULTFLAG;
            }
            set
            {
                this.mEASURERESULTFLAG = value;
            }
        }

        public virtual Nullable<char> DRAWRESULTFLAG
        {
            get
            {
                return this.dRAWRESULTFLAG;
            }
            set
            {
                this.dRAWRESULTFLAG = value;
            }
        }

        public virtual string WORKDEPARTMENT
        {
            get
            {
                return this.wORKDEPARTMENT;
            }
            set
            {
                this.wORKDEPARTMENT = value;
            }
        }

        public virtual Nullable<char> SELECTIONRESULTFLAG
        {
            get
            {
                return this.sELECTIONRESULTFLAG;
            }
            set
            {
                this.sELECTIONRESULTFLAG = value;
            }
        }

        public virtual string SELECTIONREMARK
        {
            get
            {
                return this.sELECTIONREMARK;
            }
            set
            {
                this.sELECTIONREMARK = value;
            }
        }

        /// <summary>
        /// Not compared with SELECTIONDATE, so a start date earlier than the selection date is
        /// stored as given.
        /// </summary>
        public virtual Nullable<System.DateTime> STARTWORKDATE
        {
            get
            {
                return this.sTARTWORKDATE;
            }
            set
            {
                this.sTARTWORKDATE = value;
            }
        }

        public virtual string CREATEBY
        {
            get
            {
                return this.cREATEBY;
            }
            set
            {
                this.cREATEBY = value;
            }
        }

        public virtual Nullable<System.DateTime> CREATEDATE
        {
            get
            {
                return this.cREATEDATE;
            }
            set
            {
                this.cREATEDATE = value;
            }
        }

        /// <summary>
        /// Stored as text, so an input such as "0012" stays "0012" instead of becoming 12 as it
        /// would in a long. No length or checksum rule is applied.
        /// </summary>
        public virtual string IDENTIFICATIONNUMBER
        {
            get
            {
                return this.iDENTIFICATIONNUMBER;
            }
            set
            {
                this.iDENTIFICATIONNUMBER = value;
            }
        }

        public virtual string STATUS
        {
            get
            {
                return this.sTATUS;
            }
            set
            {
                this.sTATUS = value;
            }
        }

        public virtual string NOTED
        {
            get
            {
                return this.nOTED;
            }
            set
            {
                this.nOTED = value;
            }
        }

        public virtual Nullable<long> SD16NO
        {
            get
            {
                return this.sD16NO;
            }
            set
            {
                this.sD16NO = value;
            }
        }

        public virtual string PERSONTYPE
        {
            get
            {
                return this.pERSONTYPE;
            }
            set
            {
                this.pERSONTYPE = value;
            }
        }

        public virtual Nullable<char> AGREEIN
        {
            get
            {
                return this.aGREEIN;
            }
            set
            {
                this.aGREEIN = value;
            }
        }

        /// <summary>
        /// The property name ORTHER_SICK has an underscore that its field oRTHERSICK lacks. Code
        /// that finds members by name, through reflection or a mapping, must use the property name
        /// exactly as written.
        /// </summary>
        public virtual string ORTHER_SICK
        {
            get
            {
                return this.oRTHERSICK;
            }
            set
            {
                this.oRTHERSICK = value;
            }
        }

        public virtual string RABEL
        {
            get
            {
                return this.rABEL;
            }
            set
            {
                this.rABEL = value;
            }
        }

        /// <summary>
        /// As with ORTHER_SICK, this property name contains an underscore that its backing field
        /// sECTIONID omits. UNIT_ID, SEND_ID and TEAM_ID follow the same pattern.
        /// </summary>
        public virtual Nullable<long> SECTION_ID
        {
            get
            {
                return this.sECTIONID;
            }
            set
            {
                this.sECTIONID = value;
            }
        }

        public virtual Nullable<long> UNIT_ID
        {
            get
            {
                return this.uNITID;
            }
            set
            {
                this.uNITID = value;
            }
        }

        public virtual Nullable<long> SEND_ID
        {
            get
            {
                return this.sENDID;
            }
            set
            {
                this.sENDID = value;
            }
        }

        public virtual Nullable<long> CALLNAME
        {
            get
            {
                return this.cALLNAME;
            }
            set
            {
                this.cALLNAME = value;
            }
        }

        public virtual Nullable<char> WORKLABEL
        {
            get
            {
                return this.wORKLABEL;
            }
            set
            {
                this.wORKLABEL = value;
            }
        }

        /// <summary>
        /// Not checked against IDENTIFICATIONNUMBER or any other field. A representative may carry
        /// the same number or none at all.
        /// </summary>
        public virtual string REPIDENTIFICATION
        {
            get
            {
                return this.rEPIDENTIFICATION;
            }
            set
            {
                this.rEPIDENTIFICATION = value;
            }
        }

        public virtual string REPFIRSTNAME
        {
            get
            {
                return this.rEPFIRSTNAME;
            }
            set
            {
                this.rEPFIRSTNAME = value;
            }
        }

        public virtual string REPLASTNAME
        {
            get
            {
                return this.rEPLASTNAME;
            }
            set
            {
                this.rEPLASTNAME = value;
            }
        }

        public virtual string REPSALUTE
        {
            get
            {
                return this.rEPSALUTE;
            }
            set
            {
                this.rEPSALUTE = value;
            }
        }

        public virtual string REPRELATION
        {
            get
            {
                return this.rEPRELATION;
            }
            set
            {
                this.rEPRELATION = value;
            }
        }

        /// <summary>
        /// Only the date is stored. No age or other derived value is computed from it.
        /// </summary>
        public virtual Nullable<System.DateTime> REPBIRTHDATE
        {
            get
            {
                return this.rEPBIRTHDATE;
            }
            set
            {
                this.rEPBIRTHDATE = value;
            }
        }

        public virtual Nullable<long> LABELNO
        {
            get
            {
                return this.lABELNO;
            }
            set
            {
                this.lABELNO = value;
            }
        }

        public virtual string ARMYUNIT
        {
            get
            {
                return this.aRMYUNIT;
            }
            set
            {
                this.aRMYUNIT = value;
            }
        }

        /// <summary>
        /// SD40NO and MARKSD40 are not linked, so setting or clearing one leaves the other
        /// unchanged.
        /// </summary>
        public virtual Nullable<long> SD40NO
        {
            get
            {
                return this.sD40NO;
            }
            set
            {
                this.sD40NO = value;
            }
        }

        public virtual Nullable<char> MARKSD40
        {
            get
            {
                return this.mARKSD40;
            }
            set
            {
                this.mARKSD40 = value;
            }
        }

        /// <summary>
        /// The result properties T1, T2 and T3 return the stored string as is. Any parsing into a
        /// date or time belongs to the caller, which must handle null and malformed text.
        /// </summary>
        public virtual string RESULTDATETIME_T1
        {
            get
            {
                return this.rESULTDATETIMET1;
            }
            set
            {
                this.rESULTDATETIMET1 = value;
            }
        }

        public virtual string RESULTDATETIME_T2
        {
            get
            {
                return this.rESULTDATETIMET2;
            }
            set
            {
                this.rESULTDATETIMET2 = value;
            }
        }

        public virtual string RESULTDATETIME_T3
        {
            get
            {
                return this.rESULTDATETIMET3;
            }
            set
            {
                this.rESULTDATETIMET3 = value;
            }
        }

        public virtual Nullable<char> MASKLASTUPDATE
        {
            get
            {
                return this.mASKLASTUPDATE;
            }
            set
            {
                this.mASKLASTUPDATE = value;
            }
        }

        public virtual Nullable<System.DateTime> DATELASTUPDATE
        {
            get
            {
                return this.dATELASTUPDATE;
            }
            set
            {
                this.dATELASTUPDATE = value;
            }
        }

        public virtual string REPHOMENO
        {
            get
            {
                return this.rEPHOMENO;
            }
            set
            {
                this.rEPHOMENO = value;
            }
        }

        public virtual string REPTROK
        {
            get
            {
                return this.rEPTROK;
            }
            set
            {
                this.rEPTROK = value;
            }
        }

        public virtual string REPSOI
        {
            get
            {
                return this.rEPSOI;
            }
            set
            {
                this.rEPSOI = value;
            }
        }

        public virtual Nullable<long> REPROAD
        {
            get
            {
                return this.rEPROAD;
            }
            set
            {
                this.rEPROAD = value;
            }
        }

        public virtual Nullable<long> REPDISTRICT
        {
            get
            {
                return this.rEPDISTRICT;
            }
            set
            {
                this.rEPDISTRICT = value;
            }
        }

        public virtual Nullable<long> REPSUBDISTRICT
        {
            get
            {
                return this.rEPSUBDISTRICT;
            }
            set
            {
                this.rEPSUBDISTRICT = value;
            }
        }

        public virtual string REPMOO
        {
            get
            {
                return this.rEPMOO;
            }
            set
            {
                this.rEPMOO = value;
            }
        }

        public virtual Nullable<long> REPPROVINCE
        {
            get
            {
                return this.rEPPROVINCE;
            }
            set
            {
                this.rEPPROVINCE = value;
            }
        }

        public virtual string REPMARK
        {
            get
            {
                return this.rEPMARK;
            }
            set
            {
                this.rEPMARK = value;
            }
        }

        public virtual string CLASSIFY3YEAR
        {
            get
            {
                return this.cLASSIFY3YEAR;
            }
            set
            {
                this.cLASSIFY3YEAR = value;
            }
        }

        public virtual Nullable<long> CLASSIFY3NO
        {
            get
            {
                return this.cLASSIFY3NO;
            }
            set
            {
                this.cLASSIFY3NO = value;
            }
        }

        public virtual string MARKEXCEPTION
        {
            get
            {
                return this.mARKEXCEPTION;
            }
            set
            {
                this.mARKEXCEPTION = value;
            }
        }

        public virtual Nullable<long> SD5NO
        {
            get
            {
                return this.sD5NO;
            }
            set
            {
                this.sD5NO = value;
            }
        }

        public virtual Nullable<long> SD4NO
        {
            get
            {
                return this.sD4NO;
            }
            set
            {
                this.sD4NO = value;
            }
        }

        public virtual Nullable<char> MARKCHANGTYPEACC
        {
            get
            {
                return this.mARKCHANGTYPEACC;
            }
            set
            {
                this.mARKCHANGTYPEACC = value;
            }
        }

        public virtual Nullable<long> TEAM_ID
        {
            get
            {
                return this.tEAMID;
            }
            set
            {
                this.tEAMID = value;
            }
        }

        /// <summary>
        /// Like every other setter, this one has no side effects. Assigning it does not touch
        /// DATELASTUPDATE or MASKLASTUPDATE and does not mark the record as changed.
        /// </summary>
        public virtual Nullable<System.DateTime> SELECTIONLASTUPDATE
        {
            get
            {
                return this.sELECTIONLASTUPDATE;
            }
            set
            {
                this.sELECTIONLASTUPDATE = value;
            }
        }
        #endregion
    }
}
