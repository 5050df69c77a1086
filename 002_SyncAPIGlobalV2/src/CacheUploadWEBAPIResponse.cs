/*
 * Returns a single part GUID in a response object that writes and reads itself as a
 * length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CacheUploadWEBAPIResponse : SyncAPIResponseObject, IStreamable {
    /// <summary>
    /// Tag 1 must stay fixed for streams already written to load.
    /// </summary>
    [ProtoMember(1, OverwriteList = true)]
    public System.Guid PartGUID;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
