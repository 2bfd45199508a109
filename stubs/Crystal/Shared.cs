// Stand-in for Crystal Reports (CrystalDecisions.Shared): the types the cached-report wrappers name.
namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}
