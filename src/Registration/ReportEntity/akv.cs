namespace Sysaza.Client.WinApp.Registration.ReportEntity
{
    /// <summary>
    /// One joined row of a selection (ss) and its registration (rg), read before the report rows
    /// are built from it.
    /// </summary>
    public class akv<TS, TR>
    {
        public akv()
        {
        }

        public akv(TS ss, TR rg)
        {
            this.ss = ss;
            this.rg = rg;
        }

        public TS ss { get; set; }
        public TR rg { get; set; }
    }
}
