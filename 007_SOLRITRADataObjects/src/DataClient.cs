/*
 * Holds one shared session state for the client: identity and keys set after login, sync session
 * mode, where local sync data lives, certificate access, and a property-change event routed
 * through WeakDelegateUtil. Paths are built from RootDir, WavID, SessionMode and the parts of a
 * SyncID, so those must be set before SyncDir or GetPatchFileName is called. HasConnectedSession
 * combines the sync client's token and connection state with a check that the home SyncID's group
 * matches the session mode. Setting UseVersionInfoForDataFetching raises change notices for itself
 * and for its status glyph.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading;
using SOLRITRA.SimpleLib;
using SyncAPIClientV2;

namespace SOLRITRA.DataObjects
{
    public class DataClient : INotifyPropertyChanged
    {
        /// <summary>
        /// Lazy&lt;T&gt; with its default thread-safety runs the private constructor at most once,
        /// on the first read of Instance.
        /// </summary>
        private static readonly Lazy<DataClient> lazy = new Lazy<DataClient>(() => new DataClient());
        #region Singleton and private constructor
        public static DataClient Instance
        {
            get { return lazy.Value; }
        }
        private DataClient()
        {
        }
        public void NoOp()
        {
        }
        #endregion

        public string EMP_ID_NO;  //Client Set after login - Static during life of client
        public SyncID EMP_ID_NO_DistrictSyncID = null;  //Client Set after login - Static during life of client

        public bool LoginWithSmartCard = false;

        public readonly object _Lock_DataClient = new object();

        public readonly object _Lock_GetGroupController = new object();

        public ConcurrentDictionary<IDisposable, DateTime> DelayedDisposables = new ConcurrentDictionary<IDisposable, DateTime>();
        public ConcurrentDictionary<string, DateTime> DelayedDeletableFiles = new ConcurrentDictionary<string, DateTime>();

        protected Guid _SyncUserGuid = Guid.Empty; //Client Set after login - Static during life of client
        protected string _SYNC_USER_ID = "";  //Client Set after login - Static during life of client

        public string LoginUserID = ""; //Client Set after login - Static during life of client

        protected int _WavID;  //Client Set after login - Static during life of client

        public readonly SyncAPIClientV2.SyncAPIClientRequest SyncClient = SyncAPIClientRequest.Instance;
        public string AppName = "RMS";
        public string AppVersion = "1.0.0.0";

        protected string _RootDir = "";  //Client Set after login - Static during life of client

        /// <summary>
        /// Set of GroupType/GroupSyncID pairs for any Groups released with sync transactions (variable.release()).  
        /// Waiting to release these Groups until AFTER the last sync transaction is successfully posted to the server.
        /// </summary>
        public Dictionary<SyncID, DateTime> GroupsWithUnsentTransactions = new Dictionary<SyncID, DateTime>();

        /// <summary>
        /// The first renewal check is due ten minutes after this object is built.
        /// </summary>
        protected DateTime _NextTokenRenewalCheck = DateTime.Now.AddMinutes(10);

        protected SessionMode _SessionMode; //Client Set after login - Static during life of client
        protected SyncID _HomeSyncID; //Client Set after login - Static during life of client
        private KeyRMS _UserKey;
        public Guid WebToken;
        public KeyRMS WebKey;
        public InitVector WebEncryptionIV;

        protected bool _DeveloperStartup = false;

        protected readonly object _LockTransaction = new Object();
        protected CertManager _CertificateManager = null;
        protected int _NextConsumerID = 0;

        public bool AppIsShuttingDown = false;

        private bool useVersionInfoForDataFetching = true;
        /// <summary>
        /// Pass to SIGNALR-CORE when Requsting Collection : UseVersionInformation
        /// This flag is set based on total gap time between caching the records from Signalr and sending it to enumerator.
        /// </summary>
        public bool UseVersionInfoForDataFetching
        {
            get { return useVersionInfoForDataFetching; }
            set
            {
                useVersionInfoForDataFetching = value;
                // Both notices are raised because the glyph property below is derived from this
                // flag, and bindings to it would otherwise keep a stale value.
                FirePropertyChanged(nameof(UseVersionInfoForDataFetching));
                FirePropertyChanged(nameof(SignalR_CollectionSuppression_glyph_x));
             }
        }

        /// <summary>
        /// UI binding for UseVersionInfoForDataFetching flag. Current state will come as question if false.
        /// </summary>
        public GlyphType SignalR_CollectionSuppression_glyph_x
        {
            get
            {
                // false maps to StatusHelp and true to StatusOK.
                if (UseVersionInfoForDataFetching == false)
                    return GlyphType.StatusHelp;
                return GlyphType.StatusOK;
            }
        }

        //BEG contains data/methods that are set for every session
        public Guid SyncUserGuid
        {
            get
            {
                return _SyncUserGuid;
            }
            set
            {
                _SyncUserGuid = value;
            }
        }
        public string SYNC_USER_ID
        {
            get
            {
                return _SYNC_USER_ID;
            }
            set
            {
                _SYNC_USER_ID = value;
            }
        }
        public int WavID
        {
            get
            {
                return _WavID;
            }
            set
            {
                _WavID = value;
            }
        }
        public SessionMode SessionMode
        {
            get
            {
                return _SessionMode;
            }
            set
            {
                _SessionMode = value;
                // Copies the mode into the static DataSettings so code that reads
                // DataSettings.SessionMode sees the same value.
                DataSettings.SessionMode = _SessionMode;
            }
        }
        public SyncID HomeSyncID
        {
            get
            {
                // Uses the same lock as InternalSetHomeSyncID, so a read never overlaps a write.
                lock (_Lock_DataClient) //b2014.09.28
                {
                    return _HomeSyncID;
                }
            }
        }
        public void InternalSetHomeSyncID(SyncID HomeID)
        {
            lock (_Lock_DataClient) //b2014.09.28
            {
                _HomeSyncID = HomeID;
            }
        }
        private DatabaseEROCPair _DatabaseEROCPair;
        public bool HasConnectedSession
        {
            get
            {
                // The sync client state is read outside the lock. A connected Gov session then
                // counts only if the home SyncID is in R8000, and a Ktr session only if it is in
                // K8000. Any other mode throws, but only when the client already reports a
                // connection. Example: a Ktr session whose HomeSyncID is in R8000 returns false.
                bool bConnected = SyncClient.HasSessionToken && SyncClient.ConnectionAvailable;
                lock (_Lock_DataClient) //b2014.09.30
                    if (bConnected)
                        if (_SessionMode == SessionMode.Gov)
                        {
                            if (_HomeSyncID != null && _HomeSyncID.SyncGroup == SyncGroup.R8000)
                                return true;
                            else
                                bConnected = false;
                        }
                        else if (_SessionMode == SessionMode.Ktr)
                        {
                            if (_HomeSyncID != null && _HomeSyncID.SyncGroup == SyncGroup.K8000)
                                return true;
                            else
                                bConnected = false;
                        }
                        else
                            throw new Exception("SyncAPIClientRequest.HasConnectedSession is unable to handle SessionMode:" + _SessionMode.ToString());
                return bConnected;
            }
        }
        public string RootDir
        {
            get
            {
                return _RootDir;
            }
            set
            {
                _RootDir = value;
            }
        }

        public string UserDataDirectory
        {
            get { return Path.Combine(RootDir, @"USER_DATA"); }
        }
        public string SyncDir(SyncID syncID)
        {
            // Example: with WavID 7 in a Gov session, the result is
            // <RootDir>\7\GOV\<DB_EROC>\<SyncGroupName>\<SyncRef>.
            string S = Path.Combine(RootDir, WavID.ToString());

            //b2014.07.10 switch by client's application mode with no regard for what type of SyncGroup the SyncID is
            switch (SessionMode)
            {
                case SessionMode.Gov:
                    S = Path.Combine(S, @"GOV");
                    break;

                case SessionMode.Ktr:
                    S = Path.Combine(S, @"KTR");
                    break;

                default:
                    throw new Exception("DataClient: ApplicationMode Unknown");
            }
            S = Path.Combine(S, syncID.DB_EROC);
            S = Path.Combine(S, syncID.SyncGroupName);
            S = Path.Combine(S, syncID.SyncRef);
            return S;
        }
        public string WavDir()
        {
            return Path.Combine(RootDir, string.Format(@"{0}", WavID));
        }
        public string TempDir
        {
            get
            {
                // The folder is made on every read; Directory.CreateDirectory does nothing if it
                // already exists.
                string S = Path.Combine(Path.GetTempPath(), @"RMS3DataClient");
                Directory.CreateDirectory(S);
                return S;
            }
        }
        /// <summary>
        /// Deletes pkg files in the TEMP Directory based on Framework.Cache_Timeout_Minutes (Number Of Minutes since the files were created)
        /// </summary>
        /// <returns>Returns the number of temp files deleted</returns>
        public int DeleteTempFiles()
        {
            var deleteCount = 0;
            // Makes two passes, first over the app's temp subfolder and then over the system temp
            // root, and counts deletions from both. A file is removed only if its name ends in
            // .pkg, contains a hyphen and was created more than 15 minutes ago, compared in UTC.
            // An exception from Delete is not caught here.
            foreach (FileInfo file in new DirectoryInfo(TempDir).GetFiles("*.pkg"))
            {
                if (file.Name.EndsWith(".pkg") && file.Name.Contains("-"))
                {
                    if ((DateTime.UtcNow - file.CreationTimeUtc) > TimeSpan.FromMinutes(15))
                    {
                        file.Delete();
                        deleteCount++;
                    }
                }
            }
            foreach (FileInfo file in new DirectoryInfo(Path.GetTempPath()).GetFiles("*.pkg"))
            {
                if (file.Name.EndsWith(".pkg") && file.Name.Contains("-"))
                {
                    if ((DateTime.UtcNow - file.CreationTimeUtc) > TimeSpan.FromMinutes(15))
                    {
                        file.Delete();
                        deleteCount++;
                    }
                }
            }
            return deleteCount;
        }
        public string GetPatchFileName(PatchFileInfo pfi)
        {
            // Example: From 3 and To 5 give a file named PATCH_3_5 inside SyncDir(pfi.SyncID).
            return Path.Combine(SyncDir(pfi.SyncID), @"PATCH_" + pfi.From.ToString() + "_" + pfi.To.ToString());
        }
        public KeyRMS UserKey
        {
            get
            {
                return _UserKey;
            }
            set
            {
                _UserKey = value;
            }
        }
        public bool DeveloperStartup
        {
            get
            {
                return _DeveloperStartup;
            }
            set
            {
                _DeveloperStartup = value;
            }
        }
        public CertManager CertificateManager
        {
            get
            {
                // Created on first read and reused afterward.
                if (_CertificateManager == null)
                    _CertificateManager = new CertManager();
                return _CertificateManager;
            }
        }
        public bool CheckCerts(bool refreshCerts = true)
        {
            StandardLogger.Info("DataClient.CheckCerts()");
            // With refreshCerts false, the current set is counted without reloading. The result is
            // true when at least one certificate is present.
            if (refreshCerts)
                CertificateManager.RefreshCertificates();
            return (CertificateManager.Certificates.Count > 0);
        }
        public static object LockConsumerID = new Object();
        public virtual int NextConsumerID //bp'ed this one Lock(LockConsumerID)
        {
            get
            {
                int N = 0;
                // The lock is static, so the increment and the read are paired for all callers.
                // The first value returned is 1.
                lock (LockConsumerID) //d1011132014
                {
                    _NextConsumerID++;
                    N = _NextConsumerID;
                }
                return N;
            }
        }
        //END members and methods set for every session

        //BEG  UI MemberVariables
        public int CollectionCacheRead { get; set; }
        public int CollectionResponseRead { get; set; }
        #region UI_THREAD_ID

        /// <summary>
        /// Return ThreadID as INT
        /// </summary>
        public int UIThreadID
        {
            get;
            set;
        }
        /// <summary>
        /// Compare current THREAD ID with UI_THREAD_ID and return.
        /// </summary>
        /// <returns></returns>
        public bool IsCallingThreadUI()
        {
            // UIThreadID stays 0 until it is assigned, and managed thread IDs are positive, so no
            // thread matches before then.
            return Thread.CurrentThread.ManagedThreadId.Equals(UIThreadID);
        }
        #endregion

        protected event PropertyChangedEventHandler ActualPropertyChanged;
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Add and remove are synchronized on this instance. Removal goes through the same
            // utility so it can find the wrapped handler. Any failure is written to the console
            // and swallowed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                try
                {
                    ActualPropertyChanged += WeakDelegateUtil.MakeWeakPropertyChangedHandler(value, this);
                }
                catch (Exception e)
                { Console.WriteLine(e.Message); }
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                try
                {
                    WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref ActualPropertyChanged, value);
                }
                catch (Exception e)
                { Console.WriteLine(e.Message); }
            }
        }
        protected void FirePropertyChanged(string PropertyName)
        {
            // With no subscribers, nothing is raised.
            if (ActualPropertyChanged != null)
            {
                WeakDelegateHelper.NotifyWeakDelegates(this, ActualPropertyChanged, new PropertyChangedEventArgs(PropertyName));
            }
        }
        public static object LockDataClient = new object();
        /// <summary>
        /// When no name is passed, the compiler supplies the calling member's name.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] String PropertyName = "")
        {
            FirePropertyChanged(PropertyName);
        }

        public DatabaseEROCPair DatabaseEROCPair
        {
            get
            {
                return _DatabaseEROCPair;
            }
            set
            {
                _DatabaseEROCPair = value;
            }
        }

        public bool IsTestDB()
        {
            // Short-circuit order matters: a null HomeSyncID or an empty ID counts as a test
            // database before the checks below read HomeSyncID.SyncDB.
            return HomeSyncID == null || string.IsNullOrEmpty(HomeSyncID.ID) || IsLocalTest() || IsDevTest() || IsRDETest();
        }
        public bool IsLocalTest()
        {
            // Calling this directly while HomeSyncID is null throws.
            return HomeSyncID.SyncDB.Equals(SimpleLib.RMSDivisions.X4.SyncID.SyncDB);
        }
        public bool IsRDETest()
        {
            return HomeSyncID.SyncDB.Equals(SimpleLib.RMSDivisions.V2.SyncID.SyncDB);
        }
        public bool IsDevTest()
        {
            return HomeSyncID.SyncDB.Equals(SimpleLib.RMSDivisions.WT1.SyncID.SyncDB) || HomeSyncID.SyncDB.Equals(SimpleLib.RMSDivisions.WT2.SyncID.SyncDB);
        }
        /// <summary>
        /// Always false.
        /// </summary>
        public bool IsOffline => false;
    }
}
