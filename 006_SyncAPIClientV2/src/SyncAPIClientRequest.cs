/*
 * Sends every packaged request to the sync server as an HTTP POST and decodes the reply into the
 * caller's response object, while tracking the session key and token, byte counts and whether the
 * server can be reached. Wrapper classes build a request, create a SyncRequestInfo, which draws a
 * number from GetReqNo, and call FillResponse on the shared Instance. FillResponse reads
 * ConnectionAvailable, packages the request with the current key, token and routing code, posts
 * it, and switches on the package type at the head of the reply. ConnectionAvailable probes the
 * status endpoint at throttled intervals, and ConnectionState combines that flag with
 * HasSessionToken. Changes are published through weakly wrapped PropertyChanged handlers and three
 * Action callbacks.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SyncAPIClientV2
{
    public class SyncAPIClientRequest : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the wrapped handlers. Outside code subscribes through PropertyChanged, never to
        /// this event directly.
        /// </summary>
        protected event PropertyChangedEventHandler ActualPropertyChanged;

        // We need to subscribe manually because .net can't do weak references to custom events
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // On an instance member, Synchronized locks on this object, so adding and removing
            // handlers are serialized against each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The handler is wrapped by WeakDelegateUtil before it joins the event.
                this.ActualPropertyChanged += WeakDelegateUtil.MakeWeakPropertyChangedHandler(value, this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removal hands the original handler to the matching helper, which works on the
                // event field by reference.
                WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent<PropertyChangedEventHandler>(ref this.ActualPropertyChanged, value);
            }
        }
        protected void FirePropertyChanged(string PropertyName)
        {
            if (ActualPropertyChanged != null)
            {
                // Delivery goes through WeakDelegateHelper rather than invoking the event
                // directly, matching the wrapping done in add.
                WeakDelegateHelper.NotifyWeakDelegates(this, ActualPropertyChanged, new PropertyChangedEventArgs(PropertyName));
            }
        } // FirePropertyChanged

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is given. Setters
        /// that pass an explicit name do not depend on it.
        /// </summary>
        public virtual void NotifyPropertyChanged([CallerMemberName] string PropertyName = "")
        {
            FirePropertyChanged(PropertyName);
        }





        /// <summary>
        /// The API base comes from the appSettings key RMSSyncApiBaseUrl (".../api/") when the
        /// program's config file sets it.
        /// </summary>
        private static readonly string ApiBaseUrl = System.Configuration.ConfigurationManager.AppSettings["RMSSyncApiBaseUrl"] ?? "https://api.example/rms3/api/";

        /// <summary>
        /// Each endpoint is the static base plus a fixed suffix, so the base must end with a slash.
        /// These are public instance fields, so a caller can repoint one endpoint after
        /// construction.
        /// </summary>
        public string SyncUri = ApiBaseUrl + "syncV2/";
        public string TimeUri = ApiBaseUrl + "syncV2/timestring";
        public string ServerStatusUri = ApiBaseUrl + "serverV2/serverstatus";
        public string ServerDetailStatusUri = ApiBaseUrl + "serverV2/testserverconnection";

        /// <summary>
        /// Guards the request counter, the session token, the byte counters, LocallyAuthenticated
        /// and the connection-check state. ConnectionAvailable's getter holds it during a status
        /// request of up to 10 s.
        /// </summary>
        public readonly object _LockSyncAPIClient = new object();
        protected static SyncAPIClientRequest _instance = null;

        /// <summary>
        /// Created on first read and reused afterwards. Every wrapper class, and SyncRequestInfo's
        /// constructor, go through this one object, so the token, the connection state and the
        /// counters are shared by all callers.
        /// </summary>
        public static SyncAPIClientRequest Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new SyncAPIClientRequest();
                return _instance;
            }

        }
        /// <summary>
        /// These callbacks run on whatever thread triggers them. FillResponse can call
        /// TokenExpireAction while it is waiting inside a request.
        /// </summary>
        public Action<string> PasswordExpireAction;
        public Action<string> TokenExpireAction;
        public Action<ConnectionStateRMS> ConnectionStateChangedAction;

        public SyncAPIClientRequest()
        {
            // Sets the per-host connection limit for the process's ServicePointManager, which
            // applies to service points created after this line.
            ServicePointManager.DefaultConnectionLimit = 10;
        }

        public void OnPasswordExpire(string AMessage)
        {
            if (PasswordExpireAction != null)
                PasswordExpireAction(AMessage);
        }
        public void OnTokenExpire(string AMessage)
        {
            if (TokenExpireAction != null)
                TokenExpireAction(AMessage);
        }
        private void OnConnectionStateChanged(ConnectionStateRMS csValue)
        {
            if (ConnectionStateChangedAction != null)
                ConnectionStateChangedAction(csValue);
        }

        protected int _iReqNo = 0;
        /// <summary>
        /// Numbers start at 1 on the first call. Incrementing and reading under the lock gives
        /// concurrent callers distinct numbers.
        /// </summary>
        public int GetReqNo()
        {
            int iRet = 0;
            lock (_LockSyncAPIClient)
            {
                _iReqNo++;
                iRet = _iReqNo;
            }
            return iRet;
        }


        protected bool _TokenExpired = false;

        /// <summary>
        /// The session starts with the default public key and token. HasSessionToken treats any
        /// token other than the default as a real session.
        /// </summary>
        public KeyRMS SessionKey = SyncAPISettingsV2.Instance.DefaultPublicKey;
        /// <summary>
        /// Starts at 1970-01-01, so IsSessionExpired is true and IsLastHourBeforeSessionExpiration
        /// is false until a real expiry is stored.
        /// </summary>
        public DateTime? SessionExpire = new DateTime(1970, 1, 1, 0, 0, 0);
        public Guid _SessionToken = SyncAPISettingsV2.Instance.DefaultPublicToken;

        /// <summary>
        /// Public state with no writer in these files.
        /// </summary>
        public SyncAPIRequestStatusCode RequestServerResponseCode = SyncAPIRequestStatusCode.Unknown;

        public Guid SessionToken
        {
            get
            {
                Guid gRet = Guid.Empty;
                lock (_LockSyncAPIClient)
                {
                    gRet = _SessionToken;
                }
                return gRet;
            }
            // The events and the state callback fire after the lock is released, so handlers can
            // read SessionToken without deadlocking on this thread.
            set
            {
                lock (_LockSyncAPIClient)
                {
                    _SessionToken = value;
                }
                this.FirePropertyChanged("ConnectionState");
                this.FirePropertyChanged("ConnectionStateString");
                // ConnectionState reads the cached flag without probing the server, so this setter
                // never blocks on a status request.
                OnConnectionStateChanged(this.ConnectionState);
            }
        }
        public bool HasSessionToken
        {
            get
            {
                bool bRet = false;
                lock (_LockSyncAPIClient)
                {
                    // Compares against the settings' default token. SetSessionTokenAndKeyToDefault
                    // therefore makes this false again.
                    bRet = (_SessionToken != SyncAPISettingsV2.Instance.DefaultPublicToken);
                }
                return bRet;
            }
        }

        /// <summary>
        /// The window is actually 70 minutes. With expiry at 14:00 it opens after 12:50 and closes
        /// at 14:00, and both bounds are excluded. Both checks read Instance, not this.
        /// </summary>
        public bool IsLastHourBeforeSessionExpiration
        {
            get
            {
                bool bRet = false;
                if (Instance.SessionExpire.HasValue)
                {
                    DateTime dtNow = DateTime.Now;
                    DateTime dtSessionEx = (DateTime)Instance.SessionExpire;
                    // One hour and then ten minutes are subtracted from the expiry to get the
                    // start of the window.
                    DateTime dtThanHourAndTenMinAgo = ((DateTime)Instance.SessionExpire).AddHours(-1);
                    dtThanHourAndTenMinAgo = dtThanHourAndTenMinAgo.AddMinutes(-10);
                    if (dtNow.Ticks > dtThanHourAndTenMinAgo.Ticks && dtNow.Ticks < dtSessionEx.Ticks)
                        bRet = true;
                }
                return bRet;
            }
        }
        /// <summary>
        /// True once local time passes the expiry. With the 1970 default this is true until
        /// SessionExpire is set. A null SessionExpire reads as not expired.
        /// </summary>
        public bool IsSessionExpired
        {
            get
            {
                bool bRet = false;
                if (Instance.SessionExpire.HasValue)
                {
                    DateTime dtNow = DateTime.Now;
                    DateTime dtSessionEx = (DateTime)Instance.SessionExpire;
                    if (dtNow.Ticks > dtSessionEx.Ticks)
                        bRet = true;
                }
                return bRet;
            }
        }

        private bool _LocallyAuthenticated = false;
        /// <summary>
        /// Only stored here, under the lock. Nothing in these files sets or reads it.
        /// </summary>
        public bool LocallyAuthenticated
        {
            get
            {
                lock (_LockSyncAPIClient)
                {
                    return this._LocallyAuthenticated;
                }
            }

            set
            {
                lock (_LockSyncAPIClient)
                {
                    this._LocallyAuthenticated = value;
                }
            }
        }

        // keep track of how much we are sending and receiving at any one time
        protected long _BytesSent = 0;
        protected long _BytesReceived = 0;
        /// <summary>
        /// FillResponse adds each packaged request size here before sending, so failed requests are
        /// counted too. The setter notifies listeners on every change.
        /// </summary>
        public long BytesSent
        {
            get
            {
                lock (_LockSyncAPIClient)
                {
                    return this._BytesSent;
                }
            }
            set
            {
                lock (_LockSyncAPIClient)
                {
                    this._BytesSent = value;
                }
                NotifyPropertyChanged("BytesSent");
            }
        }
        /// <summary>
        /// FillResponse adds the full body size after each successful read. Failed calls add
        /// nothing.
        /// </summary>
        public long BytesReceived
        {
            get
            {
                lock (_LockSyncAPIClient)
                {
                    return this._BytesReceived;
                }
            }
            set
            {
                lock (_LockSyncAPIClient)
                {
                    this._BytesReceived = value;
                }
                NotifyPropertyChanged("BytesReceived");
            }
        }

        /// <summary>
        /// The caller supplies an empty response object of the matching type. This method fills it
        /// in place and copies the outcome into syncRequestInfo; errors are reported through
        /// ResponseCode rather than thrown. responseKey, when given, replaces the key used to
        /// unpack the reply.
        /// </summary>
        public void FillResponse(
            SyncAPIRequestObject requestObject, SyncAPIResponseObject responseObject,
            SyncRequestInfo syncRequestInfo, KeyRMS responseKey = null)
        {
            syncRequestInfo.RequestType = requestObject.RequestType;
            syncRequestInfo.RequestString = requestObject.RequestString;

            // Reading this may make a blocking status request of up to 10 s, following the
            // throttling rules in ConnectionAvailable, before the real request starts.
            bool ConnAvail = this.ConnectionAvailable; // ensures we are up to date before trying

            SyncAPIRequestMessage mh = new SyncAPIRequestMessage();
            mh.RequestObject = requestObject;
            // The key and token are captured now. A token that changes during the call only
            // affects the retry made after TokenExpired.
            mh.Key = this.SessionKey;
            mh.Token = this.SessionToken;
            // The processing site the request is meant for, sent in the clear header.
            mh.RoutingCode = SyncAPISettingsV2.Instance.ProcessingSite ?? SyncAPISettingsV2.Instance.DefaultProcessingSite;
            // Fills mh.Data, which the lines below read. It must run first.
            mh.PackageRequest();
            MemoryStream streamRead = new MemoryStream(mh.Data);
            streamRead.Position = 0;
            syncRequestInfo.RequestSize = mh.Data.Length;
            this.BytesSent += syncRequestInfo.RequestSize;
            try
            {
                bool TimedOut = false;
                // The three timings split the call into phases. With start 1000, write done 1040,
                // response at 1300 and body read at 1350, msTransmit is 40, msWait is 260 and
                // msReceive is 50.
                int msStart = System.Environment.TickCount;
                WebRequest req;
                req = WebRequest.Create(new Uri(this.SyncUri));
                req.Method = "POST";
                req.ContentLength = streamRead.Length;
                req.ContentType = "application/octet-stream";

                streamRead.Position = 0;
                MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream();
                int msWriteDone = 0;
                int msTransferDone = 0;
                int msComplete = 0;
                try
                {

                    streamRead.CopyTo(req.GetRequestStream());
                    msWriteDone = System.Environment.TickCount;
                    syncRequestInfo.msTransmit = msWriteDone - msStart;
                    // Blocks until the server's response arrives. An error status usually surfaces
                    // here as a WebException.
                    WebResponse resp = req.GetResponse();
                    msTransferDone = System.Environment.TickCount;
                    syncRequestInfo.msWait = msTransferDone - msWriteDone;
                    resp.GetResponseStream().CopyTo(ms);
                    resp.Close();
                    msComplete = System.Environment.TickCount;
                    syncRequestInfo.msReceive = msComplete - msTransferDone;
                    // get our data back into ms so we can unpackage it
                    ms.Position = 0;
                    syncRequestInfo.ResponseSize = (int)ms.Length;
                    this.BytesReceived += syncRequestInfo.ResponseSize;
                }
                catch (WebException exWeb)
                {
                    msTransferDone = System.Environment.TickCount;
                    syncRequestInfo.msWait = msTransferDone - msWriteDone;
                    // A timeout is left for the response object to report. Any other web failure
                    // marks the connection unavailable, which resets the attempt count and fires
                    // property-changed events.
                    if (exWeb.Status == WebExceptionStatus.Timeout)
                        TimedOut = true;
                    else
                        this.ConnectionAvailable = false;
                    WebResponse errorResponse = exWeb.Response;
                    // don't do anything for the timeout, just let our response object handle it
                    if (errorResponse != null)
                        using (Stream responseStream = errorResponse.GetResponseStream())
                        {
                            StreamReader reader = new StreamReader(responseStream);
                        }
                }
                catch (System.Net.Sockets.SocketException exNA)
                {
                    msTransferDone = System.Environment.TickCount;
                    syncRequestInfo.msWait = msTransferDone - msWriteDone;
                    // A socket failure marks the connection unavailable in the same way.
                    this.ConnectionAvailable = false;
                }
                catch (Exception ex)
                {
                    msTransferDone = System.Environment.TickCount;
                    syncRequestInfo.msWait = msTransferDone - msWriteDone;
                    // for debugging sometimes we get exceptions from the server due to controller response issues
                    // but those didn't finish disconnect our process, so consider the connection line good after all
                    System.Console.WriteLine("Error " + ex.Message.ToString());
                    // Any other exception leaves the connection marked available, and parsing
                    // still runs on whatever reached ms.
                    this.ConnectionAvailable = true;
                }
                SyncAPIResponseMessage mhRespond = new SyncAPIResponseMessage();
                // Without responseKey, the message's own default key is used to unpack.
                if (responseKey != null)
                    mhRespond.Key = responseKey;
                mhRespond.ResponseObject = responseObject;
                // A timed-out call skips all parsing, so responseObject keeps its other fields and
                // only its code becomes TimedOut.
                if (TimedOut)
                {
                    responseObject.ResponseCode = SyncAPIResponseCode.TimedOut;
                    this.ConnectionAvailable = false;
                }
                else
                {
                    SyncWebAPIPackageTypes eType;
                    // The first varint of the body names the package type and chooses the parser.
                    // A type with no case below leaves the response untouched. An exception while
                    // parsing a short or empty body lands in the outer catch.
                    eType = (SyncWebAPIPackageTypes)Streamer.ReadIntVarInt(ms);
                    switch (eType)
                    {
                        case SyncWebAPIPackageTypes.SyncResponce:
                            {
                                // Everything after the type varint is copied out and handed to
                                // UnpackResponse.
                                byte[] bytes = new byte[ms.Length - ms.Position];
                                ms.Read(bytes, 0, (int)(ms.Length - ms.Position));
                                if (mhRespond.UnpackResponse(bytes))
                                {
                                    // Only a Success reply marks the connection available. Other
                                    // codes leave the flag as it was.
                                    if (mhRespond.ResponseObject.ResponseCode == SyncAPIResponseCode.Success)
                                        this.ConnectionAvailable = true;
                                    if (mhRespond != null)
                                    {
                                        if (mhRespond.ResponseObject != null)
                                        {
                                            syncRequestInfo.ResponseCode = mhRespond.ResponseObject.ResponseCode;
                                            syncRequestInfo.ResponseString = mhRespond.ResponseObject.ResponseString;
                                        }
                                    }
                                }
                                // The status is checked whether or not unpacking succeeded.
                                if (mhRespond.Status == SyncAPIRequestStatusCode.TokenExpired)
                                {
                                    // The token is set directly rather than through SessionToken,
                                    // so no property-changed or state callback fires for this
                                    // reset.
                                    lock (_LockSyncAPIClient)
                                        _SessionToken = SyncAPISettingsV2.Instance.DefaultPublicToken;
                                    // The handler is expected to obtain a new token. If it does so
                                    // synchronously, the wait below ends on its first check.
                                    OnTokenExpire("The Token has expired.");
                                    uint TC = Simple.TickCountRMS;
                                    // Polls every 50 ms for up to 60000 ms, as measured by
                                    // Simple.GetElapsedMS. Each pass reads ConnectionAvailable,
                                    // which may itself make a status request.
                                    while (!Instance.HasSessionToken || !Instance.ConnectionAvailable)
                                    {
                                        // wait for a new token or give up
                                        if (Simple.GetElapsedMS(TC) > 60000)
                                            break;
                                        Simple.YieldAndSleep(50);
                                    }
                                    // The retry reuses the same request and response objects, so
                                    // any repeated expiry repeats this wait. If no token arrives,
                                    // the code left by the expired reply is reported.
                                    if (Instance.HasSessionToken && Instance.ConnectionAvailable)
                                    {
                                        // redo this request
                                        this.FillResponse(requestObject, responseObject, syncRequestInfo, responseKey);
                                    }
                                    syncRequestInfo.ResponseCode = responseObject.ResponseCode;
                                    return;
                                }
                            }
                            break;
                        // The three cache package types carry the code and string directly in the
                        // stream instead of going through UnpackResponse.
                        case SyncWebAPIPackageTypes.CacheDownloadResponse:
                            {
                                mhRespond.ResponseObject.ResponseCode = (SyncAPIResponseCode)Streamer.ReadIntVarInt(ms);
                                mhRespond.ResponseObject.ResponseString = Streamer.ReadString(ms);
                                syncRequestInfo.ResponseCode = mhRespond.ResponseObject.ResponseCode;
                                syncRequestInfo.ResponseString = mhRespond.ResponseObject.ResponseString;
                                if (mhRespond.ResponseObject.ResponseCode == SyncAPIResponseCode.Success)
                                {
                                    // The cast needs the caller to have passed a
                                    // CacheDownloadWEBAPIResponse. Any other type throws here and
                                    // ends in the outer catch.
                                    CacheDownloadWEBAPIResponse reqCache = (CacheDownloadWEBAPIResponse)mhRespond.ResponseObject;
                                    reqCache.LoadFromStream(ms);
                                    this.ConnectionAvailable = true;
                                }
                            }
                            break;
                        case SyncWebAPIPackageTypes.CacheUploadResponse:
                            {
                                mhRespond.ResponseObject.ResponseCode = (SyncAPIResponseCode)Streamer.ReadIntVarInt(ms);
                                mhRespond.ResponseObject.ResponseString = Streamer.ReadString(ms);
                                syncRequestInfo.ResponseCode = mhRespond.ResponseObject.ResponseCode;
                                syncRequestInfo.ResponseString = mhRespond.ResponseObject.ResponseString;
                                if (mhRespond.ResponseObject.ResponseCode == SyncAPIResponseCode.Success)
                                {
                                    // Same rule as the download case: the caller's response object
                                    // must be a CacheUploadWEBAPIResponse.
                                    CacheUploadWEBAPIResponse reqCache = (CacheUploadWEBAPIResponse)mhRespond.ResponseObject;
                                    reqCache.LoadFromStream(ms);
                                    this.ConnectionAvailable = true;
                                }
                            }
                            break;
                        case SyncWebAPIPackageTypes.CacheVersionCheck:
                            {
                                mhRespond.ResponseObject.ResponseCode = (SyncAPIResponseCode)Streamer.ReadIntVarInt(ms);
                                mhRespond.ResponseObject.ResponseString = Streamer.ReadString(ms);
                                syncRequestInfo.ResponseCode = mhRespond.ResponseObject.ResponseCode;
                                syncRequestInfo.ResponseString = mhRespond.ResponseObject.ResponseString;
                                if (mhRespond.ResponseObject.ResponseCode == SyncAPIResponseCode.Success)
                                {
                                    // Same rule: the caller's response object must be a
                                    // CacheVersionCheckWEBAPIResponse.
                                    CacheVersionCheckWEBAPIResponse reqCache = (CacheVersionCheckWEBAPIResponse)mhRespond.ResponseObject;
                                    reqCache.LoadFromStream(ms);
                                    this.ConnectionAvailable = true;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // we will reach here if the server went away or some unrecognized exception blow out
                syncRequestInfo.ResponseCode = responseObject.ResponseCode;
            }
            // After every path that reaches here, including timeouts and the outer catch,
            // syncRequestInfo ends with the same code as responseObject.
            syncRequestInfo.ResponseCode = responseObject.ResponseCode;
        }

        /// <summary>
        /// Setting the token through the property fires the connection-state events, so listeners
        /// see the session drop.
        /// </summary>
        public void SetSessionTokenAndKeyToDefault()
        {
            this.SessionToken = SyncAPISettingsV2.Instance.DefaultPublicToken;
            this.SessionKey = SyncAPISettingsV2.Instance.DefaultPublicKey;
        }
        /// <summary>
        /// No timeout is set, so the WebRequest default applies. On failure the exception message
        /// is returned in place of the time string.
        /// </summary>
        public string GetTimeString()
        {
            WebRequest req = WebRequest.Create(new Uri(this.TimeUri));
            try
            {
                using (StreamReader sRead = new StreamReader(req.GetResponse().GetResponseStream()))
                    return sRead.ReadToEnd();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error " + ex.Message.ToString());
                return ex.Message;
            }
        }

        /// <summary>
        /// On failure this returns text starting with "Server Down:". ConnectionAvailable treats
        /// any reply other than the alive string as down.
        /// </summary>
        public string GetServerStatus()
        {
            WebRequest req = WebRequest.Create(new Uri(this.ServerStatusUri));
            req.Timeout = 10000; // 10 seconds
            try
            {
                using (StreamReader sRead = new StreamReader(req.GetResponse().GetResponseStream()))
                    return sRead.ReadToEnd();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error " + ex.Message.ToString());
                return string.Format("Server Down: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Turns ConnectionState into display text for the property-changed listeners notified
        /// under that name.
        /// </summary>
        public string ConnectionStateString
        {
            get
            {
                switch (this.ConnectionState)
                {
                    case ConnectionStateRMS.CONNECTED_SESSION:
                        return "Connected with valid Session";
                    case ConnectionStateRMS.NO_SESSION:
                        return "Connection available no Session Created";
                    case ConnectionStateRMS.NOT_CONNECTED:
                        return "Not Connected";
                    default:
                        return "<Unknown>";
                }
            }
        }
        /// <summary>
        /// Reads the cached flag without probing. It is CONNECTED_SESSION only when the flag is set
        /// and the token differs from the default.
        /// </summary>
        public ConnectionStateRMS ConnectionState
        {
            get
            {
                ConnectionStateRMS eRet = ConnectionStateRMS.NOT_CONNECTED;
                if (this._ConnectionAvailable)
                {
                    eRet = ConnectionStateRMS.NO_SESSION;
                    if (this.HasSessionToken)
                    {
                        eRet = ConnectionStateRMS.CONNECTED_SESSION;
                    }
                }
                return eRet;
            }
        }
        private bool _ConnectionAvailable = false;
        /// <summary>
        /// Counts how many probes in a row have kept the same result. It picks the recheck interval
        /// while the server is down, and the setter resets it to 0.
        /// </summary>
        public int ConnectionAttemptCount = 0;
        public bool ConnectionAvailable
        {
            // While the server is up, it is rechecked every 5 minutes. While it is down, it is
            // rechecked at once when the count is 0 or 1, every 30 s for counts 2 to 9, and every
            // 3 minutes from 10 on. Starting from a setter call with false, probes run at once
            // twice, then at 30 s spacing until the count reaches 10.
            get
            {
                lock (_LockSyncAPIClient)
                {
                    bool bState = _ConnectionAvailable;
                    bool bUpdate = true;
                    if (bState) // available now
                    {
                        //  Test only when the last test was 5 minutes ago or more 
                        if (DateTime.Now - _ConnectionAvailableTimeStamp < TimeSpan.FromMinutes(5))
                            bUpdate = false;
                    }
                    else
                    {
                        //  Test only when the last test was 30 seconds ago or more
                        if (ConnectionAttemptCount > 1 && ConnectionAttemptCount < 10) // give the user some form of feedback if we connect relatively quickly
                        {
                            if (DateTime.Now - _ConnectionAvailableTimeStamp < TimeSpan.FromSeconds(30))
                                bUpdate = false;
                        }
                        else if (ConnectionAttemptCount >= 10) // now doesn't appear to be connected, stop wasting cpu cycles
                        {
                            if (DateTime.Now - _ConnectionAvailableTimeStamp < TimeSpan.FromMinutes(3))
                                bUpdate = false;
                        }

                    }
                    if (bUpdate)
                    {
                        bool UseInvalidAccount = false;
                        try
                        {
                            // The probe runs while the lock is held. Other users of the lock,
                            // including SessionToken, the byte counters and new SyncRequestInfo
                            // objects, wait until it finishes.
                            if (GetServerStatus().Replace("\"", "").Trim() == "Server is alive")
                            {
                                UseInvalidAccount = true;
                                _ConnectionAvailable = true;
                            }
                            else
                                _ConnectionAvailable = false;
                        }
                        catch
                        {
                            UseInvalidAccount = false;
                        }
                        // A changed result sets the count to 1. A repeated result increments it.
                        // For example, down then down gives 2, and down then up gives 1.
                        if (UseInvalidAccount != bState)
                        {
                            _ConnectionAvailable = UseInvalidAccount;
                            ConnectionAttemptCount = 1;
                        }
                        else
                        {
                            ConnectionAttemptCount++;
                        }
                        // Every probe, whatever its result, restarts the interval timer.
                        _ConnectionAvailableTimeStamp = DateTime.Now;
                    }
                }
                // Fires on every read, even when nothing was probed or changed, so handlers can be
                // called often.
                OnConnectionStateChanged(this.ConnectionState);
                return (_ConnectionAvailable);
            }
            // Used after real traffic. Resetting the count to 0 makes the next read while
            // unavailable probe at once. This path fires property-changed events but not
            // ConnectionStateChangedAction.
            set
            {
                lock (_LockSyncAPIClient)
                {
                    _ConnectionAvailable = value;
                    ConnectionAttemptCount = 0;
                    _ConnectionAvailableTimeStamp = System.DateTime.Now;
                }
                this.FirePropertyChanged("ConnectionState");
                this.FirePropertyChanged("ConnectionStateString");
            }
        }
        /// <summary>
        /// MinValue makes the first read's elapsed-time check pass at once.
        /// </summary>
        private DateTime _ConnectionAvailableTimeStamp = DateTime.MinValue;
        public DateTime ConnectionAvailableTimeStamp { get { return _ConnectionAvailableTimeStamp; } }
        /// <summary>
        /// Unlike the setter, this fires ConnectionStateChangedAction but no property-changed
        /// events, and it keeps the attempt count.
        /// </summary>
        public void SetConnectionAvailable(bool AValue)
        {
            _ConnectionAvailable = AValue;
            _ConnectionAvailableTimeStamp = System.DateTime.Now;
            OnConnectionStateChanged(this.ConnectionState);
        }
    }

    /// <summary>
    /// Per-call record that FillResponse fills with the type, sizes, timings and final code. Every
    /// setter notifies listeners under its own property name.
    /// </summary>
    public class SyncRequestInfo : INotifyPropertyChanged
    {
        protected int _RequestNo = 0;
        public SyncRequestInfo() : base()
        {
            // Takes the shared client's lock, so creating one can wait behind a running status
            // probe.
            _RequestNo = SyncAPIClientRequest.Instance.GetReqNo();
        }

        public int RequestNo { get { return _RequestNo; } }
        protected SyncAPIRequestType _RequestType;
        public SyncAPIRequestType RequestType
        {
            get { return _RequestType; }
            set { _RequestType = value; NotifyPropertyChanged(); }
        }
        protected string _RequestString = "";
        public string RequestString
        {
            get { return _RequestString; }
            set { _RequestString = value; NotifyPropertyChanged(); }
        }

        protected int _msTransmit = 0;
        public int msTransmit
        {
            get { return _msTransmit; }
            set { _msTransmit = value; NotifyPropertyChanged(); }
        }
        protected SyncAPIResponseCode _ResponseCode = SyncAPIResponseCode.Unknown;
        public SyncAPIResponseCode ResponseCode
        {
            get { return _ResponseCode; }
            set { _ResponseCode = value; NotifyPropertyChanged(); }
        }
        protected int _msWait = 0;
        public int msWait
        {
            get { return _msWait; }
            set { _msWait = value; NotifyPropertyChanged(); }
        }
        protected int _msReceive = 0;
        public int msReceive
        {
            get { return _msReceive; }
            set { _msReceive = value; NotifyPropertyChanged(); }
        }
        protected string _ResponseString = "";
        public string ResponseString
        {
            get { return _ResponseString; }
            set { _ResponseString = value; NotifyPropertyChanged(); }
        }
        protected int _RequestSize = 0;
        public int RequestSize
        {
            get { return _RequestSize; }
            set { _RequestSize = value; NotifyPropertyChanged(); }
        }
        protected int _ResponseSize = 0;
        public int ResponseSize
        {
            get { return _ResponseSize; }
            set { _ResponseSize = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Stamped when the object is created, not when the request is sent.
        /// </summary>
        protected DateTime? _Requested = DateTime.Now;
        [uipiTimeStamp]
        public DateTime? Requested
        {
            get { return _Requested; }
        }



        #region INotifyPropertyChanged for UIPiNotify events
        /// <summary>
        /// Same weak-handler pattern as the client: outside code subscribes through
        /// PropertyChanged, which wraps each handler.
        /// </summary>
        protected event PropertyChangedEventHandler actualPropertyChanged;

        // We need to subscribe manually because .net can't do weak references to custom events
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.actualPropertyChanged += WeakDelegateUtil.MakeWeakPropertyChangedHandler(value, this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent<PropertyChangedEventHandler>(ref this.actualPropertyChanged, value);
            }
        }
        protected void FirePropertyChanged(string PropertyName)
        {
            if (actualPropertyChanged != null)
            {
                WeakDelegateHelper.NotifyWeakDelegates(this, actualPropertyChanged, new PropertyChangedEventArgs(PropertyName));
            }
        } // FirePropertyChanged

        public void NotifyPropertyChanged([CallerMemberName] string PropertyName = "")
        {
            FirePropertyChanged(PropertyName);
        }
        #endregion

    }


    /// <summary>
    /// NOT_CONNECTED is 0, so it is also the enum's default value. ConnectionState moves up through
    /// these values as the flag and the token allow.
    /// </summary>
    public enum ConnectionStateRMS
    {
        NOT_CONNECTED = 0,
        NO_SESSION,
        CONNECTED_SESSION
    }

}
