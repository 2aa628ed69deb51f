// Stand-in for the WebServices 4.5 server, which can't be had here: starts the Service on the address
// of its config file and serves until it is stopped.
using System;
using System.Configuration;
using System.Threading;

namespace WS4Service
{
    public static class Program
    {
        public static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            new Service(settings["PublicKey"], settings["PrivateKey"]).Start(settings["Prefix"]);
            Console.WriteLine("WS4Service listening on " + settings["Prefix"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
