// RMS server stand-in: a small console program (net48, run with mono) that answers on loopback
// the RMS server calls this project makes, since the real server can't be had here. It is built
// from the project's own classes (see SyncServer and PatchServer):
//   syncV2/                 sync V2 web API: messages and dredging job info (SyncServer)
//   syncV2/timestring       the server time
//   serverV2/serverstatus   "Server is alive" while it runs
//   serverinvoke0005/ActiveAPI   "STAB": the center is up and in service (SyncAPIGlobalV2's health probe)
//   serverinvoke0005/timestring  the server time (SyncAPIGlobalV2's endpoint probe)
//   patchserver0003/        GetPatchList and GetPatchFile from a patch folder (PatchServer)
// Start: mono RMSServer.exe [patch folder] [prefix], prefix by default http://localhost:8081/api/.
using SyncAPIGlobalV2;
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace RMSServer
{
    public class Server
    {
        public const string DefaultPrefix = "http://localhost:8081/api/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _basePath;
        public readonly SyncServer Sync = new SyncServer();
        public readonly PatchServer Patches;

        public Server(string prefix, string patchFolder = null)
        {
            if (patchFolder != null)
                Patches = new PatchServer(patchFolder);
            Uri uri = new Uri(prefix);
            if (!uri.IsLoopback)
                throw new ArgumentException("The stand-in listens on loopback only: " + prefix);
            _basePath = uri.AbsolutePath.ToLowerInvariant();
            _listener.Prefixes.Add(prefix);
        }

        public static int Main(string[] args)
        {
            Server server = new Server(args.Length > 1 ? args[1] : DefaultPrefix, args.Length > 0 ? args[0] : null);
            server.Start();
            // The settings' first use probes the centers of the config file: settle it now, not in a request.
            SyncAPISettingsV2.Instance.NoOp();
            Console.WriteLine("RMS server stand-in listening at {0}", args.Length > 1 ? args[1] : DefaultPrefix);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
                if (path.StartsWith(_basePath))
                    path = path.Substring(_basePath.Length);
                MemoryStream body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                switch (path.TrimEnd('/'))
                {
                    case "syncv2":
                        Reply(response, 200, "application/octet-stream", Sync.Answer(body.ToArray()));
                        break;
                    case "serverinvoke0005/activeapi":
                        Reply(response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes("\"STAB\""));
                        break;
                    case "syncv2/timestring":
                    case "serverinvoke0005/timestring":
                        Reply(response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes("\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\""));
                        break;
                    case "serverv2/serverstatus":
                        Reply(response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes("\"Server is alive\""));
                        break;
                    case "patchserver0003" when Patches != null:
                        Reply(response, 200, "application/octet-stream", Patches.Answer(body.ToArray()));
                        break;
                    default:
                        Reply(response, 404, "text/plain", Encoding.UTF8.GetBytes("Not served by the stand-in: " + path));
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error " + ex);
                Reply(response, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, byte[] data)
        {
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = data.Length;
                response.OutputStream.Write(data, 0, data.Length);
                response.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error writing the reply: " + ex.Message);
            }
        }
    }
}
