/*
 * Wraps two district job calls to the sync server. SetJobInfo sends a district, contract ID and
 * job key in a DISUpdateRequest, and GetJobInfo asks for the DISInfoData list for a district,
 * district symbol and FY value. Both stamp the caller's SyncRequestInfo with the request type,
 * send through the shared SyncAPIClientRequest, and turn any reply code other than Success into an
 * Exception carrying the server's response string.
 */
using SOLRITRA.SimpleLib;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;

namespace SyncAPIClientV2
{
    public class Dredging
    {
        public bool SetJobInfo(SyncID District, string ContractID, string JobKey, SyncRequestInfo sri)
        {
            // create our request
            DISUpdateRequest request = new DISUpdateRequest();
            // FillResponse sets the same value again from the request, so the only effect here is
            // an earlier property-changed notice on sri.
            sri.RequestType = request.RequestType;
            DISUpdateResponse response = new DISUpdateResponse();
            request.District = District;
            request.ContractID = ContractID;
            request.JobKey = JobKey;

            // set up the messages to send the right key and token
            SyncAPIClientRequest.Instance.FillResponse(request, response, sri);
            // A timeout also ends here, because FillResponse reports it as TimedOut through
            // ResponseCode rather than throwing.
            if (response.ResponseCode != SyncAPIResponseCode.Success)
                throw new Exception(response.ResponseString);
            return true;
        }

        public List<DISInfoData> GetJobInfo(SyncID District, string DistrictSymbol, int FY, SyncRequestInfo sri)
        {
            // create our request
            DISInfoRequest request = new DISInfoRequest();
            sri.RequestType = request.RequestType;
            DISInfoResponse response = new DISInfoResponse();
            request.DistSymbol = DistrictSymbol;
            request.District = District;
            request.FY = FY;

            // set up the messages to send the right key and token
            SyncAPIClientRequest.Instance.FillResponse(request, response, sri);
            if (response.ResponseCode != SyncAPIResponseCode.Success)
                throw new Exception(response.ResponseString);
            // The list held by the response object is returned as it is.
            return response.DISData;

        }
    }
}
