/*
 * Read-only view of one network message. It exposes a GUID, the request and response bytes with
 * their lengths and presence flags, a status, the elapsed time, and the message type of each side.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public interface INetMsg
    {
        Guid Guid { get; }

        byte[] Request { get; }
        int RequestLength { get; }
        bool HasRequest { get; }

        byte[] Response { get; }
        int ResponseLength { get; }
        bool HasResponse { get; }

        NetMsgStatus NetMsgStatus { get; }
        TimeSpan ElapsedTimeSpan { get; }

        NetMsgType NetMsgTypeRequest { get; }
        NetMsgType NetMsgTypeResponse { get; }
    }
}
