/*
 * Builds a list of message queries, each made of a sync ID, a user mode and a SyncVersion, and
 * sends them together in one MessageRequestRequest. Add and Clear shape the list between calls.
 * GetMessages posts the list through the shared client and, on Success, passes the messages back
 * through the ref argument and returns the server's version.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;

namespace SyncAPIClientV2
{
    public class RetrieveMessages
    {
        protected List<RMSMessageRequest> _MessageTypes = new List<RMSMessageRequest>();


        public void Add(SyncID ID, string UserMode, SyncVersion SVersion)
        {
            RMSMessageRequest rms = new RMSMessageRequest();
            rms.syncID = ID;
            rms.UserMode = UserMode;
            rms.Version = SVersion;
            _MessageTypes.Add(rms);
        }

        public void Clear()
        {
            _MessageTypes.Clear();
        }

        public SyncVersion GetMessages(ref List<RMSMessageData> Messages, SyncRequestInfo sri)
        {
            MessageRequestRequest request = new MessageRequestRequest();
            MessageRequestResponse response = new MessageRequestResponse();
            // The request gets the list itself, so Add and Clear calls made later act on the same
            // object.
            request.MsgRequest = this._MessageTypes;
            SyncAPIClientRequest.Instance.FillResponse(request, response, sri);
            if (response.ResponseCode == SyncAPIResponseCode.Success)
            {
                Messages = response.Messages;
                return response.SVersion;
            }
            // On failure Messages keeps the caller's value, so a null return is the only sign that
            // nothing was fetched.
            return null;

        }
    }
}
