/*
 * Wraps two scapi_ope calls as static helpers that return the call's result and copy its error
 * code into the caller's err_code. Integer constants for finger IDs, options and match status sit
 * alongside them.
 */
using System.Management;
using System.Windows.Forms;
using Sysaza.Client.WinApp.General;
using Sysaza.Client.WinApp.SafeMethods;

namespace Sysaza.Client.WinApp
{
    static class SCAPI_MOC //for MOC
    {
        #region CONST VARIABLE DECLARATION

        public const int FP_ID_1 = 0;
        public const int FP_ID_2 = 1;

        public const int FP_OPTION_1 = 0;
        public const int FP_OPTION_2 = 1;
        public const int FP_OPTION_1_2 = 2;

        public const int FP_STATUS_NOT_MATCH = 0;
        public const int FP_STATUS_MATCH = 1;
        public const int FP_STATUS_MATCHED = 2;
        #endregion

        /// <summary>
        /// Only ret and err_code reach the caller. version and the try counts are value parameters,
        /// and biofeeldata and cardtype are locals, so any writes GetStatusBio makes to them end
        /// here.
        /// </summary>
        static internal int GetStatus_BIO(int card_type, string version, int fp1_try, int fp2_try, ref int err_code)
        {
            int ret;
            int scap_errCode = 0;
            string biofeeldata = string.Empty;
            int cardtype = 0;

            ret = scapi_ope.GetStatusBio(ref version, ref biofeeldata, ref cardtype, ref fp1_try, ref fp2_try, ref scap_errCode);

            err_code = scap_errCode;
            return ret;
        }

        static internal int SetRequired_FP(int card_type, int fp_opt, int share_data, ref int err_code)
        {
            int ret = 0;
            int SCAP_ErrCode =0;
            ret = scapi_ope.SetRequiredFP(fp_opt, share_data, ref SCAP_ErrCode);
            err_code = SCAP_ErrCode;
            return ret;

        }

    }
}
