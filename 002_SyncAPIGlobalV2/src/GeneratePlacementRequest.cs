/*
 * Wraps one CONTRACT_dto as tag 1 of a protobuf message that saves and loads itself with a
 * base-128 length prefix.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class GeneratePlacementRequest {
    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion

    /// <summary>
    /// CONTRACT_dto must itself be protobuf-serializable for this message to save.
    /// </summary>
    [ProtoMember(1, OverwriteList = true)]
    public CONTRACT_dto contractDTO;
  }
}
