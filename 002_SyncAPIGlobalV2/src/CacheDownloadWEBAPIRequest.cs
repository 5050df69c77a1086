/*
 * Describes a DataDownload request that names one cache by GUID and reads or writes itself as a
 * length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CacheDownloadWEBAPIRequest : SyncAPIRequestObject, IStreamable {
    public override SyncAPIRequestType RequestType {
      get { return SyncAPIRequestType.DataDownload; }
    }

    public override string RequestString {
      get { return ""; }
    }

    /// <summary>
    /// Tag 1 identifies this value on the wire, so changing it stops messages already written from
    /// loading into this field.
    /// </summary>
    [ProtoMember(1, OverwriteList = true)]
    public System.Guid CacheGUID;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
