/*
 * Asks for the versions of a list of cache items as a DataVersion request, serialized as a
 * length-prefixed protobuf message, and its request string lists the item IDs.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CacheVersionCheckWEBAPIRequest : SyncAPIRequestObject, IStreamable {
    public override SyncAPIRequestType RequestType {
      get { return SyncAPIRequestType.DataVersion; }
    }

    public override string RequestString {
      get {
        string ReqStr = "";
        // Items must not be null here, because the loop reads it directly; items A, B and C join
        // into "A, B, C", and an empty list gives an empty string.
        foreach (CacheVersionCheckItem item in Items) {
          if (ReqStr.Length > 0)
            ReqStr += ", ";
          ReqStr += (string)item.Item;
        }
        return ReqStr;
      }
    }

    [ProtoMember(1, OverwriteList = true)]
    public List<CacheVersionCheckItem> Items;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
