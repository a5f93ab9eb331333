namespace MultiBalance.Globals
{
    /// <summary>
    /// Address of one weighing terminal (a row of the Terminal table).
    /// </summary>
    public class TermAddr
    {
        public string Ip;
        public int Port;
        public bool Enabled;

        public TermAddr(string ip, int port, bool enabled)
        {
            Ip = ip;
            Port = port;
            Enabled = enabled;
        }
    }

    /// <summary>
    /// The terminals' addresses by terminal id - 1 (ids 1..6).
    /// </summary>
    public static class TermAddrs
    {
        public static TermAddr[] Items = new TermAddr[6];
    }
}
