// Stand-in for RecruitLite.exe, the outside program that selection desks 1 to 3 start and do not
// wait for. It does nothing and ends at once.
// Build: mcs -out:RecruitLite.exe stubs/Programs/RecruitLite.cs
namespace StandIn.RecruitLite
{
    static class Program
    {
        static int Main(string[] args)
        {
            return 0;
        }
    }
}
