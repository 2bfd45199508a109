// Stand-in for lm.exe, the licence manager that the login screen starts before it reads the card.
// No licence is held here, so it grants nothing: it ends at once with a failure exit code.
// Build: mcs -out:lm.exe stubs/Programs/lm.cs
namespace StandIn.LicenceManager
{
    static class Program
    {
        static int Main(string[] args)
        {
            return 1;
        }
    }
}
