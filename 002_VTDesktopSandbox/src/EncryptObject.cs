/*
 * Holds a private key, the original and final XML, and the client HMAC as strings; Dispose sets
 * all four to null on that struct value only.
 */
using System;

namespace VTDesktopSandbox
{
    public struct EncryptObject: IDisposable 
    {
        public string PrivateKey { get; set; }
        public string OriginalXML { get; set; }
        public string FinalXML { get; set; }
        public string ClientResultHMAC { get; set; }

        public void Dispose()
        {
            this.PrivateKey = null;
            this.FinalXML = null;
            this.ClientResultHMAC = null;
            this.OriginalXML = null;
        }
    }
}
