/*
 * Names one message request by sync ID, user mode and version; MessageRequestRequest carries a
 * list of these, and each one saves or loads itself as a length-prefixed protobuf message.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class RMSMessageRequest : IStreamable {
    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
    [ProtoMember(1, OverwriteList = true)]
    public SyncID syncID;

    [ProtoMember(2, OverwriteList = true)]
    public string UserMode;

    [ProtoMember(3, OverwriteList = true)]
    public SyncVersion Version;
  }
}
