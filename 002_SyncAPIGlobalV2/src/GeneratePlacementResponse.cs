/*
 * Returns a contract DTO with a list of placement months, a projected amount, an optional
 * projected start and end, and an invalid-schedule flag, all in one length-prefixed protobuf
 * message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib.Placement;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
using DataTransferObjects;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class GeneratePlacementResponse {
    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion

    [ProtoMember(1, OverwriteList = true)]
    public CONTRACT_dto contractDTO;

    [ProtoMember(2, OverwriteList = true)]
    public List<PlacementMonth> placementMonthList;

    [ProtoMember(3, OverwriteList = true)]
    public decimal projectedAmount;

    /// <summary>
    /// These nullable dates may be null, and protobuf-net writes a null by leaving the field out.
    /// </summary>
    [ProtoMember(4, OverwriteList = true)]
    public System.DateTime? projectedStart;

    [ProtoMember(5, OverwriteList = true)]
    public System.DateTime? projectedEnd;

    [ProtoMember(6, OverwriteList = true)]
    public bool invalidSchedule;
  }
}
