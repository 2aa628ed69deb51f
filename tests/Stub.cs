/*
 * Hosts the stub service on a loopback port the operating system chooses, exposing its fixed keys
 * and base URL for tests.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Security.Tests
{
    /// <summary>
    /// Starts stubs/WS4Service on a free 127.0.0.1 port for the tests of one class.
    /// </summary>
    public class Stub : IDisposable
    {
        public const string PublicKey = "TestPublicKey";
        public const string PrivateKey = "TestPrivateKey";
        public readonly string Url;
        private readonly WS4Service.Service service = new WS4Service.Service(PublicKey, PrivateKey);

        public Stub()
        {
            // Port 0 lets the system pick a free port. The probe is stopped so the service can
            // bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            service.Start(Url);
        }

        public void Dispose()
        {
            service.Stop();
        }
    }
}
