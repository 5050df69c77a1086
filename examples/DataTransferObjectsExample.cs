/*
 * Round-trips a launcher config through a stream to get a ring level of 5. Two patches are then
 * serialized into a keyed transfer stream and read back with the same key. Each patch read back is
 * marked offered or skipped by comparing its ring level with that of the config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataTransferObjects;
using SOLRITRA.SimpleLib;

namespace Examples
{
    /// <summary>
    /// Sends a patch list through a keyed transfer stream the way the server answers the launcher,
    /// reads it back, and keeps the patches at or above the launcher's ring level.
    /// </summary>
    public static class DataTransferObjectsExample
    {
        public static void Run()
        {
            var config = new RMSLauncherConfig { RingLevel = 5 };
            var configStream = new MemoryStream();
            config.SaveToStream(configStream);
            // Saving leaves the position at the end, so it is reset before loading; otherwise the
            // load would find no data.
            configStream.Position = 0;
            var loadedConfig = new RMSLauncherConfig();
            loadedConfig.LoadFromStream(configStream);

            var patches = new List<PATCH_CONTROL_CUSTOM_0003_dto>
            {
                new PATCH_CONTROL_CUSTOM_0003_dto { app_name = "RMS", patch_version = 41, ring_level = 3, status_code = "A" },
                new PATCH_CONTROL_CUSTOM_0003_dto { app_name = "RMS", patch_version = 42, ring_level = 9, status_code = "A" },
            };

            // Writer and reader must share this one key; a stream written with one key is read
            // back only with the same key.
            KeyRMS key = KeyRMS.NewKeyRMS();
            var writer = new DataTransferStreamWriter { TransferCode = DataTransferCode.Admitted };
            writer.Write(DTOLib.SerializeOLD(patches), key);
            Console.WriteLine($"Transfer stream: {writer.TransferStream.Length} bytes for {patches.Count} patches");

            var reader = new DataTransferStreamReader();
            reader.ReadFromStream(writer.TransferStream, key);
            Console.WriteLine($"Transfer code: {reader.TransferCode}, ring level from config: {loadedConfig.RingLevel}");
            foreach (PATCH_CONTROL_CUSTOM_0003_dto patch in DTOLib.DeserializeOLD<PATCH_CONTROL_CUSTOM_0003_dto>(reader.SourceStream))
            {
                // The test is ring_level >= 5: version 41 (ring 3) is skipped and version 42 (ring
                // 9) is offered.
                string use = patch.ring_level >= loadedConfig.RingLevel ? "offered" : "skipped";
                Console.WriteLine($"  {patch.app_name} v{patch.patch_version} ring {patch.ring_level}: {use}");
            }
        }
    }
}
