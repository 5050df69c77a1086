/*
 * A request carrying a method name plus named string and binary parameters. Both dictionaries
 * start empty, so callers can add entries without creating them first.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace DataTransferObjects.Custom.Mobile
{
    [ProtoContract]
    public class MobileRequest
    {

        #region Properties
        [ProtoMember(1)]
        public Dictionary<string, string> StringParameters { get; set; } = new Dictionary<string, string>();

        [ProtoMember(2)]
        public string RequestMethodName { get; set; }

        [ProtoMember(3)]
        public Dictionary<string, byte[]> BinaryParameters { get; set; } = new Dictionary<string, byte[]>();
        #endregion
    }
}
