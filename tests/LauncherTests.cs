/*
 * Drives the launcher's patch calls end to end over HTTP. Invoke packs one standard request into
 * an invocation package, posts it to the patch URI and unwraps the single reply down to the
 * transfer's data stream, asserting at each layer. PatchList and PatchFile build on Invoke. The
 * three facts compare what comes back with the files in RMSServerFixture.PatchFolder. Every test
 * shares one static HttpClient and the RMSServer collection, so they do not run in parallel with
 * other classes of that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using DataTransferObjects;
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;
using ServerInvoke;
using SyncAPIGlobalV2;
using Xunit;

namespace RMS.Tests
{
    /// <summary>
    /// The launcher's patch jobs against the RMS server stand-in, through the classes LaunchHandler
    /// calls and in its order (LaunchHandler itself needs WPF). PatchURI comes from the tests'
    /// App.config. FilePackage paths use "\": run with MONO_IOMAP=all.
    /// </summary>
    [Collection("RMSServer")]
    public class LauncherTests
    {
        /// <summary>
        /// Shared by every call in the class; Invoke blocks on its tasks through Result.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();

        static MemoryStream Invoke(string method, PropertyBag parameters, string patchUri = null)
        {
            // GetPatchListAsync / GetPatchAsync, then SubmitPackageAsync's package
            ServerInvocation invocation = new ServerInvocation();
            invocation.Request = Simple.BuildStandardRequest(method, parameters);
            InvocationPackageWriter writer = new InvocationPackageWriter();
            writer.AddInvocation(invocation);
            // The package carries only this one invocation and an empty home sync ID, so the reply
            // must hold exactly one response, which Assert.Single enforces below.
            byte[] package = writer.CreatePackage("").ToArray();

            // PostWithFailoverAsync with CreateStreamContent
            StreamContent content = new StreamContent(new MemoryStream(package, false));
            content.Headers.Add("Content-Type", "application/octet-stream");
            // The length is taken from the byte array, so the body size is stated up front; the
            // reply's stated length is checked the same way after reading.
            content.Headers.ContentLength = package.Length;
            // A patchUri argument overrides the configured PatchURI, which is how the failover
            // check reaches the alternate center.
            HttpResponseMessage response = Http.PostAsync(new Uri(patchUri ?? SyncAPISettingsV2.Instance.PatchURI), content).Result;
            Assert.True(ApiResponseValidator.IsGenuineApiResponse(response));

            // SubmitPackageAsync reads the package, then GetPatchListResponseHandler / GetPatchResponseHandler
            MemoryStream responsePackage = new MemoryStream();
            // The body is copied in full before parsing; comparing its length with the
            // Content-Length header catches a truncated reply.
            response.Content.ReadAsStreamAsync().Result.CopyTo(responsePackage);
            Assert.Equal(response.Content.Headers.ContentLength.Value, responsePackage.Length);
            ResponsePackageReader reader = new ResponsePackageReader(responsePackage);
            // Responses are decrypted with the same session key the writer used. The single
            // response is then opened as a data transfer with the default public key, and any code
            // other than Admitted fails the test.
            reader.ReadResponses(InvocationPackageWriter.SessionKey);
            DataTransferStreamReader transfer = new DataTransferStreamReader();
            transfer.ReadFromStream(Assert.Single(reader.ResponseList), Simple.DefaultPublicKey);
            Assert.Equal(DataTransferCode.Admitted, transfer.TransferCode);
            return transfer.SourceStream;
        }

        /// <summary>
        /// Sends GetPatchList with no parameters and deserializes the returned stream into patch
        /// records.
        /// </summary>
        static List<PATCH_CONTROL_CUSTOM_0003_dto> PatchList() => DTOLib.DeserializeOLD<PATCH_CONTROL_CUSTOM_0003_dto>(Invoke("GetPatchList", new PropertyBag()));

        static MemoryStream PatchFile(PATCH_CONTROL_CUSTOM_0003_dto patch, string patchUri = null)
        {
            PropertyBag parameters = new PropertyBag();
            // The record's GUID, read through its DataTransferObject base, is the only parameter
            // GetPatchFile receives.
            parameters.Properties.PatchGuid = ((DataTransferObject)patch).rec_guid_GUID;
            return Invoke("GetPatchFile", parameters, patchUri);
        }

        /// <summary>
        /// Lists every file under folder as a sorted path relative to it, so two trees compare as
        /// arrays. The separator left after the prefix makes each entry start with a slash, as the
        /// executable check below expects.
        /// </summary>
        static string[] Files(string folder) => Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length)).OrderBy(f => f).ToArray();

        // Job 1: the patch list of the server's patch folder, with status and ring level of its list file.
        [Fact]
        public void PatchList_IsReadAsTheLauncherReadsIt()
        {
            List<PATCH_CONTROL_CUSTOM_0003_dto> patches = PatchList();
            // Sorted "name version status" strings make the check independent of the order in
            // which the server lists patches.
            Assert.Equal(new[] { "RMS_CLIENT 6 R", "RMS_CLIENT 7 R", "RMS_CLIENT 8 P", "RMS_LAUNCHER 46 R" },
                patches.Select(p => p.app_name + " " + p.patch_version + " " + p.status_code).OrderBy(s => s));
            Assert.All(patches, p => Assert.Equal(9, p.ring_level));
            // No two patches share a GUID, since PatchFile addresses a patch by its GUID alone.
            Assert.Equal(patches.Count, patches.Select(p => p.rec_guid_GUID).Distinct().Count());
        }

        // Job 2: GetPatchFile, saved as PATCH_PACKAGE_N and extracted into 3.0.0.N (ApplyClientPatchAsync).
        [Fact]
        public void ClientPatch_IsExtractedInto3_0_0_N()
        {
            // Takes the highest-versioned RMS_CLIENT patch with status R. Of the listed 6 R, 7 R
            // and 8 P this is 7, so the package is saved as PATCH_PACKAGE_7 and extracted into
            // 3.0.0.7.
            PATCH_CONTROL_CUSTOM_0003_dto patch = PatchList().Where(p => p.app_name == "RMS_CLIENT" && p.status_code == "R").OrderByDescending(p => p.patch_version).First();
            // A fresh GUID-named folder under the temp path keeps runs apart; the finally block
            // removes it together with everything extracted into it.
            string baseDirectory = Path.Combine(Path.GetTempPath(), "RMSLauncherTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(baseDirectory);
            try
            {
                string filePackageName = Path.Combine(baseDirectory, "PATCH_PACKAGE_" + patch.patch_version);
                File.WriteAllBytes(filePackageName, PatchFile(patch).ToArray());
                string versionDirectory = Path.Combine(baseDirectory, "3.0.0." + patch.patch_version);
                Assert.True(new FilePackage().ExtractFullFolder(filePackageName, versionDirectory));

                string served = Path.Combine(RMSServerFixture.PatchFolder, "3.0.0." + patch.patch_version);
                // Requires the same relative file list as the served version folder, then
                // byte-for-byte equality for each file.
                Assert.Equal(Files(served), Files(versionDirectory));
                Assert.Contains("/Client.WPF.RMS.exe", Files(versionDirectory));
                foreach (string file in Files(served))
                    Assert.Equal(File.ReadAllBytes(served + file), File.ReadAllBytes(versionDirectory + file));
            }
            finally
            {
                Directory.Delete(baseDirectory, true);
            }
        }

        // Job 3: the RMS_LAUNCHER setup file comes back whole (ApplyLauncherPatchAsync saves it as is).
        [Fact]
        public void LauncherSetup_ComesBackWhole()
        {
            // Single fails if the list holds no RMS_LAUNCHER patch or more than one.
            PATCH_CONTROL_CUSTOM_0003_dto setup = PatchList().Single(p => p.app_name == "RMS_LAUNCHER");
            byte[] served = File.ReadAllBytes(Path.Combine(RMSServerFixture.PatchFolder, "RMSLauncherSetup." + setup.patch_version + ".exe"));
            // Compared with the served file named after the patch's version, with no extraction
            // step.
            Assert.Equal(served, PatchFile(setup).ToArray());
            // After a failover the other center knows the listed patch by the same GUID.
            Assert.Equal(served, PatchFile(setup, SyncAPISettingsV2.Instance.GetAlternatePatchURI(SyncAPISettingsV2.Instance.PatchURI)).ToArray());
        }
    }
}
