/*
 * Checks the client-to-server package format by playing both sides in memory. An
 * InvocationPackageWriter builds a package, Receive reads it as the server would, and a
 * ResponsePackageWriter sends answers back to a ResponsePackageReader. Each request arrives as a
 * stream holding the method name followed by the parameters as an expando object, and the
 * assertions read them in that order. Table scope lookups are checked on their own.
 */
using System;
using System.IO;
using ServerInvoke;
using ServerInvoke.Generated;
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using Xunit;

namespace RMS.Tests
{
    // InvocationPackageWriter reads SyncAPISettingsV2, whose first use probes the stand-ins.
    [Collection("RMSServer")]
    public class ServerInvokeTests
    {
        // The server side of a client package: header, then the requests decrypted with the session key.
        static InvocationPackageReader Receive(InvocationPackageWriter writer, string homeSyncID = "")
        {
            // homeSyncID is written into the package header and comes back as HomeSyncID on the
            // reading side.
            MemoryStream package = writer.CreatePackage(homeSyncID);
            package.Position = 0;
            var reader = new InvocationPackageReader(package);
            // Decrypts the requests with the same static session key the writer uses.
            reader.ReadRequests(InvocationPackageWriter.SessionKey);
            return reader;
        }

        // Job 3: invocation package from the client read by the server, response package back.
        [Fact]
        public void InvocationAndResponsePackages_CarrySeveralInvocationsBothWays()
        {
            var patch = Guid.NewGuid();
            var patchParms = new PropertyBag();
            patchParms.Properties.PatchGuid = patch;
            // ProcessingSiteOverride travels in the header and is read back as SyncProcessingSite.
            var writer = new InvocationPackageWriter { ProcessingSiteOverride = "CPC01" };
            writer.AddInvocation(new ServerInvocation { Request = Simple.BuildStandardRequest("GetPatchList", new PropertyBag()) });
            writer.AddInvocation(new ServerInvocation { Request = Simple.BuildStandardRequest("GetPatchFile", patchParms) });

            InvocationPackageReader server = Receive(writer, "E1_D:DISTRICT");
            Assert.Equal(InvocationPackageWriter.SessionToken, server.SessionToken);
            Assert.Equal("CPC01", server.SyncProcessingSite);
            Assert.Equal("E1_D:DISTRICT", server.HomeSyncID);
            // Both invocations arrive in the order they were added.
            Assert.Equal(2, server.RequestList.Count);
            Assert.Equal("GetPatchList", Streamer.ReadString(server.RequestList[0]));
            Assert.Equal("GetPatchFile", Streamer.ReadString(server.RequestList[1]));
            // The GUID survives the expando round trip with its type, so it compares equal to the
            // Guid sent.
            Assert.Equal(patch, new PropertyBag(Streamer.ReadExpandoObject(server.RequestList[1])).Properties.PatchGuid);

            var responses = new ResponsePackageWriter { ResponsePackageLog = "two answers" };
            responses.AddResponse(new MemoryStream(new byte[] { 1, 2, 3 }));
            // A null response is accepted and is read back as an empty stream, not as null.
            responses.AddResponse(null);
            // The answer is tied to the session token the server read and is encrypted with the
            // same session key; its status code is passed separately.
            MemoryStream answer = responses.CreatePackage(server.SessionToken, InvocationPackageWriter.SessionKey, InvocationPackageResponse.Success);

            var client = new ResponsePackageReader(answer);
            // The status code can be read before ReadResponses decrypts the body.
            Assert.Equal(InvocationPackageResponse.Success, client.InvocationPackageResponse);
            client.ReadResponses(InvocationPackageWriter.SessionKey);
            Assert.Equal("two answers", client.ResponsePackageLog);
            Assert.Equal(new byte[] { 1, 2, 3 }, client.ResponseList[0].ToArray());
            Assert.Empty(client.ResponseList[1].ToArray());
        }

        // Job 4: table scopes.
        [Fact]
        public void TableScope_AnswersKnownTables_AndThrowsOnUnknown()
        {
            Assert.Equal(DataTableScope.CONTRACT, TableScope.GetScope("ACCIDENT"));
            Assert.Equal(DataTableScope.DISTRICT, TableScope.GetScope("ACTIVITY_DREDGING"));
            Assert.Equal(DataTableScope.SYSTEM, TableScope.GetScope("APPVU_CONTRACT"));
            Assert.Equal(DataTableScope.NONE, TableScope.GetScope("QAS_EVENT_LOG"));
            // Lookup is case-sensitive: the lower-case name of a known table throws a plain
            // Exception whose message names the table as given.
            Assert.Equal("Table Scope not known for table:accident", Assert.Throws<Exception>(() => TableScope.GetScope("accident")).Message);
        }

        // Job 5: collection and transaction invocations built with ServerRequest, filter and feedback.
        [Fact]
        public void CollectionAndTransactionInvocations_TravelInOnePackage()
        {
            var filter = new ServerCollectionFilter { FilterParameterName = "Contract" };
            // Sets a dynamic property on the filter's PropertyBag; that bag becomes the
            // GetCollection parameters.
            filter.FilterParams.Properties.Contract = "W912";
            var collection = new CollectionServerInvocation { TableName = "ACCIDENT", TableScope = TableScope.GetScope("ACCIDENT"), CollectionFilter = filter };
            collection.Request = ServerRequest.BuildStandardRequest("GetCollection", collection.CollectionFilter.FilterParams);

            var change = Guid.NewGuid();
            var transaction = new TransactionServerInvocation { TransactionGuid = Guid.NewGuid(), TransactionStream = new MemoryStream(new byte[] { 5, 6 }) };
            // A stream request carries raw bytes; on the server they show up as the IDList
            // property of the parameters, as asserted below.
            transaction.Request = ServerRequest.BuildStreamRequest("CommitTransaction", transaction.TransactionStream);
            // Feedback is kept per change entry GUID. It is not part of the request stream and is
            // checked through its own protobuf round trip.
            transaction.UserFeedbackByChangeEntryGuid[change] = new UserConflictFeedback { UserFeedbackChoice = TransactionServerInvocation.UserCollisionChoice.ApplyLocalChanges, userInputRMSObjectID = "obj-1", propertyName = "NAME" };

            var writer = new InvocationPackageWriter();
            writer.AddInvocation(collection);
            writer.AddInvocation(transaction);
            InvocationPackageReader server = Receive(writer);
            Assert.Equal("GetCollection", Streamer.ReadString(server.RequestList[0]));
            Assert.Equal("W912", new PropertyBag(Streamer.ReadExpandoObject(server.RequestList[0])).Properties.Contract);
            Assert.Equal("CommitTransaction", Streamer.ReadString(server.RequestList[1]));
            Assert.Equal(new byte[] { 5, 6 }, new PropertyBag(Streamer.ReadExpandoObject(server.RequestList[1])).Properties.IDList);

            // Serializes the whole dictionary to protobuf bytes and reads it back, looking the
            // entry up by the same change GUID.
            byte[] feedback = new UserFeedbackContainer(transaction.UserFeedbackByChangeEntryGuid).ToProtoBufByteArray();
            UserConflictFeedback read = UserFeedbackContainer.GetUserFeedBackContainerFromBytes(feedback).UserFeedbackDictionary[change];
            Assert.Equal(TransactionServerInvocation.UserCollisionChoice.ApplyLocalChanges, read.UserFeedbackChoice);
            Assert.Equal("obj-1", read.userInputRMSObjectID);
            Assert.Equal("NAME", read.propertyName);
        }
    }
}
