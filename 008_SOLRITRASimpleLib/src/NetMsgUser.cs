/*
 * Wraps a NetMsg and forwards each INetMsg member to it, so several wrappers built on one NetMsg
 * read and change the same state. Through the wrapper only Request, Response and NetMsgStatus can
 * be set; the response type and Guid are read-only. ToString joins the runtime type name and the
 * message Guid.
 */
using System;
using System.Net.Sockets;
using System.Collections.Concurrent;

namespace SOLRITRA.SimpleLib
{
    public class NetMsgUser : INetMsg
    {
        protected NetMsg myNetMsg;

        /// <summary>
        /// Virtual, so a subclass can return another message. The forwarding members read myNetMsg
        /// directly, not this property, so an override does not redirect them.
        /// </summary>
        public virtual NetMsg NetMsg
        {
            get
            {
                return myNetMsg;
            }
        }

        /// <summary>
        /// The message is stored unchecked. If it is null, every forwarding member throws
        /// NullReferenceException when used.
        /// </summary>
        public NetMsgUser(NetMsg nmPassed)
        {
            myNetMsg = nmPassed;
            return;
        }

        public NetMsgType NetMsgTypeRequest
        {
            get
            {
                return myNetMsg.NetMsgTypeRequest;
            }
        }

        public NetMsgType NetMsgTypeResponse
        {
            get
            {
                return myNetMsg.NetMsgTypeResponse;
            }
        }

        public Guid Guid
        {
            get
            {
                return myNetMsg.Guid;
            }
        }

        public byte[] Request
        {
            get
            {
                return myNetMsg.Request;
            }

            set
            {
                myNetMsg.Request = value;
            }
        }

        public int RequestLength
        {
            get
            {
                return myNetMsg.RequestLength;
            }
        }

        public bool HasRequest
        {
            get
            {
                return myNetMsg.HasRequest;
            }
        }

        public byte[] Response
        {
            get
            {
                return myNetMsg.Response;
            }

            set
            {
                myNetMsg.Response = value;
                // The status ends as HAS_RESPONSE for any assigned value, null included.
                myNetMsg.NetMsgStatus = NetMsgStatus.HAS_RESPONSE;
            }
        }

        public int ResponseLength
        {
            get
            {
                return myNetMsg.ResponseLength;
            }
        }

        public bool HasResponse
        {
            get
            {
                return myNetMsg.HasResponse;
            }
        }

        public NetMsgStatus NetMsgStatus
        {
            get
            {
                return myNetMsg.NetMsgStatus;
            }

            set
            {
                myNetMsg.NetMsgStatus = value;
            }
        }

        public System.TimeSpan ElapsedTimeSpan
        {
            get
            {
                return myNetMsg.ElapsedTimeSpan;
            }
        }

        public override string ToString()
        {
            // For this class the result is "SOLRITRA.SimpleLib.NetMsgUser:" followed by the Guid
            // in hyphenated form. A subclass shows its own full type name instead.
            return this.GetType()
                        ?.ToString() + ":" +
                        this.Guid.ToString();
        }
    }
}
