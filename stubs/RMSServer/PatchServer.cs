// RMS server stand-in, patch server (patchserver0003/): reads invocation packages as 003's
// LaunchHandler sends them (InvocationPackageReader) and answers GetPatchList and GetPatchFile,
// each answer a DataTransferStreamWriter stream, in a ResponsePackageWriter package.
// The patch folder given at start holds:
//   3.0.0.N/                the files of RMS_CLIENT version N (sub folders kept)
//   RMSLauncherSetup.N.exe  the setup of RMS_LAUNCHER version N, sent as it is
//   patches.txt             one line a patch: name status ring_level download_count max_limit,
//                           e.g. "3.0.0.7 R 9 0 100"; a patch without a line is R, ring 9,
//                           0 downloads, no limit.
// Download counts grow with each GetPatchFile while the stand-in runs; the file is not written.
using DataTransferObjects;
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;
using ServerInvoke;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RMSServer
{
    public class PatchServer
    {
        private readonly List<PATCH_CONTROL_CUSTOM_0003_dto> _patches = new List<PATCH_CONTROL_CUSTOM_0003_dto>();
        private readonly Dictionary<Guid, string> _paths = new Dictionary<Guid, string>();

        public PatchServer(string folder)
        {
            folder = Path.GetFullPath(folder);
            string list = Path.Combine(folder, "patches.txt");
            Dictionary<string, string[]> lines = (File.Exists(list) ? File.ReadAllLines(list) : new string[0])
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(p => p.Length > 0 && !p[0].StartsWith("#")).ToDictionary(p => p[0]);
            foreach (string path in Directory.GetDirectories(folder, "3.0.0.*"))
                Add("RMS_CLIENT", path, 3, lines);
            foreach (string path in Directory.GetFiles(folder, "RMSLauncherSetup.*.exe"))
                Add("RMS_LAUNCHER", path, 1, lines);
            Console.WriteLine("{0} patches in {1}", _patches.Count, folder);
        }

        private void Add(string appName, string path, int versionPart, Dictionary<string, string[]> lines)
        {
            string name = Path.GetFileName(path);
            string[] line;
            if (!lines.TryGetValue(name, out line))
                line = new[] { name };
            PATCH_CONTROL_CUSTOM_0003_dto patch = new PATCH_CONTROL_CUSTOM_0003_dto();
            patch.app_name = appName;
            patch.patch_version = int.Parse(name.Split('.')[versionPart]);
            patch.status_code = line.Length > 1 ? line[1] : "R";
            patch.ring_level = line.Length > 2 ? int.Parse(line[2]) : 9;
            patch.download_count = line.Length > 3 ? int.Parse(line[3]) : 0;
            patch.max_limit = line.Length > 4 ? int.Parse(line[4]) : int.MaxValue;
            patch.release_date = Directory.Exists(path) ? Directory.GetLastWriteTime(path) : File.GetLastWriteTime(path);
            // From app name and version, so that every stand-in (CPC and WPC) gives a patch the same GUID.
            patch.rec_guid = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(appName + " " + patch.patch_version));
            _patches.Add(patch);
            _paths[patch.rec_guid_GUID] = path;
        }

        /// <summary>
        /// Only the default public session is known here, so its token and key open the package.
        /// </summary>
        public byte[] Answer(byte[] body)
        {
            InvocationPackageReader reader = new InvocationPackageReader(new MemoryStream(body));
            ResponsePackageWriter writer = new ResponsePackageWriter();
            if (reader.SessionToken != Simple.DefaultPublicToken)
                return writer.CreatePackage(reader.SessionToken, Simple.DefaultPublicKey, InvocationPackageResponse.AccessDenied).ToArray();
            reader.ReadRequests(Simple.DefaultPublicKey);
            foreach (MemoryStream request in reader.RequestList)
            {
                string method = Streamer.ReadString(request);
                IDictionary<string, object> parameters = Streamer.ReadExpandoObject(request);
                Console.WriteLine("patchserver0003 {0}", method);
                writer.AddResponse(Invoke(method, parameters));
            }
            return writer.CreatePackage(reader.SessionToken, Simple.DefaultPublicKey, InvocationPackageResponse.Success).ToArray();
        }

        private MemoryStream Invoke(string method, IDictionary<string, object> parameters)
        {
            DataTransferStreamWriter transfer = new DataTransferStreamWriter();
            MemoryStream source = new MemoryStream();
            transfer.TransferCode = DataTransferCode.Admitted;
            switch (method)
            {
                case "GetPatchList":
                    lock (_patches)
                        source = DTOLib.SerializeOLD(_patches);
                    break;
                case "GetPatchFile":
                    object guid;
                    parameters.TryGetValue("PatchGuid", out guid);
                    PATCH_CONTROL_CUSTOM_0003_dto patch = _patches.FirstOrDefault(p => guid is Guid && p.rec_guid_GUID == (Guid)guid);
                    if (patch == null)
                    {
                        transfer.TransferCode = DataTransferCode.DocumentNotFound;
                        transfer.TransferMessage = "No patch " + guid;
                        break;
                    }
                    string path = _paths[patch.rec_guid_GUID];
                    source = patch.app_name == "RMS_CLIENT" ? MakePackage(path) : new MemoryStream(File.ReadAllBytes(path));
                    lock (_patches)
                        patch.download_count++;
                    break;
                default:
                    transfer.TransferCode = DataTransferCode.UnknownServerMethod;
                    transfer.TransferMessage = "Unknown server method " + method;
                    break;
            }
            transfer.Write(source, Simple.DefaultPublicKey);
            return transfer.TransferStream;
        }

        /// <summary>
        /// FilePackage.Make of the version folder: each file under its folder relative to the
        /// version, e.g. "\Data\readme.txt".
        /// </summary>
        private static MemoryStream MakePackage(string versionFolder)
        {
            FilePackage package = new FilePackage();
            foreach (string file in Directory.GetFiles(versionFolder, "*", SearchOption.AllDirectories))
                package.AddFileToPackage(file, Path.GetDirectoryName(file).Substring(versionFolder.Length).Replace('/', '\\') + "\\");
            string packageFile = Path.Combine(Path.GetTempPath(), "PATCH_PACKAGE_" + Guid.NewGuid().ToString("N"));
            try
            {
                if (!package.Make(packageFile))
                    throw new IOException("FilePackage.Make failed for " + versionFolder);
                return new MemoryStream(File.ReadAllBytes(packageFile));
            }
            finally
            {
                File.Delete(packageFile);
            }
        }
    }
}
