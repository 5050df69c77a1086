/*
 * Keeps a MobileRequest together with the callback that takes its MobileResponse. The class has no
 * ProtoContract attribute, so protobuf-net does not treat the pair itself as a contract.
 */
using System;

namespace DataTransferObjects.Custom.Mobile
{
    public class MobileRequestAndHandler
    {
        #region Construction

        public MobileRequestAndHandler(MobileRequest request, Action<MobileResponse> handler)
        {
            this.MobileRequest = request;
            this.Handler = handler;
        }
        #endregion

        #region Properties
        public MobileRequest MobileRequest { get; set; }

        public Action <MobileResponse> Handler { get; set; }
        #endregion
    }
}
