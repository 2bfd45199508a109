/*
 * Holds one record as a flat set of public string properties with getters and setters, and has no
 * logic, validation or defaults.
 */
namespace Sysaza.Client.WinApp.General
{
/// <summary>
/// Every property stays null until assigned, so callers must handle null as well as any text.
/// </summary>
public class InputData0List
{

   
    public string REG_YEAR { get; set; }

    public string PID { get; set; }

    public string TITLE { get; set; }

    public string FNAME { get; set; }

    public string LNAME { get; set; }

    public string SEX { get; set; }

    /// <summary>
    /// DOB_D, DOB_M and DOB_Y are separate strings, and nothing combines them or checks them
    /// against each other.
    /// </summary>
    public string DOB_D { get; set; }

    public string DOB_M { get; set; }

    public string DOB_Y { get; set; }

    public string NAT { get; set; }

    public string FID { get; set; }

    public string MID { get; set; }

    public string FANAME { get; set; }

    public string MANAME { get; set; }

    public string FNAT { get; set; }

    public string MNAT { get; set; }

    public string HID { get; set; }

    public string RCODE { get; set; }

    /// <summary>
    /// AA, CC and MM, like the rest, have no enforced format, length or range.
    /// </summary>
    public string AA { get; set; }

    public string CC { get; set; }

    public string MM { get; set; }

    public string THANON { get; set; }

    public string SOI { get; set; }

    public string TROK { get; set; }

    public string ADDR { get; set; }

    public string POP_ST { get; set; }

    public string ORMCF { get; set; }

    public string STATUS { get; set; }
}
}
