/*
 * Pairs a sync ID and cache version type with a version, making one entry of a version-check
 * response list, serialized as a length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace SyncAPIGlobalV2 {
  /// <summary>
  /// SkipConstructor makes protobuf-net create instances without running any constructor or field
  /// initializer.
  /// </summary>
  [ProtoContract(SkipConstructor = true)]
  public class CacheVersionCheckVersion : IStreamable {
    [ProtoMember(1, OverwriteList = true)]
    public SyncID Item;
    [ProtoMember(2, OverwriteList = true)]
    public CacheVersionTypes ItemType;
    [ProtoMember(3, OverwriteList = true)]
    public SyncVersion Version;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
