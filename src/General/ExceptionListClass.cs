/*
 * A plain data holder with nine string properties and no logic, so every value, including dob, is
 * kept and passed around as text.
 */
using System;

namespace Sysaza.Client.WinApp.General
{
    public class ExceptionListClass
    {
        public string REGISTRATIONID { get; set; }
        public string FullName { get; set; }
        public string ExceptionType { get; set; }
        public string Section { get; set; }
        public string dob { get; set; }
        public string SubDistrict { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string Type { get; set; }
    }
}
