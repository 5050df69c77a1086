/*
 * Builds a DISUpdate request that names a district, a contract ID and a job key, serialized as a
 * length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class DISUpdateRequest : SyncAPIRequestObject, IStreamable {
    public override SyncAPIRequestType RequestType {
      get { return SyncAPIRequestType.DISUpdate; }
    }

    public override string RequestString {
      // JobKey is left out of the request string, so district D1 and contract "C9" give "D1
      // Contract:C9".
      get { return (string)District + " Contract:" + ContractID; }
    }

    [ProtoMember(1, OverwriteList = true)]
    public SyncID District;
    [ProtoMember(2, OverwriteList = true)]
    public string ContractID;
    [ProtoMember(3, OverwriteList = true)]
    public string JobKey;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
