/*
 * Shared lookup values for the client. Three twelve-entry arrays of Thai names belong to each
 * instance, and public static string codes cover move-in, move-out and exceptional-case records.
 * Callers compare stored values against these codes by text equality.
 */
using System;

namespace Sysaza.Client.WinApp.Constant
{
    /// <summary>
    /// The class is not static, so the name arrays need a new instance, while the codes are read
    /// through the class name.
    /// </summary>
    public class Constants        
    {
        public string[] ThaiYears = new string[12] {"มะเมีย","มะแม","วอก","ระกา","จอ","กุน","ชวด","ฉลู","ขาล","เถาะ","มะโรง","มะเส็ง"};
        /// <summary>
        /// Uses the same order as ThaiMonthName, so month number m maps to index m - 1 in both
        /// arrays; month 3 gives index 2.
        /// </summary>
        public string[] ShortMonthName = new string[12] {"ม.ค.","ก.พ.","มี.ค.","เม.ย.","พ.ค.","มิ.ย.","ก.ค.","ส.ค.","ก.ย.","ต.ค.","พ.ย.","ธ.ค."};
        public string[] ThaiMonthName = new string[12] { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน", "กรกฎาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม" };
   

        //movement
        public static String MOVEIN = "การย้ายเข้า";
        public static String PRINT = "การพิมพ์ข้อมูล";

        /// <summary>
        /// Move-in status codes run from "0" to "3". Deny is "2" here but "0" in
        /// MOVEIN_LASTSTATE_DENY, so a value must be checked against the set it belongs to.
        /// </summary>
        public static String MOVEIN_PROCESSING = "0";/*Processing*/
        public static String MOVEIN_APPROVE = "1";/*Approve*/
        public static String MOVEIN_DENY = "2";/*Deny*/
        public static String MOVEIN_LOG = "3";/*Log*/

        public static String MOVEIN_LASTSTATE_APPROVED = "1";/*Approved*/
        public static String MOVEIN_LASTSTATE_DENY = "0";/*Deny*/


        public static String MOVEOUT_APPROVE = "1";/*Approve*/
        /// <summary>
        /// Move-out uses "0" for deny in both the status and the last-state pair.
        /// </summary>
        public static String MOVEOUT_DENY = "0";/*Deny*/

        public static String MOVEOUT_LASTSTATE_APPROVED = "1";/*Approved*/
        public static String MOVEOUT_LASTSTATE_DENY = "0";/*Deny*/

        //exceptional

        public static String EXCEPTIONAL_EXCEPTION = "EX";/*Exception*/
        public static String EXCEPTIONAL_CLEMENT = "CL";/*Clement*/
        public static String EXCEPTIONAL_DEATH = "DE";/*Death*/
        public static String EXCEPTIONAL_STATIONED = "ST";/*Stationed*/

        /// <summary>
        /// These hold Thai or English words rather than the two-letter codes above, so they are not
        /// interchangeable with the EXCEPTIONAL_ values.
        /// </summary>
        public static String EXCEPTION = "ผ่อนผัน";/*Exception*/
        public static String DEATH = "DEATH";/*Death*/
        public static String STATIONED = "STATIONED";/*Stationed*/

        /// <summary>
        /// Each subcategory code begins with the EXCEPTIONAL_CLEMENT or EXCEPTIONAL_EXCEPTION
        /// prefix; for example, "CL-29-1" starts with "CL".
        /// </summary>
        public static String CL_29_1 = "CL-29-1";
        public static String CL_29_2 = "CL-29-2";
        public static String CL_29_3 = "CL-29-3";
        public static String CL_27_1 = "CL-27-1";
        public static String CL_27_2 = "CL-27-2";
        public static String CL_27_3 = "CL-27-3";
        public static String CL_27_4 = "CL-27-4";

        public static String EX_14_1 = "EX-14-1";
        public static String EX_14_2 = "EX-14-2";
        public static String EX_14_3 = "EX-14-3";
        public static String EX_14_4 = "EX-14-4";
        public static String EX_14_5 = "EX-14-5";
        public static String EX_14_6 = "EX-14-6";
        public static String EX_14_7 = "EX-14-7";
        public static String EX_14_8 = "EX-14-8";
        public static String EX_14_9 = "EX-14-9";
        public static String EX_13_1 = "EX-13-1";

        // permission
        public static String USERID="mp";

        // ค่าอายุที่ขอย้ายเข้ามี18ปีขึ้นไปฝ่ายตัวเองไม่สามารถอนุญาต
        public static String m16 = "16";
        // ค่าอายุที่ขอย้ายเข้ามี18ปีขึ้นไปบันทึกขึ้นไปแล้ว แต่ฝ่ายตัวเองไม่สามารถอนุญาต
        public static String m18 = "18";

    }
}
