/*
 * Wraps the card calls exposed by scapi_ope as static helpers, alongside the constants that
 * callers pass in and compare results against. Every wrapper starts a local error code at 0,
 * forwards its arguments, copies the error code back through err_code and returns scapi_ope's
 * result unchanged. GetInfo_ADM also writes the returned authorize value into the shared smartcard
 * object. Code that reads smartcard.authenID therefore sees whatever the most recent GetInfo_ADM
 * call left there.
 */
using System;
using Sysaza.Client.WinApp; 
using Sysaza.Client.WinApp.SafeMethods;

namespace Sysaza.Client.WinApp
{
    internal static class SCAPI_OPE
    {
        /// <summary>
        /// Each APPLET_STATE value is a single distinct bit (4, 8 and 128).
        /// </summary>
        public const Int32 APPLET_STATE_ADMINISTRATOR = 0x00000004;
        public const Int32 APPLET_STATE_OPERATIONAL = 0x00000008;
        public const Int32 APPLET_STATE_LOCKED = 0x00000080;

        public const Int32 AUTH_STATUS_AUTHENTICATED = 0x00000001;
        public const Int32 AUTH_STATUS_NOT_AUTHENTICATE = 0x00000000;

        /// <summary>
        /// One process-wide instance; GetInfo_ADM writes to its authenID, so every caller sees the
        /// same value.
        /// </summary>
        public static setAuthen smartcard = new setAuthen();

        public const Int32 PIN_ID_1 = 0;
        public const Int32 PIN_ID_2 = 1;
        public const Int32 pin_size = 32;

        public const Int32 AUTHORIZE_FP = 0;
        public const Int32 AUTHORIZE_PIN = 1;

        public const Int32 VERIFY_PIN_STT_PASS = 1;
        public const Int32 VERIFY_PIN_STT_FAILED = -1;

        public const Int32 DATA_BLOCK_MOI_1 = 0;
        public const Int32 DATA_BLOCK_MOI_2 = 1;
        public const Int32 DATA_BLOCK_MOI_3 = 2;

        public const Int32 DATA_BLOCK_HTH_1 = 0;
        public const Int32 DATA_BLOCK_HTH_2 = 1;

        /// <summary>
        /// SHARE_DATA_MOI (0x8000) and SHARE_DATA_HTH (0x4000) are separate high bits, while
        /// SHARE_DATA_CHANGE_PIN sets all sixteen low bits at once.
        /// </summary>
        public const Int32 SHARE_DATA_NONE = 0x00;
        public const Int32 SHARE_DATA_MOI = 0x8000;
        public const Int32 SHARE_DATA_HTH = 0x4000;
        public const Int32 SHARE_DATA_NON_MOI = 0x0001;
        public const Int32 SHARE_DATA_CHANGE_PIN = 0xFFFF;

        public const Int32 REQ_TYPE_NORMAL = 0;
        public const Int32 REQ_TYPE_3DES = 1;
        public const Int32 REQ_TYPE_RSA = 2;

        public const Int32 REQ_MODE_ENCRYPT = 0;
        public const Int32 REQ_MODE_DECRYPT = 1;

        public const Int32 MATCH_STATUS_NOT_MATCH = 0;
        public const Int32 MATCH_STATUS_MATCH = 1;
        public const Int32 MATCH_STATUS_MATCHED = 2;
        public const Int32 MATCH_STATUS_BLOCK_SIZE = 150;

        // ===============================================================
        internal static Int32 GetInfo_ADM(Int32 card_type, ref String version, ref Int32 state, ref Int32 authorize, ref String laser_number, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            ret = scapi_ope.GetInfoADM(ref version, ref state, ref authorize, ref laser_number, ref err);
            // Stored without checking ret, so a failed call still overwrites authenID with
            // whatever authorize holds afterwards.
            smartcard.authenID = authorize;
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 GetInfo_ACM(Int32 card_type, ref String version, ref Int32 auth_status, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            ret = scapi_ope.GetInfoACM(ref version, ref auth_status, ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 GetInfo_Template(Int32 card_type, ref String version, ref Int32 state, ref String share_data, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            ret = scapi_ope.GetInfoTemplate(ref version, ref state, ref share_data, ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 Verify_PIN(Int32 card_type, Int32 pin_id, Int32 share_data, ref Int32 try_remain, ref Int32 err_code)
        {
            Int32 ret;
            Int32 tr_int = 0;
            Int32 err = 0;

            // try_remain goes through a local so that the caller's value is replaced only when ret
            // is non-zero; when ret is 0 the caller keeps what it had.
            ret = scapi_ope.VerifyPIN(pin_id, share_data, ref tr_int, ref err);
            if (ret != 0)
                try_remain = tr_int;
            // Unlike try_remain, err_code is copied back whatever ret is.
            err_code = err;
           
            return ret;
        }
        // ===============================================================
        internal static Int32 Read_Data(Int32 card_type, Int32 block_id, Int32 offset, Int32 data_size, ref String dataBuf, ref Int32 err_code)
        {
            // dataBuf must be non-null because PadRight is called on it; for example, data_size 10
            // with an empty dataBuf gives 30 spaces, while a buffer already 40 characters long
            // stays at 40, since PadRight never shortens.
            Int32 ret;
            Int32 err = 0;
            // dataBuf is passed through by ref, so the caller's string is replaced with what is
            // read from the block.
            // Under Mono the buffer travels as UTF-8 (three bytes a Thai character): room for the whole field.
            dataBuf = dataBuf.PadRight(data_size * 3);
            ret = scapi_ope.ReadData(block_id, offset, data_size, ref dataBuf, ref err);
            err_code = err;
            
            return ret;
        }
        // ===============================================================
        internal static Int32 GetMatch_Status(Int32 card_type, Int32 req_type, Int32 req_mode, String in_buf, Int32 in_size, ref String out_buf, ref Int32 out_size, ref Int32 match_status, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            // in_buf is passed by ref into scapi_ope but by value into this method, so any change
            // made to it never reaches the caller; out_buf, out_size and match_status do flow
            // back.
            ret = scapi_ope.GetMatchStatus(req_type, req_mode, ref in_buf, in_size, ref out_buf, ref out_size, ref match_status, ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 Switch_Authorize(Int32 card_type, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            // Needs no input apart from the error slot; the result and the error code come
            // straight from scapi_ope.
            ret = scapi_ope.SwitchAuthorize(ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================

    }
}
