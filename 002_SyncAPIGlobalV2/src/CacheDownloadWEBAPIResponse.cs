/*
 * Holds a block of cache bytes in a response object that saves and loads itself as a
 * length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CacheDownloadWEBAPIResponse : SyncAPIResponseObject, IStreamable {
    [ProtoMember(1, OverwriteList = true)]
    public byte[] CacheData;

    #region W/BIN RmsModules

    /// <summary>
    /// The base-128 length prefix lets a reader find where this message ends when several share one
    /// stream.
    /// </summary>
    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
