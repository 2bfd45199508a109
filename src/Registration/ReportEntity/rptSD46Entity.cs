/*
 * Internal class with no members; instances carry no data.
 */
namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    class rptSD46Entity
    {
    }
}
