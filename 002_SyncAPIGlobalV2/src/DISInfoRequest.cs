/*
 * Builds a DISInfo request for a district, DistSymbol and FY, serialized as a length-prefixed
 * protobuf message, and its request string shows all three.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class DISInfoRequest : SyncAPIRequestObject, IStreamable {
    public override SyncAPIRequestType RequestType {
      get { return SyncAPIRequestType.DISInfo; }
    }

    public override string RequestString {
      // District ID D1, symbol "AB" and FY 7 give "D1:AB fy:7"; a null DistSymbol becomes empty
      // through string concatenation.
      get { return (string)District + ":" + DistSymbol + " fy:" + FY; }
    }

    [ProtoMember(1, OverwriteList = true)]
    public SyncID District;
    [ProtoMember(2, OverwriteList = true)]
    public string DistSymbol;
    [ProtoMember(3, OverwriteList = true)]
    public int FY;

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
