/*
 * Static wrappers over the native iris reader calls in SafeMethods.scapi_ope. Each method passes a
 * local error variable by reference to the native call, copies it into err_code and returns the
 * native return code unchanged. Callers test the return value and read err_code for detail. Only
 * the firmware query works on its output, trimming the returned buffer when the call returns 0.
 */
using System;

namespace Sysaza.Client.WinApp
{
    static class READER_IRIS
    {
        /// <summary>
        /// Status values for the verify_stt output of IRIS_Verify_FP; they are separate from the
        /// methods' return codes.
        /// </summary>
        public const Int32 VERIFY_FP_STT_PASS = 1;
        public const Int32 VERIFY_FP_STT_FAILED = -1;

        internal static Int32 IRIS_Get_FirmwareVersion(ref String fversion, ref Int32 err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;
            Int32 data_sz = 0;
            // A pre-sized buffer of 32 spaces is passed by ref to the native call, and Trim
            // removes any padding around the text on success.
            String data_str = new String(' ', 32);
            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_FirmwareVersion(ref data_str, ref data_sz, ref err_des);
            // fversion keeps whatever value the caller passed in unless the native call returns 0.
            if (res == 0)
            {
                fversion = data_str.Trim();
            }
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }

        internal static Int32 IRIS_Capture_Image(String fp_file, ref Int32 err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;
            // Only this method's local copy of fp_file is passed by ref, so a path the native side
            // writes back never reaches the caller.
            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_CaptureImage(ref fp_file, ref err_des);
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }

        internal static Int32 IRIS_Get_Image(String fp_file, ref Int32 err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;
            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_GetImage(ref fp_file, ref err_des);
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }

        internal static Int32 IRIS_CaptureFP(int quality, ref int err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;
            // quality is a by-value parameter, so a value the native call writes into it does not
            // reach the caller.
            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_Capture(ref quality, ref err_des);
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }

        internal static Int32 IRIS_ValidateFP(int quality, ref int err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;
            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_Validate(ref quality, ref err_des);
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }

        internal static Int32 IRIS_Enroll_FP(Int32 fp_id, ref Int32 err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;

            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_EnrollFP(fp_id, ref err_des);
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }

        internal static Int32 IRIS_Pre_Verify(ref Int32 err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;

            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_PreVerify(ref err_des);
            ret_code = res;
            err_code = err_des;

            return ret_code;
        }

        /// <summary>
        /// verify_stt receives the pass or fail status written by the native call
        /// (VERIFY_FP_STT_PASS or VERIFY_FP_STT_FAILED).
        /// </summary>
        internal static Int32 IRIS_Verify_FP(Int32 fp_id, ref Int32 verify_stt, ref Int32 err_code)
        {
            Int32 ret_code = 0;
            Int32 err_des = 0;
            Int32 res = Sysaza.Client.WinApp.SafeMethods.scapi_ope.IRIS_VerifyFP(fp_id, ref verify_stt, ref err_des);
            ret_code = res;
            err_code = err_des;
            return ret_code;
        }
    }
}
