/*
 * Needs the RMS server to be running. It prints server status and time, sends a message for
 * contract WH_C:EXAMPLE, and reads back that contract's messages. It then stores job info for a
 * district and reads back the jobs for "SAW" in 2024.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLRITRA.SimpleLib;
using SyncAPIClientV2;
using SyncAPIGlobalV2;

namespace Examples
{
    /// <summary>
    /// The sync V2 client against the RMS server stand-in (start it first, see the README): server
    /// status and time, a message sent and read back, dredging job info stored and read back.
    /// </summary>
    public static class SyncAPIClientV2Example
    {
        public static void Run()
        {
            // One shared client instance, whose URI and connection state are printed at the start
            // and at the end.
            SyncAPIClientRequest client = SyncAPIClientRequest.Instance;
            Console.WriteLine("Sync API:       " + client.SyncUri);
            Console.WriteLine("Server status:  " + client.GetServerStatus());
            Console.WriteLine("Server time:    " + client.GetTimeString());

            SyncID contract = new SyncID("WH_C:EXAMPLE");
            ComposeMessage compose = new ComposeMessage { sync_id = contract, user_mode = "GOV", author_name = "Example", subject = "Dredge", message = "Pump 2 is down" };
            Console.WriteLine("Message sent:   " + compose.Send());

            RetrieveMessages retrieve = new RetrieveMessages();
            // SyncVersion.Zero asks for the messages of this contract and GOV mode from version
            // zero on.
            retrieve.Add(contract, "GOV", SyncVersion.Zero);
            List<RMSMessageData> messages = new List<RMSMessageData>();
            // The messages fill the list passed by ref; the returned version is printed as "none"
            // when null.
            SyncVersion version = retrieve.GetMessages(ref messages, new SyncRequestInfo());
            Console.WriteLine("Messages for {0}: {1}, last \"{2}\" (version {3})", (string)contract, messages.Count,
                messages.Select(m => m.message).LastOrDefault(), version == null ? "none" : ((long)version).ToString());

            SyncID district = new SyncID("WH_D:DISTRICT");
            Dredging dredging = new Dredging();
            dredging.SetJobInfo(district, "W912EP-24-C-0001", "JOB-17", new SyncRequestInfo());
            Console.WriteLine("Dredging jobs:  " + string.Join(", ", dredging.GetJobInfo(district, "SAW", 2024, new SyncRequestInfo()).Select(j => j.JobKey + " " + j.CorpCont)));
            // Printed last, so it shows the state after all the calls above.
            Console.WriteLine("Connection:     " + client.ConnectionStateString);
        }
    }
}
