/*
 * Returns a list of RMSMessageData entries and a SyncVersion in a response object that is saved
 * and loaded as a length-prefixed protobuf message.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class MessageRequestResponse : SyncAPIResponseObject, IStreamable {
    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
    /// <summary>
    /// OverwriteList makes a load replace Messages instead of appending to a list that is already
    /// present.
    /// </summary>
    [ProtoMember(1, OverwriteList = true)]
    public List<RMSMessageData> Messages;

    [ProtoMember(2, OverwriteList = true)]
    public SyncVersion SVersion;//What the message data represents - not the message version
  }
}
