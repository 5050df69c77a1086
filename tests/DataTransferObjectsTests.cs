/*
 * Round-trips the transfer objects through protobuf streams, keyed transfer streams, files and
 * length-prefixed byte arrays. Collection segments are checked for how tombstones remove or
 * survive records when segments are saved and merged. SegmentHelper's last-segment rule and
 * DTOLib's collection mode are checked against fixed inputs. Older patch-list versions are checked
 * to read back as the current type, and absent nullable fields to come back as null. Album and
 * Tombstone build records keyed by a guid turned into bytes, which tests read back through the
 * matching _GUID properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataTransferObjects;
using DataTransferObjects.Custom;
using DataTransferObjects.Custom.Mobile;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using Xunit;

namespace RMS.Tests
{
    public class DataTransferObjectsTests
    {
        /// <summary>
        /// Stores the guid as bytes in rec_guid, which rec_guid_GUID turns back into the same Guid
        /// at 465 and 578.
        /// </summary>
        static CONTRACT_ALBUM_dto Album(string title, Guid recGuid)
        {
            return new CONTRACT_ALBUM_dto { title = title, rec_guid = recGuid.GuidToNormalByteArray() };
        }

        static SYNC_TOMBSTONE_dto Tombstone(Guid recGuid)
        {
            return new SYNC_TOMBSTONE_dto { ts_rec_guid = recGuid.GuidToNormalByteArray() };
        }

        [Fact]
        public void DtoLists_TravelInEveryLayout()
        {
            // Two lists share one stream and come back in order.
            MemoryStream ms = DTOLib.Serialize(new List<CONTRACT_ALBUM_dto> { Album("a", Guid.NewGuid()) });
            // The second list is appended to the stream the first call returned. Each Deserialize
            // call then reads exactly one list, so the lists come back in write order.
            DTOLib.Serialize(new List<CONTRACT_ALBUM_dto> { Album("b", Guid.NewGuid()), Album("c", Guid.NewGuid()) }, ms);
            ms.Position = 0;
            Assert.Equal("a", DTOLib.Deserialize<CONTRACT_ALBUM_dto>(ms).Single().title);
            Assert.Equal(new[] { "b", "c" }, DTOLib.Deserialize<CONTRACT_ALBUM_dto>(ms).Select(x => x.title));

            // The patch list as the server sends it and the launcher reads it.
            KeyRMS key = KeyRMS.NewKeyRMS();
            var patches = new[] { new PATCH_CONTROL_CUSTOM_0003_dto { app_name = "RMS", patch_version = 7, ring_level = 3, release_date = new DateTime(2024, 5, 1) } };
            var writer = new DataTransferStreamWriter { TransferCode = DataTransferCode.Admitted };
            writer.Write(DTOLib.SerializeOLD(patches), key);
            var reader = new DataTransferStreamReader();
            // The reader gets the same key the writer used and recovers both the transfer code and
            // the payload from writer.TransferStream.
            reader.ReadFromStream(writer.TransferStream, key);
            Assert.Equal(DataTransferCode.Admitted, reader.TransferCode);
            PATCH_CONTROL_CUSTOM_0003_dto patch = DTOLib.DeserializeOLD<PATCH_CONTROL_CUSTOM_0003_dto>(reader.SourceStream).Single();
            Assert.Equal(("RMS", 7, 3, new DateTime(2024, 5, 1)), (patch.app_name, patch.patch_version, patch.ring_level, patch.release_date.Value));

            // A keyed transfer stream.
            MemoryStream transfer = DTOLib.GetTransferStream(new[] { Album("d", Guid.NewGuid()) }, key);
            Assert.Equal("d", DTOLib.FromTransferStream<CONTRACT_ALBUM_dto>(transfer, key).Single().title);

            // A collection segment through a file.
            Guid kept = Guid.NewGuid();
            var segment = new CollectionSegment<CONTRACT_ALBUM_dto>();
            segment.RecordList.Add(Album("e", kept));
            segment.TombstoneList.Add(Tombstone(Guid.NewGuid()));
            string file = Path.GetTempFileName();
            try
            {
                segment.SaveToFile(file, key);
                var loaded = new CollectionSegment<CONTRACT_ALBUM_dto>();
                // LoadFromFile returns a number above zero when the segment is read back.
                Assert.True(loaded.LoadFromFile(file, key) > 0);
                Assert.Equal(kept, loaded.RecordList.Single().rec_guid_GUID);
                Assert.Single(loaded.TombstoneList);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OneDto_ToBytesAndBack()
        {
            Guid feature = Guid.NewGuid(), rec = Guid.NewGuid();
            var album = new CONTRACT_ALBUM_dto { contract_id = "W912", feature_gref = feature.GuidToNormalByteArray(), rec_guid = rec.GuidToNormalByteArray() };

            // ToProtoBufByteArray writes a Base128 length prefix, which is why it is read back
            // with DeserializeWithLengthPrefix. The title was never set and comes back as ""
            // rather than null.
            var fromBytes = Serializer.DeserializeWithLengthPrefix<CONTRACT_ALBUM_dto>(new MemoryStream(album.ToProtoBufByteArray()), PrefixStyle.Base128);
            Assert.Equal((feature, rec, "W912", ""), (fromBytes.feature_gref_GUID, fromBytes.rec_guid_GUID, fromBytes.contract_id, fromBytes.title));

            var ms = new MemoryStream();
            album.SaveToStream(ms);
            ms.Position = 0;
            var merged = new CONTRACT_ALBUM_dto { creation_date = new DateTime(2022, 1, 1) };
            // Loading into an existing object keeps fields the stream does not carry, so
            // creation_date stays 2022-01-01 while contract_id and the feature guid are filled in.
            merged.LoadFromStream(ms);
            Assert.Equal((feature, "W912", new DateTime(2022, 1, 1)), (merged.feature_gref_GUID, merged.contract_id, merged.creation_date.Value));
            // An unset feature_gref reads as Guid.Empty through its _GUID property.
            Assert.Equal(Guid.Empty, new CONTRACT_ALBUM_dto().feature_gref_GUID);
        }

        [Fact]
        public void LauncherConfig_KeepsRingLevel()
        {
            var ms = new MemoryStream();
            new RMSLauncherConfig { RingLevel = 4 }.SaveToStream(ms);
            ms.Position = 0;
            var config = new RMSLauncherConfig();
            config.LoadFromStream(ms);
            Assert.Equal(4, config.RingLevel);
        }

        [Fact]
        public void MobilePackages_RoundTrip()
        {
            var when = new DateTime(2023, 3, 4, 5, 6, 7);
            Guid publicId = Guid.NewGuid();
            var request = new MobileRequestPackage { SyncId = "K2_C:W912", CreationTime = when, PublicID = publicId, RequestCount = 2, CookedPayload = new byte[] { 1, 2 } };
            var ms = new MemoryStream();
            Serializer.Serialize(ms, request);
            ms.Position = 0;
            var back = Serializer.Deserialize<MobileRequestPackage>(ms);
            Assert.Equal((when, publicId, 2, "K2_C:W912"), (back.CreationTime.Value, back.PublicID.Value, back.RequestCount, back.SyncId));

            MemoryStream response = new MobileResponsePackage { ResponseCode = "Success", CookedResponsePayload = new byte[] { 9 } }.GetProtoStream();
            response.Position = 0;
            var okResponse = Serializer.Deserialize<MobileResponsePackage>(response);
            Assert.Equal(("Success", 9), (okResponse.ResponseCode, okResponse.CookedResponsePayload.Single()));

            // The enum member becomes the ResponseCode string, and the failed package carries the
            // message but no payload.
            byte[] failed = MobileResponsePackage.CreateFailedResponsePackage(MobileResponsePackage.MobileResponseCodes.NoAccess, "denied");
            var failedResponse = Serializer.Deserialize<MobileResponsePackage>(new MemoryStream(failed));
            Assert.Equal(("NoAccess", "denied"), (failedResponse.ResponseCode, failedResponse.Message));
            Assert.Null(failedResponse.CookedResponsePayload);
        }

        [Fact]
        public void CustomCollections_RoundTrip()
        {
            var ids = new ContractIDCollection();
            ids.Add(new SyncID("K2_C:W912"));
            ids.Add(new SyncID("K2_C:W913"));
            var ms = new MemoryStream();
            Serializer.Serialize(ms, ids);
            ms.Position = 0;
            var idsBack = Serializer.Deserialize<ContractIDCollection>(ms);
            Assert.Equal(2, idsBack.ItemCount);
            // Each SyncID added at 530–531 comes back as an item exposing ContractID and
            // ContractSyncID, in the order added.
            Assert.Equal(new[] { "W912", "W913" }, idsBack.Items.Select(x => x.ContractID));
            Assert.Equal(new SyncID("K2_C:W913"), idsBack.Items[1].ContractSyncID);

            KeyRMS key = KeyRMS.NewKeyRMS();
            MemoryStream census = CensusStub_dto.GetTransferStream(new List<CensusStub_dto> { new CensusStub_dto { contract_id = "W912", total_to_date = "12.50" } }, key);
            Assert.Equal("12.50", CensusStub_dto.GetListFromStream(census, key).Single().total_to_date);

            var response = new SegmentedCollectionResponse { seg0_data = new byte[] { 1 } };
            response.SyncCollectionInfo.table_name = "CONTRACT";
            response.SyncCollectionInfo.seg1_to = 40;
            ms = new MemoryStream();
            response.SaveToStream(ms);
            ms.Position = 0;
            var responseBack = new SegmentedCollectionResponse();
            responseBack.LoadFromStream(ms);
            Assert.Equal(("CONTRACT", 1), (responseBack.SyncCollectionInfo.table_name, responseBack.seg0_data.Single()));
            // Only seg1_to is set (40), so segment 0 is not the last and segment 1 is.
            Assert.False(SegmentHelper.IsLastSegment(0, responseBack.SyncCollectionInfo));
            Assert.True(SegmentHelper.IsLastSegment(1, responseBack.SyncCollectionInfo));
        }

        [Fact]
        public void TransferStream_WithWrongKeyThrows()
        {
            MemoryStream transfer = DTOLib.GetTransferStream(new[] { Album("a", Guid.NewGuid()) }, KeyRMS.NewKeyRMS());
            // Reading with a key other than the one used to write makes FromTransferStream throw.
            Assert.ThrowsAny<Exception>(() => DTOLib.FromTransferStream<CONTRACT_ALBUM_dto>(transfer, KeyRMS.NewKeyRMS()));
        }

        [Fact]
        public void CollectionSegment_AppliesTombstones()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();
            Func<bool, List<Guid>> saved = syncTombstones =>
            {
                var segment = new CollectionSegment<CONTRACT_ALBUM_dto>();
                segment.RecordList.AddRange(new[] { Album("a", a), Album("b", b) });
                segment.TombstoneList.Add(Tombstone(a));
                var ms = new MemoryStream();
                // With syncTombstones true, records whose guid has a tombstone are dropped on
                // save: a is tombstoned, so only b remains. With false, both a and b are kept.
                // Either way the tombstone itself is saved.
                segment.SaveToStream(ms, syncTombstones);
                ms.Position = 0;
                // Loading into the same segment replaces its lists rather than appending, so there
                // is still one tombstone and no duplicated records.
                segment.LoadFromStream(ms);
                Assert.Single(segment.TombstoneList);
                return segment.RecordList.Select(x => x.rec_guid_GUID).ToList();
            };
            Assert.Equal(new[] { b }, saved(true));
            Assert.Equal(new[] { a, b }, saved(false));

            var merged = new CollectionSegment<CONTRACT_ALBUM_dto>();
            merged.RecordList.AddRange(new[] { Album("a", a), Album("b", b) });
            var first = new CollectionSegment<CONTRACT_ALBUM_dto>();
            first.RecordList.Add(Album("a2", a));
            first.TombstoneList.Add(Tombstone(b));
            // A non-final merge replaces a with a2 by matching guid, drops b because its tombstone
            // arrives, and keeps that tombstone for later segments.
            merged.MergeSegmentData(first, false);
            Assert.Equal(new[] { "a2" }, merged.RecordList.Select(x => x.title));
            Assert.Single(merged.TombstoneList);
            var last = new CollectionSegment<CONTRACT_ALBUM_dto>();
            last.RecordList.Add(Album("c", c));
            // The final merge adds c and then clears the tombstones, leaving a2 and c.
            merged.MergeSegmentData(last, true);
            Assert.Equal(new[] { "a2", "c" }, merged.RecordList.Select(x => x.title).OrderBy(x => x));
            Assert.Empty(merged.TombstoneList);
        }

        [Fact]
        public void SegmentHelper_LastSegmentFollowsLaterBounds()
        {
            var info = new SYNC_COLLECTION_INFO_dto { seg2_to = 10 };
            // Only seg2_to is set, so segments 0 and 1 are not last while 2 and 3 are. Read
            // together with 553–554, segment n counts as last once no later bound is set.
            Assert.Equal(new[] { false, false, true, true }, Enumerable.Range(0, 4).Select(n => SegmentHelper.IsLastSegment(n, info)));
            // Segment numbers run from 0 to 3, and 4 throws.
            Assert.Throws<Exception>(() => SegmentHelper.IsLastSegment(4, info));
        }

        [Fact]
        public void CollectionMode_IsGovOnlyForGovernmentalWideScopes()
        {
            // GOV results only when the session mode is Governmental and the scope is AllSites or
            // Team. Shared scope, or a KTR session, gives SHR.
            Assert.Equal("GOV", DTOLib.CollectionMode(DataTableScope.AllSites, SessionMode.Governmental));
            Assert.Equal("GOV", DTOLib.CollectionMode(DataTableScope.Team, SessionMode.Governmental));
            Assert.Equal("SHR", DTOLib.CollectionMode(DataTableScope.Shared, SessionMode.Governmental));
            Assert.Equal("SHR", DTOLib.CollectionMode(DataTableScope.AllSites, SessionMode.KTR));
        }

        [Fact]
        public void PatchList_ReadsOlderVersions()
        {
            MemoryStream ms = DTOLib.SerializeOLD(new[] { new PATCH_CONTROL_CUSTOM_0002_dto { app_name = "RMS", ring_level = 5, max_limit = 6 } });
            DTOLib.SerializeOLD(new[] { new PATCH_CONTROL_CUSTOM_dto { app_name = "OLD", patch_version = 2, status_code = null } }, ms);
            ms.Position = 0;
            // Both records were written as older types, and each is read back as the current
            // version in write order.
            PATCH_CONTROL_CUSTOM_0003_dto current = DTOLib.DeserializeOLD<PATCH_CONTROL_CUSTOM_0003_dto>(ms).Single();
            PATCH_CONTROL_CUSTOM_0003_dto old = DTOLib.DeserializeOLD<PATCH_CONTROL_CUSTOM_0003_dto>(ms).Single();
            Assert.Equal(("RMS", 5, 6), (current.app_name, current.ring_level, current.max_limit));
            // Fields the oldest type lacks default on reading: ring_level to 0, and status_code,
            // written as null, to "".
            Assert.Equal(("OLD", 2, 0, ""), (old.app_name, old.patch_version, old.ring_level, old.status_code));
        }

        [Fact]
        public void MobileRequest_CarriesMissingDateAndIdAsNull()
        {
            var ms = new MemoryStream();
            Serializer.Serialize(ms, new MobileRequestPackage());
            ms.Position = 0;
            var back = Serializer.Deserialize<MobileRequestPackage>(ms);
            // An empty request comes back with null for the nullable CreationTime and PublicID,
            // not default values.
            Assert.Null(back.CreationTime);
            Assert.Null(back.PublicID);
        }
    }
}
