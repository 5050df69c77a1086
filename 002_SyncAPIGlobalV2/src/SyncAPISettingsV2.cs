/*
 * Holds the process-wide settings of the sync API client, above all which server URIs to call and
 * which of them currently answer. One instance is built lazily on first use of Instance. Its
 * constructor seeds defaults and then, through SetSyncUri and CheckActiveAPI, asks
 * EndpointFailoverManager for health and can probe the two ProductionStab sync URIs, so first
 * access may block on network calls. CheckSyncServers fills three lists of responsive URIs and
 * swaps them in under syncURILock, and GetSyncURI and GetSyncURIForCenter read them under the same
 * lock. SyncURI and PatchURI store the marker "PROD" and resolve it to the failover manager's
 * preferred base URL on every read.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SyncAPIGlobalV2
{
	public class SyncAPISettingsV2
	{
		private const int srp = 318;
		private const int launcherPatchLevel = 45;
		private const int mobileProcessorVersion = 1;

		/// <summary>
		/// Returns the single instance. The first access runs the private constructor, which may
		/// wait on HTTP probes whose requests time out after 10 seconds each.
		/// </summary>
		public static SyncAPISettingsV2 Instance
		{
			get
			{
				return lazy.Value;
			}
		}

		public void NoOp()
		{
		}

		public bool MessagingDisabled;
		public const string LocalDevelopmentMobileSyncURI = "http://localhost:51293/api/serverinvokeMobile0001/";
		public const string LocalDevelopmentSyncURI = "http://localhost:51293/api/serverinvoke0005/";
		public const string LocalDevelopmentConnectionTestUri = "http://localhost:51293/api/connectiontest/?resource=";
		public const string LocalDevelopmentPatchURI = "http://localhost:51293/api/patchserver0003/";
		public const string LocalDevelopmentSyncGroupCollectionMessageURI = "http://localhost:51293/api/syncgroupcollectionmessage0001/";
		public const string LocalDevelopmentRMSDataHubURI = "http://localhost:51293/signalr";
		public const string LocalDevelopmentVideoInfoUpdateURI = "http://localhost:51293/api/videosapi/";

		public const string LocalAPIMobileSyncURI = "http://localhost:8081/api/serverinvokeMobile0001/";
		public const string LocalAPISyncURI = "http://localhost:8081/api/serverinvoke0005/";
		public const string LocalAPIConnectionTestUri = "http://localhost:8081/api/connectiontest/?resource=";
		public const string LocalAPIPatchURI = "http://localhost:8081/api/patchserver0003/";
		public const string LocalAPISyncGroupCollectionMessageURI = "http://localhost:8081/api/syncgroupcollectionmessage0001/";
		public const string LocalAPIRMSDataHubURI = "http://localhost:8081/signalr";
		public const string LocalAPIVideoInfoUpdateURI = "http://localhost:8081/api/videosapi/";

		public const string DevelopmentMobileSyncURI = "https://wpc01.example/rms3/api/serverinvokeMobile0001/";
		public const string DevelopmentSyncURI = "https://wpc01.example/rms3/api/serverinvoke0005/";
		public const string DevelopmentCPCSyncURI = "https://cpc01.example/rms3/api/serverinvoke0005/";
		public const string DevelopmentConnectionTestUri = "https://wpc01.example/rms3/api/connectiontest/?resource=";
		public const string DevelopmentPatchURI = "https://wpc01.example/rms3/api/patchserver0003/";
		public const string DevelopmentSyncGroupCollectionMessageURI = "https://wpc01.example/rms3/api/syncgroupcollectionmessage0001/";
		public const string DevelopmentRMSDataHubURI = "https://wpc01.example/rms3/signalr";
		public const string DevelopmentVideoInfoUpdateURI = "https://wpc01.example/rms3/api/videosapi/";

		public const string RDEDevelopmentMobileSyncURI = "https://dev-web.example/rms3/api/serverinvokeMobile0001/";
		public const string RDEDevelopmentSyncURI = "https://dev-web.example/rms3/api/serverinvoke0005/";
		public const string RDEDevelopmentConnectionTestUri = "https://dev-web.example/rms3/api/connectiontest/?resource=";
		public const string RDEDevelopmentPatchURI = "https://dev-web.example/rms3/api/patchserver0003/";
		public const string RDEDevelopmentSyncGroupCollectionMessageURI = "https://dev-web.example/rms3/api/syncgroupcollectionmessage0001/";
		public const string RDEDevelopmentRMSDataHubURI = "https://dev-web.example/rms3/signalr";

		public const string RDEDevelopmentVideoInfoUpdateURI = "https://dev-web.example/rms3/api/videosapi/";

		public const string ProductionMobileSyncURI = "https://syncapicpc.example/rms3/api/serverinvokeMobile0001/";
		public const string ProductionStabWPCPatchURI = "https://syncapiwpc.example/rms3/api/patchserver0003/";
		public const string ProductionStabCPCPatchURI = "https://syncapicpc.example/rms3/api/patchserver0003/";
		public const string ProductionSRPURI = "https://syncapicpc.example/rms3/api/srp0001/";
		public const string ProductionConnectionTestUri = "https://syncapicpc.example/rms3/api/connectiontest/?resource=";

		public const string ProductionWPCMobileSyncURI = "https://syncapiwpc.example/rms3/api/serverinvokeMobile0001/";
		public const string ProductionWPCSRPURI = "https://syncapiwpc.example/rms3/api/srp0001/";
		public const string ProductionWPCConnectionTestUri = "https://syncapiwpc.example/rms3/api/connectiontest/?resource=";

		public const string ProductionSyncGroupCollectionMessageURI = "https://cpc04.example/rms3/api/syncgroupcollectionmessage0001/";
		public const string ProductionRMSDataHubURI = "https://cpc04.example/rms3/signalr";
		public const string ProductionVideoInfoUpdateURI = "https://cpc04.example/rms3/api/videosapi/";

		// Base URLs
		public const string ProductionCPCBaseUrl = "https://syncapicpc.example/rms3/api/";
		public const string ProductionWPCBaseUrl = "https://syncapiwpc.example/rms3/api/";

		// Host fragments of the two centers
		public const string CPCHostFragment = "syncapicpc";
		public const string WPCHostFragment = "syncapiwpc";

		// The appSettings keys RMSApiCPCBaseUrl and RMSApiWPCBaseUrl (".../api/") point the two centers
		// elsewhere, e.g. at this machine; the configured base then also marks its center in a URI.
		public static readonly string CPCBaseUrl = System.Configuration.ConfigurationManager.AppSettings["RMSApiCPCBaseUrl"] ?? ProductionCPCBaseUrl;
		public static readonly string WPCBaseUrl = System.Configuration.ConfigurationManager.AppSettings["RMSApiWPCBaseUrl"] ?? ProductionWPCBaseUrl;
		/// <summary>
		/// When the setting is present, the marker is the whole configured base URL rather than a
		/// host fragment, so URIs built from that base still contain it.
		/// </summary>
		public static readonly string CPCMarker = System.Configuration.ConfigurationManager.AppSettings["RMSApiCPCBaseUrl"] ?? CPCHostFragment;
		public static readonly string WPCMarker = System.Configuration.ConfigurationManager.AppSettings["RMSApiWPCBaseUrl"] ?? WPCHostFragment;
		public static readonly string ProductionStabWPCSyncURI = WPCBaseUrl + "serverinvoke0005/";
		public static readonly string ProductionStabCPCSyncURI = CPCBaseUrl + "serverinvoke0005/";

		public const string ProductionCPCActiveApiUrl = "https://syncapicpc.example/rms3/api/serverinvoke0005/ActiveAPI";
		public const string ProductionWPCActiveApiUrl = "https://syncapiwpc.example/rms3/api/serverinvoke0005/ActiveAPI";


		public int CacheDataVersion { get; set; } = 60;

		// =====================================================================
		// Endpoint Health & Failover Defaults
		// =====================================================================

		// Interval (in seconds) between health-check cycles during normal operation
		public const int EndpointHealthCheckNormalIntervalSeconds = 120;

		// Interval (in seconds) between health-check cycles while an endpoint is failing
		public const int EndpointHealthCheckFailedIntervalSeconds = 15;

		// HTTP timeout (in milliseconds) used when performing an endpoint health check
		public const int EndpointHealthCheckTimeoutMs = 5000;

		// Consecutive failures before an endpoint is flagged as Degraded
		public const int EndpointFailuresToDegrade = 1;

		// Consecutive failures before an endpoint is declared fully Down
		public const int EndpointFailuresToMarkDown = 2;

		/// <summary>
		/// RSA public key in the XML RSAKeyValue form (base64 modulus and exponent), which is the
		/// form RSA.FromXmlString reads.
		/// </summary>
		public string RMSServerPublicRSAKEY = "" +
			"<RSAKeyValue>" +
			"<Modulus>nG4di0QqD3hiTfR0YHjYRHM5MYrVaVRxiBr0mh4WcFbq1QVY+xgkbKEAn5z+JIr19zmD3pmOh0UbEJE/wOGTTDuZsbSkwLMhsrvHSjdrMStJUyHkMyy+fVJWEwfmDkcs4d8JaQk0NfoTr+K2D6y6K7wEX4gKyHtnjbJPoAhFoJ0=</Modulus>" +
			"<Exponent>AQAB</Exponent>" +
			"</RSAKeyValue>";

		public const string DBConnectVersion = "0001";
		public const string TransactionVersion = "0001";
		/// <summary>
		/// Environment markers matched by SetSyncUri. Production is also the value stored in
		/// syncURIValue and patchURI to mean "resolve dynamically".
		/// </summary>
		private const string Stabilization = "STAB";
		private const string StabilizationWPC = "STABWPC";
		private const string StablilizationCPC = "STABCPC";
		private const string Production = "PROD";
		private const string Development = "DEV";
		private const string LocalDev = "LOCAL";
		private const string RDEDev = "RDE";
		/// <summary>
		/// Guards both reads and replacement of the three Valid...SyncURIList fields. Probing
		/// happens outside this lock, so readers never wait on HTTP.
		/// </summary>
		private readonly object syncURILock = new object();
		private string processingSiteOverride;
		private string processingSite;


		public string DefaultProcessingSite { get; set; }

		public SyncID SellanoSyncID { get; set; }

		public int StartingRSOCKDataPort { get; set; } = 5700;

		public int EndingRSOCKDataPort { get; set; } = 5759;

		public int StartingRSOCKTestDataPort { get; set; } = 5800;

		public int EndingRSOCKTestDataPort { get; set; } = 5859;

		//Connection Info

		private string syncURIValue;

		public ConcurrentQueue<string> PatchsServerQueue { get; set; }

		public string ProcessingSite
		{
			// Returns processingSiteOverride whenever it is non-null. The setter only changes
			// processingSite, so a value set here stays hidden while an override is present.
			get
			{
				if (processingSiteOverride != null)
				{
					return processingSiteOverride;
				}
				else
				{
					return processingSite;
				}
			}
			set
			{
				processingSite = value;
			}
		}

		public int LauncherPatchLevel {
			get {
				return launcherPatchLevel;
			}
		}

		public Guid DefaultPublicGuid
		{
			// Each of these default getters parses its hex string anew on every read, so callers
			// get a fresh value each time. The constructor copies them into AppToken, AppGuid and
			// AppKey.
			get
			{
				System.Guid dpg = HexConvert.FromHexToGuid("00000000000000000000000000000000");
				return dpg;
			}
		}

		public KeyRMS DefaultPublicKey
		{
			get
			{
				var key = (KeyRMS)SOLRITRA.SimpleLib.HexConvert.FromHex(@"0000000000000000000000000000000000000000000000000000000000000000");
				return key;
			}
		}

		public Guid DefaultPublicToken
		{
			get
			{
				System.Guid dpt = HexConvert.FromHexToGuid("00000000000000000000000000000000");
				return dpt;
			}
		}

		public long DefaultPublicSize
		{
			get
			{
				return 0L;
			}
		}

		public Guid AppToken
		{
			get;
			set;
		}

		public Guid AppGuid
		{
			get;
			set;
		}

		public byte[] AppKey
		{
			get;
			set;
		}

		public bool AvoidTasks
		{
			get;
			set;
		}

		public int DefaultSyncProcessorVersion
		{
			get
			{
				// Always returns the constant, whereas SyncProcessorVersion starts equal to it but
				// can be changed.
				return srp;
			}
		}

		public int SyncProcessorVersion
		{
			get;
			set;
		}

		public TimeSpan ServerTimeoutInterval
		{
			get;

		} = new TimeSpan(0, 5, 0);


		public int MobileProcessorVersion
		{
			get;
			set;
		}

		public bool IsProductionEnvironment
		{
			get;
			private set;
		}

		public bool IsInProductionMode
		{
			get;
			private set;
		}

		public bool IsUsingDevelopmentSyncURI
		{
			get;
			private set;
		}

		public bool IsSyncURISetToProd
		{
			get
			{
				// Compares the stored raw value, not the resolved URI, so this is true only while
				// the "PROD" marker is stored.
				return this.syncURIValue == Production;
			}
		}

		public string SyncURI
		{
			// With the "PROD" marker stored, a read yields the failover manager's preferred base
			// plus "serverinvoke0005/", which can change between reads. Any other stored value is
			// returned as is. Assigning "PROD" switches back to dynamic resolution.
			get
			{
				if (this.syncURIValue == Production)
				{
					return ProductionSyncURI;
				}
				return this.syncURIValue;
			}
			set
			{
				this.syncURIValue = value;
			}
		}

		/// <summary>
		/// These are public fields that CheckSyncServers replaces with new list objects on each
		/// run. A caller that kept a reference still sees the old contents, and reads should go
		/// through syncURILock.
		/// </summary>
		public List<string> ValidWPCSyncURIList = new List<string>();
		public List<string> ValidCPCSyncURIList = new List<string>();

		public List<string> ValidSyncURIList = new List<string>();

		public string SyncGroupCollectionMessageURI { get; set; }

		public string VideoInfoUpdateURI { get; set; }

		public string PatchURI
		{
			// Same scheme as SyncURI: the "PROD" marker resolves on every read to the preferred
			// base plus "patchserver0003/".
			get
			{
				if (this.patchURI == Production)
				{
					return GetProductionPatchPatchUri();
				}
				return this.patchURI;
			}
			set
			{
				this.patchURI = value;
			}
		}

		public string ConnectionTestURI { get; set; }

		/// <summary>
		/// Last ActiveAPI response seen by CheckActiveAPI. It starts as "NONSTAB", so the first
		/// check probes unless the manager reports exactly that value.
		/// </summary>
		private string activeServer = "NONSTAB";

		public string RMSDataHubURI { get; private set; }

		public string CRMSDatabaseID { get; private set; }

		public string ProductionSyncURI
		{
			get
			{
				return GetProductionSyncUri();
			}
		}

		//Connection Info
		private string patchURI;

		private SyncAPISettingsV2()
		{
			// Order matters here. syncURIValue must already hold the "PROD" marker when SetSyncUri
			// runs, and SetSyncUri(Production) ends in CheckActiveAPI, so building the singleton
			// triggers a health check and possibly endpoint probes.
			AppToken = DefaultPublicToken;
			AppGuid = DefaultPublicGuid;
			AppKey = (byte[])DefaultPublicKey;
			processingSiteOverride = null;

			DefaultProcessingSite = "WPC01";

			syncURIValue = Production;
			patchURI = Production;

			RMSDataHubURI = ProductionRMSDataHubURI;
			ConnectionTestURI = ProductionConnectionTestUri;

			SellanoSyncID = new SyncID("WH_E:SELLANO");

			SyncGroupCollectionMessageURI = ProductionSyncGroupCollectionMessageURI;

			VideoInfoUpdateURI = ProductionVideoInfoUpdateURI;

			CRMSDatabaseID = "WH";

			MobileProcessorVersion = mobileProcessorVersion;
			SyncProcessorVersion = SyncAPISettingsV2.srp;


			IsProductionEnvironment = true;
			IsInProductionMode = true;
			IsUsingDevelopmentSyncURI = false;

			SetSyncUri(Production);
		}

		public void CheckActiveAPI()
		{
			// Runs a health check, then re-probes the sync servers only when the manager's
			// ActiveAPI response differs from the last one seen. An unchanged response leaves the
			// valid lists exactly as the last probe left them.
			EndpointFailoverManager.Instance.CheckHealth();
			string resp = EndpointFailoverManager.Instance.ActiveApiResponse;
			if (resp != activeServer)
			{
				activeServer = resp;

				CheckSyncServers();
			}
		}

		// Synchronous check for URI response validation
		public void CheckSyncServers()
		{
			// New lists are filled locally and published together under the lock below, so a
			// reader never sees a half-built set.
			System.Collections.Generic.List<string> validSyncURIList = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<string> validWPCSyncURIList = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<string> validCPCSyncURIList = new System.Collections.Generic.List<string>();


			// WPC is probed first, so when both centers answer, ValidSyncURIList holds the WPC URI
			// first and GetSyncURI's fallback picks it.
			List<string> sl = new List<string>();
			sl.Add(ProductionStabWPCSyncURI);
			sl.Add(ProductionStabCPCSyncURI);

			

			foreach (var syncUri in sl)
			{
				if (this.IsEndpointResponsive(syncUri))
				{
					validSyncURIList.Add(syncUri);
					// The CPC test comes first, so if both configured bases are equal, the one URI
					// is probed twice and lands twice in the general list and twice in the CPC
					// list.
					if (syncUri == ProductionStabCPCSyncURI)
					{
						validCPCSyncURIList.Add(syncUri);
					}
					else if (syncUri == ProductionStabWPCSyncURI)
					{
						validWPCSyncURIList.Add(syncUri);
					}
				}
			}

			lock (this.syncURILock)
			{
				this.ValidSyncURIList = validSyncURIList;
				this.ValidCPCSyncURIList = validCPCSyncURIList;
				this.ValidWPCSyncURIList = validWPCSyncURIList;
			}
		}


		private string GetProductionPatchPatchUri()
		{
			return EndpointFailoverManager.Instance.GetPreferredSyncBaseUrl() + "patchserver0003/";
		}

		private string GetProductionSyncUri()
		{
			return EndpointFailoverManager.Instance.GetPreferredSyncBaseUrl() + "serverinvoke0005/";
		}

		private void SetSyncUri(string enviroment)
		{
			// Each non-production case appends to the existing ValidSyncURIList instead of
			// replacing it, while Production triggers CheckActiveAPI. LocalDev adds whatever
			// syncURIValue holds at call time. Any unmatched marker, such as the STAB ones, adds
			// the CPC stabilization URI.
			switch (enviroment)
			{
				case Development:
					this.ValidSyncURIList.Add(DevelopmentSyncURI);
					break;
				case LocalDev:
					this.ValidSyncURIList.Add(this.syncURIValue);
					break;
				case RDEDev:
					this.ValidSyncURIList.Add(RDEDevelopmentSyncURI);
					break;
				case Production:
					this.CheckActiveAPI();
					break;
				default:
					this.ValidSyncURIList.Add(ProductionStabCPCSyncURI);
					break;
			}
		}

		public string GetSyncURI(string processingSite)
		{
			// Under the lock, "CPC01" and "WPC01" first try their own center's list. Every site
			// then falls back to the first entry of ValidSyncURIList, and null is returned when
			// that list is empty too. For example, site "CPC01" with only WPC answering gets the
			// WPC URI. The parameter hides the processingSite field.
			lock (this.syncURILock)
			{
				// first determine if this is a CPC or WPC Processing Site and try to return that
				if(processingSite == "CPC01")
				{
					if (this.ValidCPCSyncURIList.Any()){
						return this.ValidCPCSyncURIList.First();
					}
				}
				else if(processingSite == "WPC01")
				{
					if (this.ValidWPCSyncURIList.Any())
					{
						return this.ValidWPCSyncURIList.First();
					}
				}

				if (this.ValidSyncURIList.Any())
				{
					return this.ValidSyncURIList.First();
				}
			}

			return null;
		}

		/// <summary>
		/// Tests if a given endpoint is responsive using an HTTP request.
		/// </summary>
		/// <param name="uri">The URI to test against.</param>
		/// <returns>True if the endpoint responded, otherwise false.</returns>
		public bool IsEndpointResponsive(string uri)
		{
			// Probes uri + "timestring", so uri is expected to end in a slash:
			// ".../serverinvoke0005/" becomes ".../serverinvoke0005/timestring". The endpoint
			// counts as alive only with status 200 and a body that ApiResponseValidator accepts.
			// Any exception, including a timeout, an error status or a malformed URI, gives false.
			bool alive;
			string endpointKey;

			try
			{
				System.Net.WebRequest webRequest = System.Net.WebRequest.Create(new Uri(uri+ "timestring"));

				

				
				// A fixed 10-second limit on the request, separate from
				// EndpointHealthCheckTimeoutMs.
				webRequest.Timeout = 10000; // in Milliseconds
				using (var httpResponse = webRequest.GetResponse() as System.Net.HttpWebResponse)
				{
					using (Stream stream = httpResponse.GetResponseStream())
					{
						using (StreamReader sr = new StreamReader(stream))
						{
							string responseText = sr.ReadToEnd();
							alive = httpResponse.StatusCode == System.Net.HttpStatusCode.OK && ApiResponseValidator.IsGenuineTimeStringResponse(responseText);
						}
					}
				}
			}
			catch (System.Exception)
			{
				alive = false;
			}

			// Placed after the try so that success and every failure path are all reported to
			// EndpointFailoverManager, under the key DetectCenter gives for this URI.
			endpointKey = EndpointFailoverManager.Instance.DetectCenter(uri);
			if (alive)
			{
				EndpointFailoverManager.Instance.ReportRequestSuccess(endpointKey);
			}
			else
			{
				EndpointFailoverManager.Instance.ReportRequestFailure(endpointKey);
			}
			return alive;
		}

		/// <summary>
		/// Gets an alternate endpoint of the syncURI list to failover to
		/// </summary>
		/// <param name="uri"></param>
		/// <returns></returns>
		public string GetAlternateSyncURI(string uri)
		{
			// This and GetAlternatePatchURI both delegate to the same GetAlternateUri, so the
			// result depends only on the URI passed in.
			return EndpointFailoverManager.Instance.GetAlternateUri(uri);
		}

		/// <summary>
		/// Returns the sync URI for a specific target center (CPC or WPC).
		/// If the sync URI is not set to production, falls back to SyncURI.
		/// </summary>
		/// <param name="target">The server center to target (CPC, WPC, or Preferred).</param>
		/// <returns>The sync URI for the target center.</returns>
		public string GetSyncURIForCenter(ServerCenterTarget target)
		{
			// Center lists are consulted only while the "PROD" marker is stored; otherwise the raw
			// SyncURI comes back whatever the target. For CPC or WPC, the first responsive URI of
			// that center wins; if there is none, its stabilization URI is returned even when the
			// last probe found it down. Preferred and any other value use the dynamic SyncURI.
			if (!IsSyncURISetToProd)
			{
				return SyncURI;
			}

			switch (target)
			{
				case ServerCenterTarget.CPC:
					lock (syncURILock)
					{
						if (ValidCPCSyncURIList.Any())
						{
							return ValidCPCSyncURIList.First();
						}
					}
					return ProductionStabCPCSyncURI;

				case ServerCenterTarget.WPC:
					lock (syncURILock)
					{
						if (ValidWPCSyncURIList.Any())
						{
							return ValidWPCSyncURIList.First();
						}
					}
					return ProductionStabWPCSyncURI;

				case ServerCenterTarget.Preferred:
				default:
					return SyncURI;
			}
		}

		/// <summary>
		/// Gets an alternate endpoint of the patchURI list to failover to
		/// </summary>
		/// <param name="uri"></param>
		/// <returns></returns>
		public string GetAlternatePatchURI(string uri)
		{
			return EndpointFailoverManager.Instance.GetAlternateUri(uri);
		}

		/// <summary>
		/// Lazy&lt;T&gt; in its default thread-safe mode, so concurrent first accesses construct
		/// only one instance.
		/// </summary>
		private static readonly System.Lazy<SyncAPISettingsV2> lazy =
		  new System.Lazy<SyncAPISettingsV2>(() => new SyncAPISettingsV2());
	}
}
