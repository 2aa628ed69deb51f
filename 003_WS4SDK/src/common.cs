using System.Configuration;

namespace WS_4_SDK
{
    /// <summary>
    /// This class resolves the endpoints for Certifcation and Production as listed in the WEB.CONFIG.
    /// </summary>
    public static class common
    {
        public static string CertEndpoint
        {
            // Returns null when the key is absent from the configuration file. There is no
            // fallback.
            get { return ConfigurationManager.AppSettings["CertEndpoint"]; }
        }

        public static string ProductionEndpoint
        {
            get { return ConfigurationManager.AppSettings["ProductionEndpoint"]; }
        }
    }
}
