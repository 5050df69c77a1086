/*
 * Holds a start and end time, a contract count and a request GUID as protobuf properties, with
 * stream methods that write and read them length-prefixed.
 */
using System;
using ProtoBuf;
namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class CheckDistrictData {

    #region W/BIN RmsModules
    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion

    /// <summary>
    /// The properties use plain tags 1 to 4 and no list options, because none of them is a
    /// collection.
    /// </summary>
    [ProtoMember(1)]
    public DateTime StartTime { get; set; }
    [ProtoMember(2)]
    public DateTime EndTime { get; set; }
    [ProtoMember(3)]
    public int ContractCount { get; set; }
    [ProtoMember(4)]
    public System.Guid RequestGuid { get; set; }
  }
}
