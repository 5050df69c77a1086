/*
 * Builds a DataUpload request that sends one numbered part of packet data for a file, tagged with
 * a sync ID, as a length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CacheUploadWEBAPIRequest : SyncAPIRequestObject, IStreamable {
    public override SyncAPIRequestType RequestType {
      get { return SyncAPIRequestType.DataUpload; }
    }

    public override string RequestString {
      // Formats the sync ID and then the part number, so Part 3 gives "<syncID> part 3", with the
      // ID text taken from SyncID's own ToString.
      get { return string.Format("{0} part {1}", syncID, Part); }
    }

    [ProtoMember(1, OverwriteList = true)]
    public SyncID syncID;
    [ProtoMember(2, OverwriteList = true)]
    public System.Guid FileID;
    [ProtoMember(3, OverwriteList = true)]
    public int Part;
    [ProtoMember(4, OverwriteList = true)]
    public byte[] PacketData;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
