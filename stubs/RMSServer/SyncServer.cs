// RMS server stand-in, sync V2 web API (syncV2/): reads SyncAPIRequestMessage packages as
// 006's SyncAPIClientRequest.FillResponse posts them and answers with SyncAPIResponseMessage.
// Messages and dredging job info are kept in memory for the life of the process.
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RMSServer
{
    /// <summary>
    /// Answer reads the package type from the front of the body and echoes it. It checks the
    /// request's token against the default public one, decrypts with the matching key and passes
    /// the request type to Handle. Handle serves four request types out of two in-memory lists and
    /// one message-id counter, all shared under _lock. Any other package type or request type, like
    /// a wrong token, is still answered, but with a Failed or AccessDenied code and text.
    /// </summary>
    public class SyncServer
    {
        private readonly object _lock = new object();
        private readonly List<RMSMessageData> _messages = new List<RMSMessageData>();
        private readonly List<DISUpdateRequest> _jobs = new List<DISUpdateRequest>();
        private int _lastMessageId = 0;

        /// <summary>
        /// Only the default public session is known here, so only its token and key are accepted.
        /// </summary>
        public byte[] Answer(byte[] body)
        {
            MemoryStream ms = new MemoryStream(body);
            MemoryStream reply = new MemoryStream();
            SyncWebAPIPackageTypes packType = (SyncWebAPIPackageTypes)Streamer.ReadIntVarInt(ms);
            Streamer.WriteIntVarInt(reply, (int)packType);
            if (packType != SyncWebAPIPackageTypes.NormalHandler)
            {
                // cache packages carry code and string first, as the client reads them
                Streamer.WriteIntVarInt(reply, (int)SyncAPIResponseCode.Failed);
                Streamer.WriteString(reply, "Package type " + packType + " is not served by the stand-in");
                return reply.ToArray();
            }
            SyncAPIRequestMessage request = new SyncAPIRequestMessage();
            request.LoadFromByteArray(body.Skip((int)ms.Position).ToArray());
            SyncAPIResponseObject response;
            if (request.Token != SyncAPISettingsV2.Instance.DefaultPublicToken)
            {
                response = new MessageSendResponse();
                response.ResponseCode = SyncAPIResponseCode.AccessDenied;
                response.ResponseString = "Unknown session token";
            }
            else
            {
                request.DecryptData(SyncAPISettingsV2.Instance.DefaultPublicKey);
                MemoryStream data = new MemoryStream(request.Data);
                SyncAPIRequestType requestType = (SyncAPIRequestType)Streamer.ReadIntVarInt(data);
                Console.WriteLine("syncV2 {0} for site {1}", requestType, request.RoutingCode);
                response = Handle(requestType, data);
            }
            SyncAPIResponseMessage message = new SyncAPIResponseMessage();
            message.ResponseObject = response;
            message.Key = SyncAPISettingsV2.Instance.DefaultPublicKey;
            message.PackageResponse(response.ResponseCode == SyncAPIResponseCode.Success ? SyncAPIRequestStatusCode.Success : SyncAPIRequestStatusCode.Failed);
            reply.Write(message.Data, 0, message.Data.Length);
            return reply.ToArray();
        }

        private SyncAPIResponseObject Handle(SyncAPIRequestType requestType, MemoryStream data)
        {
            switch (requestType)
            {
                case SyncAPIRequestType.MessageSend:
                    {
                        MessageSendRequest request = new MessageSendRequest();
                        request.LoadFromStream(data);
                        MessageSendResponse response = new MessageSendResponse();
                        if (request.Message == null || request.Message.sync_id == null)
                            return Failed(response, "A message needs a SyncID");
                        lock (_lock)
                        {
                            request.Message.message_id = ++_lastMessageId;
                            request.Message.created_dt = DateTime.Now;
                            if (request.Message.rec_guid == Guid.Empty)
                                request.Message.rec_guid = Guid.NewGuid();
                            _messages.Add(request.Message);
                        }
                        return Succeeded(response, "Message " + request.Message.message_id + " stored");
                    }
                case SyncAPIRequestType.MessageRequest:
                    {
                        MessageRequestRequest request = new MessageRequestRequest();
                        request.LoadFromStream(data);
                        MessageRequestResponse response = new MessageRequestResponse();
                        if (request.MsgRequest == null || request.MsgRequest.Count == 0)
                            return Failed(response, "No message requests were sent");
                        lock (_lock)
                        {
                            // messages newer than the version asked, for each SyncID (and user mode when given)
                            response.Messages = _messages.Where(m => request.MsgRequest.Any(r =>
                                Equals(m.sync_id, r.syncID) &&
                                (string.IsNullOrEmpty(r.UserMode) || r.UserMode == m.user_mode) &&
                                (r.Version == null || (ulong)m.message_id > r.Version.myVersion))).ToList();
                            response.SVersion = new SyncVersion((ulong)_lastMessageId);
                        }
                        return Succeeded(response, response.Messages.Count + " messages");
                    }
                case SyncAPIRequestType.DISUpdate:
                    {
                        DISUpdateRequest request = new DISUpdateRequest();
                        request.LoadFromStream(data);
                        DISUpdateResponse response = new DISUpdateResponse();
                        if (request.District == null || string.IsNullOrEmpty(request.JobKey))
                            return Failed(response, "District and JobKey are required");
                        lock (_lock)
                        {
                            _jobs.RemoveAll(j => Equals(j.District, request.District) && j.ContractID == request.ContractID);
                            _jobs.Add(request);
                        }
                        return Succeeded(response, "Job " + request.JobKey + " stored for " + request.RequestString);
                    }
                case SyncAPIRequestType.DISInfo:
                    {
                        DISInfoRequest request = new DISInfoRequest();
                        request.LoadFromStream(data);
                        DISInfoResponse response = new DISInfoResponse();
                        lock (_lock)
                        {
                            response.DISData = _jobs.Where(j => Equals(j.District, request.District))
                                .Select(j => new DISInfoData { JobKey = j.JobKey, CorpCont = j.ContractID }).ToList();
                        }
                        return Succeeded(response, response.DISData.Count + " jobs");
                    }
                default:
                    return Failed(new MessageSendResponse(), "Request type " + requestType + " is not served by the stand-in");
            }
        }

        private static SyncAPIResponseObject Succeeded(SyncAPIResponseObject response, string text)
        {
            response.ResponseCode = SyncAPIResponseCode.Success;
            response.ResponseString = text;
            return response;
        }

        private static SyncAPIResponseObject Failed(SyncAPIResponseObject response, string text)
        {
            response.ResponseCode = SyncAPIResponseCode.Failed;
            response.ResponseString = text;
            return response;
        }
    }
}
