/*
 * Holds one request/response exchange: the request type, bytes and Guid given at construction, and
 * a response, response type and status filled in later. ElapsedTimeSpan measures time from when
 * the object was created. The length and Has properties treat a null array as empty.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public class NetMsg : INetMsg
    {
        protected NetMsgType myNetMsgTypeRequest;
        protected NetMsgType myNetMsgTypeResponse;
        protected NetMsgStatus myNetMsgStatus;

        protected byte[] baRequest;
        protected byte[] baResponse;

        /// <summary>
        /// The field initializer runs before the constructor body, so this records the moment of
        /// construction using the local clock.
        /// </summary>
        protected DateTime myDateTime = DateTime.Now;
        protected Guid myGuid = Guid.Empty;

        /// <summary>
        /// The request may be null and set later through Request. The response type and status keep
        /// their enum defaults until assigned.
        /// </summary>
        public NetMsg(NetMsgType nmt, Guid gPassed, byte[] baPassedRequest = null)
        {
            myNetMsgTypeRequest = nmt;
            myGuid = gPassed;
            baRequest = baPassedRequest;
        }

        public System.TimeSpan ElapsedTimeSpan
        {
            get
            {
                return DateTime.Now - myDateTime;
            }
        }

        public NetMsgType NetMsgTypeRequest
        {
            get
            {
                return myNetMsgTypeRequest;
            }
        }

        public NetMsgType NetMsgTypeResponse
        {
            get
            {
                return myNetMsgTypeResponse;
            }

            set
            {
                myNetMsgTypeResponse = value;
                return;
            }
        }

        public NetMsgStatus NetMsgStatus
        {
            get
            {
                return myNetMsgStatus;
            }

            set
            {
                myNetMsgStatus = value;
            }
        }

        public Guid Guid
        {
            get
            {
                return myGuid;
            }
        }

        public byte[] Request
        {
            get
            {
                return baRequest;
            }

            set
            {
                baRequest = value;
            }
        }

        public int RequestLength
        {
            get
            {
                // A null request counts as length 0, so callers need no null check.
                int iLength = 0;
                if (baRequest != null)
                {
                    iLength = baRequest.Length;
                }

                return iLength;
            }
        }

        public bool HasRequest
        {
            get
            {
                // True only for a non-null array of at least one byte; an empty array counts as no
                // request.
                if (baRequest != null && baRequest.Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public byte[] Response
        {
            get
            {
                return baResponse;
            }

            set
            {
                baResponse = value;
                // Assigning any value, null included, marks the status HAS_RESPONSE, while
                // HasResponse still checks the bytes. A status set after this overrides it.
                myNetMsgStatus = NetMsgStatus.HAS_RESPONSE;
            }
        }

        public int ResponseLength
        {
            get
            {
                int iLength = 0;
                if (baResponse != null)
                {
                    iLength = baResponse.Length;
                }

                return iLength;
            }
        }

        public bool HasResponse
        {
            get
            {
                if (baResponse != null && baResponse.Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
