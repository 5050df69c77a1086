/*
 * Returns a list of DISInfoData entries in a response object that saves and loads itself as a
 * length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class DISInfoResponse : SyncAPIResponseObject, IStreamable {
    /// <summary>
    /// On load this list is replaced, not appended to.
    /// </summary>
    [ProtoMember(1, OverwriteList = true)]
    public List<DISInfoData> DISData;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
