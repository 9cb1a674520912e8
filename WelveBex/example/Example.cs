using System;

using WelveBex;

namespace WelveBexExample
{
    /// <summary>
    /// Builds a PingReplay from the address given on the command line and prints its ReplyIP.
    /// </summary>
    static class Example
    {
        static int Main(string[] args)
        {
            try
            {
                PingReplay reply = new PingReplay(args.Length > 0 ? args[0] : null, 0, 1, 0, 0, false);
                Console.WriteLine(reply.ReplyIP);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
