using System;
using Sysaza.Client.WinApp.SafeMethods;

namespace Sysaza.Client.WinApp
{
    /// <summary>
    /// Reader-level wrappers over scapi_ope: list the readers, open one, select an applet by its
    /// AID in hexadecimal text, and close. Each returns the call's result unchanged and copies its
    /// error code into err_code. card_type is accepted but never passed on.
    /// </summary>
    internal static class SCAPI_COM
    {
        /// <summary>
        /// Shared by the whole process, like SCAPI_OPE.smartcard. Callers set m_share_data before
        /// Verify_PIN.
        /// </summary>
        public static Int32 m_card_type = 0;
        public static Int32 m_share_data = 0;

        // ===============================================================
        internal static Int32 List_Reader(String reader_list, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            ret = scapi_ope.ListReader(ref reader_list, ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 Open_Reader(String reader_name, Int32 card_type, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            ret = scapi_ope.OpenReader(ref reader_name, ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 Select_Applet(String aid, ref Int32 err_code)
        {
            int ret;
            int err = 0;
            byte[] aid_bin = null;
            // "A000000084060002" becomes the 8 bytes A0 00 00 00 84 06 00 02.
            SCAPI_UTILS.StrToBin(aid, ref aid_bin);
            ret = scapi_ope.SelectApplet(ref aid_bin[0], aid.Length / 2, ref err);
            err_code = err;
            return ret;
        }
        // ===============================================================
        internal static Int32 close_reader()
        {
            return scapi_ope.CloseReader();
        }
        // ===============================================================
    }
}
