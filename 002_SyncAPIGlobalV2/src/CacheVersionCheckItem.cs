/*
 * Pairs a sync ID with a cache version type as one entry of a version-check request's Items list,
 * and saves or loads itself as a length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CacheVersionCheckItem : IStreamable {
    [ProtoMember(1, OverwriteList = true)]
    public SyncID Item;
    [ProtoMember(2, OverwriteList = true)]
    public CacheVersionTypes ItemType;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
