/*
 * Holds private state for the partial REGISTRATION class: the rEP-prefixed name, address, ID card,
 * census-address, parent and nationality values, all strings except the ID card issue date.
 */
using System;
using System.ComponentModel.Design;

namespace Sysaza.Client.WinApp
{
    public partial class REGISTRATION
	{
        private string rEPFIRSTNAME;

        private string rEPLASTNAME;

        private string rEPHOMENO;

        private string rEPMOO;

        private string rEPDISTRICT;

        private string rEPCITY;

        private string rEPIDCARDNO;

        /// <summary>
        /// Nullable, so a missing issue date stays null instead of defaulting to DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> rEPIDCARDISSUEDATE;

        private string rEPIDCARDISSUEBY;

        private string rEPCENSUSTROK;

        private string rEPCENSUSSOI;

        private string rEPCENSUSSUBDISTRICT;

        private string rEPFATHERNAME;

        private string rEPFATHERLASTNAME;

        private string rEPMOTHERNAME;

        private string rEPMOTHERLASTNAME;

        private string rEPFATHERSALUTE;

        private string rEPMOTHERSALUTE;

        private string rEPNATIONALITY;

    }
}
