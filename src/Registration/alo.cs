namespace Sysaza.Client.WinApp.Registration
{
    /// <summary>
    /// One registration row (sd44) read together with its SD1 row (sd1).
    /// </summary>
    public class alo<T44, T1>
    {
        public alo(T44 sd44, T1 sd1)
        {
            this.sd44 = sd44;
            this.sd1 = sd1;
        }

        public T44 sd44 { get; set; }
        public T1 sd1 { get; set; }
    }
}
