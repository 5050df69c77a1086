/*
 * Gathers the fields of one outgoing message into a single RMSMessageData and posts it to the sync
 * server as a MessageSendRequest. Each property reads and writes straight through to that data
 * object, so the values set before Send are the ones sent. Send wraps the object, hands it to the
 * shared SyncAPIClientRequest instance and reports only whether the reply code was Success.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;

namespace SyncAPIClientV2
{
    public class ComposeMessage
    {
        /// <summary>
        /// Backing store for every property below. It is created once per instance, so calling Send
        /// again sends this same object with whatever values it holds at that moment.
        /// </summary>
        protected RMSMessageData _Message = new RMSMessageData();

        public string author_email { get { return _Message.author_email; } set { _Message.author_email = value; } }
        public string author_name { get { return _Message.author_name; } set { _Message.author_name = value; } }
        public int message_ttl { get { return _Message.message_ttl; } set { _Message.message_ttl = value; } }
        public string message { get { return _Message.message; } set { _Message.message = value; } }
        public string source { get { return _Message.msg_source; } set { _Message.msg_source = value; } }
        public Guid parent_guid { get { return _Message.ref_parent_guid; } set { _Message.ref_parent_guid = value; } }
        public string parent_table { get { return _Message.ref_parent_table; } set { _Message.ref_parent_table = value; } }
        public string subject { get { return _Message.subject; } set { _Message.subject = value; } }
        public SyncID sync_id { get { return _Message.sync_id; } set { _Message.sync_id = value; } }
        public int urgency { get { return _Message.urgency_level; } set { _Message.urgency_level = value; } }
        public string user_mode { get { return _Message.user_mode; } set { _Message.user_mode = value; } }

        public bool Send()
        {
            // Stays false for any reply code other than Success, including TimedOut; the server's
            // response string is not passed back to the caller.
            bool bRet = false;
            MessageSendRequest request = new MessageSendRequest();
            MessageSendResponse response = new MessageSendResponse();
            request.Message = _Message;
            // Building this draws the next request number from the shared client. FillResponse
            // fills in its timings and sizes, but the object is dropped when Send returns.
            SyncRequestInfo sri = new SyncRequestInfo();

            SyncAPIClientRequest.Instance.FillResponse(request, response, sri);
            if (response.ResponseCode == SyncAPIResponseCode.Success)
                bRet = true;
            return bRet;
        }

    }
}
