/*
 * Builds a standard GetPatchList request and wraps it in a transfer stream keyed from a
 * passphrase. The stream is unwrapped with the same key, and the method name and parameters are
 * read back in the order they were written. It then prints the next RFI number after "RFI-0041"
 * and the title of one district.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace Examples
{
    /// <summary>
    /// Builds a standard request, sends it through an encrypted data transfer stream and reads it
    /// back; then formats the next ID and names a district.
    /// </summary>
    public static class SimpleLibExample
    {
        public static void Run()
        {
            var parms = new PropertyBag();
            parms.Properties.AppName = "RMSLauncher";
            parms.Properties.RingLevel = 9;
            MemoryStream request = Simple.BuildStandardRequest("GetPatchList", parms);

            // The reader must derive its key from the same string ("example") to open the stream.
            KeyRMS key = RMSCrypto.CreateKey("example");
            var writer = new DataTransferStreamWriter { TransferCode = DataTransferCode.Admitted, TransferMessage = "request" };
            writer.Write(request, key);

            var reader = new DataTransferStreamReader();
            // ToArray copies the whole stream, so the reader starts at byte 0 wherever the
            // writer's position was left.
            reader.ReadFromStream(new MemoryStream(writer.TransferStream.ToArray()), key);
            // A standard request holds the method name first and then the parameter object.
            string method = Streamer.ReadString(reader.SourceStream);
            var read = new PropertyBag(Streamer.ReadExpandoObject(reader.SourceStream));
            Console.WriteLine("Transfer: {0} \"{1}\", {2} bytes sent", reader.TransferCode, reader.TransferMessage, writer.TransferStream.Length);
            Console.WriteLine("Request: {0}(AppName={1}, RingLevel={2})", method, read.Properties.AppName, read.Properties.RingLevel);
            Console.WriteLine("Next RFI: {0}", Simple.GetNextIDFromBaseID("RFI-0041", FormatDictionary.GovernmentRequestForInformationParameters()));
            Console.WriteLine("District: {0}", DistrictInfoList.GetDistrictTitle(new SyncID("E1_D:DISTRICT")));
        }
    }
}
