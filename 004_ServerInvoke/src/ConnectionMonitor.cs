/*
 * Reports whether the sync server and the local network look reachable, through one lazily created
 * shared instance. Creating that instance sends a blocking GET to ServerStatusUri. The reply body
 * is compared with a fixed string, and the result is stored together with the time of the test.
 * SetNetworkExceptionOccurred records a failure without any request and restarts the same timer.
 * The remaining fields are endpoint strings built from the configured API base.
 */
using NLog;
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

namespace ServerInvoke
{
    public class ConnectionMonitor
    {
        /// <summary>
        /// Used by WaitTimeExpired as the length of the window after lastTestTime.
        /// </summary>
        private const double waitTimeMinutes = 3;

        public static ConnectionMonitor Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        /// <summary>
        /// Lazy's default mode is thread-safe, so the constructor, and with it the network check,
        /// runs once, on the first read of Instance.
        /// </summary>
        private static readonly Lazy<ConnectionMonitor> lazy =
        new Lazy<ConnectionMonitor>(() => new ConnectionMonitor());
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The body must equal this exactly, including the embedded double quotes; a trailing
        /// newline or different casing counts as a failure.
        /// </summary>
        private const string VALID_RESPONSE = "\"Server V2 is alive\"";

        public void NoOp()
        {
        }

        /// <summary>
        /// The sync V2 API base (".../api/") comes from the appSettings key RMSSyncApiBaseUrl when
        /// the program's config file sets it.
        /// </summary>
        private static readonly string ApiBaseUrl = System.Configuration.ConfigurationManager.AppSettings["RMSSyncApiBaseUrl"] ?? "https://sync-api.example/rms3/api/";

        /// <summary>
        /// Static fields are initialised before any instance, so ApiBaseUrl is already resolved
        /// when these are built; D1StatusUri alone ignores the configured base.
        /// </summary>
        public string SyncUri = ApiBaseUrl + "syncV2/";
        public string TimeUri = ApiBaseUrl + "syncV2/timestring";
        public string ServerStatusUri = ApiBaseUrl + "serverV2/serverstatus";
        public string D1StatusUri = "https://sync-api-alt.example/rms3/api/connectiontest/?resource=d1";
        public string CRMSStatusUri = ApiBaseUrl + "connectiontest/?resource=crms";
        public string ConnectionTestUri = ApiBaseUrl + "connectiontest/?resource=";
        public string ServerDetailStatusUri = ApiBaseUrl + "serverV2/testserverconnection";

        /// <summary>
        /// Private, so the only way to get an instance is Instance; construction blocks until the
        /// status request returns or throws.
        /// </summary>
        ConnectionMonitor()
        {
            CheckServerStatus();
        }
        public bool V2ServerIsAlive {
            get { return true; }
        }
        private DateTime presentTime;
        private DateTime lastTestTime;
        private bool networkTestResult;

        /// <summary>
        /// Updates presentTime as a side effect; for example, with lastTestTime at 10:00 this
        /// returns false up to 10:03 and true after that.
        /// </summary>
        private bool WaitTimeExpired()
        {
            presentTime = DateTime.Now;

            return presentTime > lastTestTime.AddMinutes(waitTimeMinutes);
        }

        /// <summary>
        /// The timestamp is taken after the request completes, so a slow request does not shorten
        /// the next wait window.
        /// </summary>
        private void CheckServerStatus()
        {
            networkTestResult = TestV2ServerIsAlive();
            lastTestTime = DateTime.Now;
        }

        private bool TestV2ServerIsAlive()
        {
            try
            {
                logger.Info("Test ServerStatus Uri for status.");

                // Any exception lands in the catch below as false; HTTP error statuses also arrive
                // there, because WebRequest throws WebException for them.
                var request = WebRequest.Create(new Uri(this.ServerStatusUri));
                request.Method = "GET";

                using (WebResponse response = request.GetResponse())
                {
                    return new StreamReader(response.GetResponseStream()).ReadToEnd() == VALID_RESPONSE;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Marks the server as unreachable and restarts the wait window, so WaitTimeExpired stays
        /// false for the next three minutes.
        /// </summary>
        public void SetNetworkExceptionOccurred()
        {
            this.networkTestResult = false;
            this.lastTestTime = DateTime.Now;
        }

        /// <summary>
        /// Only tells whether some network interface is up, not whether any endpoint above can be
        /// reached.
        /// </summary>
        public bool NetworkConnectionAvailable()
        {
            try
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch
            {
                return false;
            }
        }

    }
}
