/*
 * Plays both sides of an invocation exchange in memory. The client packs two requests with a site
 * override, and the server reads them with the shared session key and answers each one. The client
 * then reads the response package and its log. It ends by printing the scope of two tables.
 */
using System;
using System.IO;
using ServerInvoke;
using ServerInvoke.Generated;
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;

namespace Examples
{
    /// <summary>
    /// A client package of two invocations read on the server side, the server's response package
    /// read back by the client, and the scope of a table.
    /// </summary>
    public static class ServerInvokeExample
    {
        public static void Run()
        {
            var parms = new PropertyBag();
            parms.Properties.PatchGuid = Guid.NewGuid();
            // The override is what the server side reports below as SyncProcessingSite.
            var writer = new InvocationPackageWriter { ProcessingSiteOverride = "CPC01" };
            writer.AddInvocation(new ServerInvocation { Request = Simple.BuildStandardRequest("GetPatchList", new PropertyBag()) });
            writer.AddInvocation(new ServerInvocation { Request = ServerRequest.BuildStandardRequest("GetPatchFile", parms) });
            // The reader starts where the stream position is, so it is reset to 0 after writing.
            MemoryStream package = writer.CreatePackage();
            package.Position = 0;

            var server = new InvocationPackageReader(package);
            // Opening requests needs the same static key the writer used.
            server.ReadRequests(InvocationPackageWriter.SessionKey);
            var responses = new ResponsePackageWriter { ResponsePackageLog = "answered " + server.RequestCount };
            foreach (MemoryStream request in server.RequestList)
            {
                // Each request holds its method name followed by its parameters, and they must be
                // read in that order.
                string method = Streamer.ReadString(request);
                Console.WriteLine("Server got:     {0} for {1}, {2} parameter(s)", method, server.SyncProcessingSite, new PropertyBag(Streamer.ReadExpandoObject(request)).Count);
                var response = new MemoryStream();
                Streamer.WriteString(response, method + " done");
                responses.AddResponse(response);
            }

            // The response is sealed with the token the server read and with the same key, so the
            // client can open it with that key.
            var client = new ResponsePackageReader(responses.CreatePackage(server.SessionToken, InvocationPackageWriter.SessionKey, InvocationPackageResponse.Success));
            client.ReadResponses(InvocationPackageWriter.SessionKey);
            Console.WriteLine("Client got:     {0}, log \"{1}\"", client.InvocationPackageResponse, client.ResponsePackageLog);
            foreach (MemoryStream response in client.ResponseList)
            {
                Console.WriteLine("                {0}", Streamer.ReadString(response));
            }
            // Prints the scope of one table and of one activity table.
            Console.WriteLine("Table scope:    ACCIDENT {0}, ACTIVITY_DREDGING {1}", TableScope.GetScope("ACCIDENT"), TableScope.GetScope("ACTIVITY_DREDGING"));
        }
    }
}
