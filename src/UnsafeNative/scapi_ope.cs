/*
 * Declares the native entry points of scapi_ope.dll so managed code can drive a card reader and
 * its attached card and biometric device. The calls cover reader setup and teardown, card and
 * module information, PIN verification, change and derivation, reads from card data blocks, applet
 * selection, biometric capture, enrolment and verification, licensing, debug output and SHA1
 * hashing. Most calls return a short and also report an outcome through a ref int status, so
 * callers have two results to check. Every string parameter is marshalled as ANSI with VBByRefStr,
 * so text the native code writes into it is copied back into the managed string. By their doc
 * comments, ListReader fills a buffer with device names, OpenReader takes a reader name and opens
 * the daemon service, and CloseReader closes it.
 */
using System.Drawing;
using System.Security;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Microsoft.VisualBasic;
using System.Management;

namespace Sysaza.Client.WinApp.SafeMethods
{
    /// <summary>
    /// On the .NET Framework, this attribute makes calls into unmanaged code skip the runtime's
    /// security stack walk; it has no such effect on .NET Core, which has no code access security.
    /// Every import names the DLL exactly (ExactSpelling, so no A or W suffixed variant is searched
    /// for) and uses ANSI strings. SetLastError keeps the native last-error code so it can be read
    /// afterwards with Marshal.GetLastWin32Error. SelectApplet takes its AID as a ref byte, so the
    /// native side receives the address of that byte rather than a copy of a string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity()]
    public static class scapi_ope
    {
        /// <summary>
        /// This function requests to change PIN code.
        /// </summary>
        /// <param name="pin_id">[in] Identity of a reference data. PIN : 128H – 12BH. Security Officer PIN : 84H – 8BH. PIN Unblock Code : D0H – D7H.</param>
        /// <param name="try_remain">[out] Number of try remain before command lock.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short ChangePIN(int pin_id, ref int try_remain, ref int status);


        /// <summary>
        /// This function requests to close daemon service.
        /// </summary>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short CloseReader();


        /// <summary>
        /// This function requests to derive PIN or other passwords.
        /// </summary>
        /// <param name="pin">[in] Original PIN string.</param>
        /// <param name="pin_len">[in] Length of PIN string. The length of PIN should be equal or more then 6 characters. This function regards any character in ASCII code.</param>
        /// <param name="dpin">[in,out] Derived PIN in hexa-decimal string.</param>
        /// <param name="dpin_len">[in,out] Length of Derived PIN in character unit.</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short DerivePIN([MarshalAs(UnmanagedType.VBByRefStr)] ref string pin, int pin_len, [MarshalAs(UnmanagedType.VBByRefStr)] ref string dpin, ref int dpin_len);
		
	    /// <summary>
        /// This function requests to get card information.
        /// </summary>
        /// <param name="card_sn">[out] Card serial number in hexa decimal format(8 bytes length).</param>
        /// <param name="chip">[out] Chip type string.</param>
        /// <param name="os">[out] OS type string.</param>
        /// <param name="pre_perso">[out] Pre-personalization information.</param>
        /// <param name="perso">[out] Personalization information.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetCardInfo([MarshalAs(UnmanagedType.VBByRefStr)] ref string card_sn, [MarshalAs(UnmanagedType.VBByRefStr)] ref string chip, [MarshalAs(UnmanagedType.VBByRefStr)] ref string os, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pre_perso, [MarshalAs(UnmanagedType.VBByRefStr)] ref string perso, ref int status);
        
        /// <summary>
        /// This function requests to get card status.
        ///</summary>
        ///<param name="atr">[in,out] If reader has no card, this paremeter is ignored.If reader has a card, this paremeter is an ATR of the card.</param>
        ///<param name="atrLen">[in,out] If reader has no card, this paremeter is ignored.If reader has a card, this paremeter is length of the ATR.</param>
        ///<param name="timeOut">[in] Timemout for waiting response from device.</param>
        ///<param name="cardType">[out] If authenticate state(CARD_PROTOCOL_T0,CARD_PROTOCOL_T1,CARD_PROTOCOL_RAW) this parameter is one byte string of card type.
        ///If there is no card(CARD_PROTOCOL_UNDEFINED), this integer variable is return to SCARD_E_CARD_UNREACHABLE.</param>
        ///<param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetCardStatus([MarshalAs(UnmanagedType.VBByRefStr)] ref string atr, ref int atrLen, int timeOut, ref int cardType, ref int status);
		
		/// <summary>
        /// Get information about card operation module(ACM).
        ///</summary>
        /// <param name="version">ACM version issued from the card in unicode. Maximum length of version string is 63 bytes.</param>
        /// <param name="auth_status">Card authorize status (0-not authorized, 1-authorized).</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetInfoACM([MarshalAs(UnmanagedType.VBByRefStr)] ref string version, ref int auth_status, ref int status);
		
		/// <summary>
        /// Get information about device management module(ADM).
        ///</summary>
        /// <param name="version">ADM version issued from the card in unicode. Maximum length of version string is 63 bytes.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        /// <param name="authorize">Device authorize status (0-not authorized, 1-authorized).</param>
        /// <param name="laser_number">Laser number engraved in device in unicode. Maximum length of laser number is 63 bytes.</param>
        /// <param name="status_Renamed">Device status.</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetInfoADM([MarshalAs(UnmanagedType.VBByRefStr)] ref string version, ref int status, ref int authorize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string laser_number, ref int status_Renamed);
		
		/// <summary>
        /// Read information from platform.
        ///</summary>
        /// <param name="version">Platform software version issued from the platform. Maximum length of version string is 63 bytes.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        /// <param name="share_data">Systhesis system informations.</param>
        /// <param name="status_Renamed">Device status.</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetInfoTemplate([MarshalAs(UnmanagedType.VBByRefStr)] ref string version, ref int status, [MarshalAs(UnmanagedType.VBByRefStr)] ref string share_data, ref int status_Renamed);
        
        /// <summary>
        /// This function requests to read matching status.
        ///</summary>
        /// <param name="req_type">[in] Requested type of fingerprint image. Read image type(FP_IMG_TYPE_RAW_READ,FP_IMG_TYPE_BMP_READ,FP_IMG_TYPE_WSQ_READ)</param>
        /// <param name="req_mode">[in] Requested mode of image. Read mode(FP_IMG_MODE_256x288,FP_IMG_MODE_512x576)</param>
        /// <param name="in_buf">[in] Input buffer string.</param>
        /// <param name="in_size">[in] Input data size.</param>
        /// <param name="out_buf">[out] Output buffer string.</param>
        /// <param name="out_size">[out] Output data size.</param>
        /// <param name="match_stt">[out] Matching status(FP_HALT, FP_PROGRESS, FP_LATENT, FP_OK, FP_NO_DATA, FP_SCOPE_IS_NARROW, FP_TOO_RIGHT, FP_TOO_LEFT, FP_TOO_HIGH, FP_TOO_LOW)</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetMatchStatus(int req_type, int req_mode, [MarshalAs(UnmanagedType.VBByRefStr)] ref string in_buf, int in_size, [MarshalAs(UnmanagedType.VBByRefStr)] ref string out_buf, ref int out_size, ref int match_stt, ref int status);
        
        /// <summary>
        /// This function requests to read fingerprint device information.
        /// </summary>
        /// <param name="version">Fingerprint device firmware version(Maximum size is 64 byte)</param>
        /// <param name="bio_version"> Fingerprint device service software version(Maximum size is 64 byte)</param>
        /// <param name="state"> Fingerprint device state(FP_NOT_EXIST, FP_BIO_IS_BUSY, FP_BIO_IDLE, FP_BIO_LOCKED)</param>
        /// <param name="fp1_tryremain"> Verification try count of first fingerprint.</param>
        /// <param name="fp2_tryremain"> Verification try count of second fingerprint</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short GetStatusBio([MarshalAs(UnmanagedType.VBByRefStr)] ref string version, [MarshalAs(UnmanagedType.VBByRefStr)] ref string bio_version, ref int state, ref int fp1_tryremain, ref int fp2_tryremain, ref int status);
        
        /// <summary>
        /// This funtion request to capture fingerprint image.
        ///</summary>
        /// <param name="quality">[out] If parameter quality is "1", the image quality will be evaluated to NIST quality. Else if parameter quality is "0", the image quality will be ignored.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_Capture(ref int quality, ref int status);
        
        /// <summary>
        ///This function requests to capture fingerprint image.
        /// </summary>
        /// <param name="fp_file">[in] fingerprint buffer</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_CaptureImage([MarshalAs(UnmanagedType.VBByRefStr)] ref string fp_file, ref int status);
        
        /// <summary>
        /// This function requests to enroll a fingerprint.
        /// </summary>
        /// <param name="fp_id">[in] Fingerprint identity number 1 or 2 (scan interface buffer number 0 and 1).</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_EnrollFP(int fp_id, ref int status);
        
        /// <summary>
        /// This function requests to read firmware version of biometric device
        /// </summary>
        /// <param name="version">[out] Firmware version of biometric device.</param>
        /// <param name="version_len">[out] Length of firmware version (number of character)</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_FirmwareVersion([MarshalAs(UnmanagedType.VBByRefStr)] ref string version, ref int version_len, ref int status);
        
        /// <summary>
        /// This function requests to retrieve and read fingerprint image into specified buffer directly.
        /// </summary>
        /// <param name="fp_file">[in] Raw image buffer.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_GetImage([MarshalAs(UnmanagedType.VBByRefStr)] ref string fp_file, ref int status);
        
        /// <summary>
        /// This function requests to abstract out a fingerprint for enrolment or pre-verify.
        /// </summary>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_PreVerify(ref int status);
        
        /// <summary>
        /// This function requests to evaluate a quality of fingerprint image.
        /// </summary>
        /// <param name="quality">[out] This returns quality of fingerprint image by NIST Quality.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_Validate(ref int quality, ref int status);
        
        /// <summary>
        /// This function requests to verify the fingerprint.
        /// </summary>
        /// <param name="fp_id">[in] Fingerprint identity number 1 or 2 (scan interface buffer number 0 and 1).</param>
        /// <param name="verify_stt">[out] Verify status which  - TRUE if verification succeeded, FALSE if verification failed.</param>
        /// <param name="status">[out] his integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short IRIS_VerifyFP(int fp_id, ref int verify_stt, ref int status);
        
        /// <summary>
        /// This function requests to add SCAPI license.
        /// </summary>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short LicenseManager(ref int status);
        
        /// <summary>
        /// This function requests to list device instances in format "SCARD_DEVINST:name".
        /// </summary>
        /// <param name="List_Reader">[in,out] A buffer for name of all reader devices.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short ListReader([MarshalAs(UnmanagedType.VBByRefStr)] ref string List_Reader, ref int status);
		
		/// <summary>
        /// This funciton requests to open daemon service.
		/// </summary>
        /// <param name="reader_name">[in] A buffer for name of all reader devices.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h).</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short OpenReader([MarshalAs(UnmanagedType.VBByRefStr)] ref string reader_name, ref int status);
        
        /// <summary>
        /// This function requests to overwrite PIN in case of unblock.
        /// </summary>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short OverwritePIN1(ref int status);
        
        /// <summary>
        /// This function requests to fetch a data in data block of card.
        /// </summary>
        /// <param name="block_id">[in] Data block number of card.</param>
        /// <param name="offset">[in] Offset in data block to fetch a data.</param>
        /// <param name="data_size">[in] data length to fetch.</param>
        /// <param name="data_buf">[out] Fetched data from data block of card.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short ReadData(int block_id, int offset, int data_size, [MarshalAs(UnmanagedType.VBByRefStr)] ref string data_buf, ref int status);
        
        /// <summary>
        /// This function requests to select a JCOP applet.
        /// </summary>
        /// <param name="aid">[in] AID of target applet in hexastring.</param>
        /// <param name="aid_size">[in] Size of AID in byte.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short SelectApplet(ref byte aid, int aid_size, ref int status);
        
        /// <summary>
        /// This function requests to print debug message.
        /// </summary>
        /// <param name="debug_level">[in] Debug style.</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short SetDebugOption(int debug_level);
        
        /// <summary>
        /// This function requests to set verification validate option.
        /// </summary>
        /// <param name="fp_opt">[in] Validation option.</param>
        /// <param name="share_data">[in] Non-zero value of share data to set the share template for verification. This value will be overwrited by card command, so should request this spec to proper source code team or vendor.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short SetRequiredFP(int fp_opt, int share_data, ref int status);
        
        /// <summary>
        /// This function requests to calculate Hash function by SHA1.
        /// </summary>
        /// <param name="inBuf">[in] Pointer to input data.</param>
        /// <param name="inSize">[in] Size of input data in byte.</param>
        /// <param name="outBuf">[out] Pointer to output data.</param>
        /// <param name="outSize">[out] Size of output data in byte</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short SHA1Hash([MarshalAs(UnmanagedType.VBByRefStr)] ref string inBuf, int inSize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string outBuf, ref int outSize, ref int status);
        
        /// <summary>
        /// This function requests to switch authorization/de-authorization.
        /// </summary>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short SwitchAuthorize(ref int status);
        
        /// <summary>
        /// This function requests to verify PIN code.
        /// </summary>
        /// <param name="pin_id">[in] Identity of a reference data. PIN : 128H – 12BH. Security Officer PIN : 84H – 8BH</param>
        /// <param name="share_data">[in] Non-zero value of share data to verify PIN. This value will be overwrited by card command, so should request this spec to proper source code team or vendor.</param>
        /// <param name="try_remain">[out] Number of try remain before command lock.</param>
        /// <param name="status">[out] This integer variable is returned the result of this function (SCARD_ACM_OK or error code in syscom.h)</param>
        [DllImport("scapi_ope.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short VerifyPIN(int pin_id, int share_data, ref int try_remain, ref int status);
    }
}
