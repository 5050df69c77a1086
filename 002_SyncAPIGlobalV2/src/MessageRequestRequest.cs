/*
 * Builds a MessageRequest request from a list of RMSMessageRequest entries, serialized as a
 * length-prefixed protobuf message, and its request string lists each entry's user mode, sync ID
 * and version.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;

namespace SyncAPIGlobalV2 {
  [ProtoContract(SkipConstructor = true)]
  public class MessageRequestRequest : SyncAPIRequestObject, IStreamable {
    public override SyncAPIRequestType RequestType {
      get { return SyncAPIRequestType.MessageRequest; }
    }
    #region W/BIN RmsModules

    public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }
    public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128); }

    #endregion
    public override string RequestString {
      get {
        string MsgReqStr = "";
        // A null list gives an empty string instead of throwing.
        if (MsgRequest != null) {
          foreach (RMSMessageRequest msg in MsgRequest) {
            if (MsgReqStr.Length > 0) {
              MsgReqStr += ", ";
            }
            // Each entry adds "UserMode syncID Version", and entries are joined by ", ", so M S1
            // V1 and M S2 V2 give "M S1 V1, M S2 V2".
            MsgReqStr += msg.UserMode + " " + (string)msg.syncID + " " + msg.Version;
          }
        }
        return MsgReqStr;
      }
    }
    [ProtoMember(1, OverwriteList = true)]
    public List<RMSMessageRequest> MsgRequest;
  }
}
