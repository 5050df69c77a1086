/*
 * Holds a job key, an FY number, a job name and a CorpCont string as protobuf properties, saved
 * and loaded as a length-prefixed message; DISInfoResponse carries a list of them.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class DISInfoData : IStreamable {
    [ProtoMember(1, OverwriteList = true)]
    public string JobKey { get; set; }

    /// <summary>
    /// OverwriteList has no effect on a scalar member like this int, since it only changes how
    /// lists merge.
    /// </summary>
    [ProtoMember(2, OverwriteList = true)]
    public int FY { get; set; }

    [ProtoMember(3, OverwriteList = true)]
    public string JobName { get; set; }

    [ProtoMember(4, OverwriteList = true)]
    public string CorpCont { get; set; }

    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
  }
}
