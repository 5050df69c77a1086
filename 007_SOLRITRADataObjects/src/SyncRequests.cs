/*
 * Holds SyncRequestInfo records in a bound collection keyed by request number, and describes for
 * the UI which of their fields are shown and under what titles. The collection creates its
 * metadata object on first use and sets itself as that object's data source.
 */
using SyncAPIClientV2;
using System;


namespace SOLRITRA.DataObjects
{
    public class SyncRequests : BoundEnumerable<Int32, SyncAPIClientV2.SyncRequestInfo>
    {
        /// <summary>
        /// Passes RequestNo by name to the base as the key property for this Int32-keyed
        /// collection.
        /// </summary>
        public SyncRequests() :
            base(nameof(SyncRequestInfo.RequestNo))
        {
        }

        protected SyncRequestInfo_METADATA _MetaData = null;
        public override UIMetaData UIMetaData { get => MetaData; }
        /// <summary>
        /// Built once on first read and tied back to this collection; UIMetaData returns the same
        /// object.
        /// </summary>
        public SyncRequestInfo_METADATA MetaData
        {
            get
            {
                if (_MetaData == null)
                {
                    _MetaData = new SyncRequestInfo_METADATA();
                    _MetaData.DataSource = this;
                }
                return _MetaData;
            }
        }
    }

    public class SyncRequestInfo_METADATA : UIMetaData
    {
        public SyncRequestInfo GetT => null;
        public override Type ManagedType => typeof(SyncRequestInfo);

        /// <summary>
        /// Each property below returns the descriptor for one field name with its display title.
        /// Some names come from nameof, while the others are literal strings that the compiler does
        /// not check.
        /// </summary>
        [uipiTitle("Requested")]
        public UIInfoTimeStamp Requested => GetUIInfoTimeStamp("Requested");

        [uipiTitle("Request No")]
        public UIInfoInt RequestNo => GetUIInfoInt(nameof(SyncRequestInfo.RequestNo));

        [uipiTitle("Request Type")]
        public UIInfoCustomProperty RequestType => GetUIInfoCustomProperty(nameof(SyncRequestInfo.RequestType));

        [uipiTitle("Request String")]
        public UIInfoString RequestString => GetUIInfoString("RequestString");

        [uipiTitle("Transmit ms")]
        public UIInfoInt msTransmit => GetUIInfoInt("msTransmit");

        [uipiTitle("Response Code")]
        public UIInfoCustomProperty ResponseCode => GetUIInfoCustomProperty("ResponseCode");

        [uipiTitle("Wait ms")]
        public UIInfoInt msWait => GetUIInfoInt("msWait");

        [uipiTitle("Receive ms")]
        public UIInfoInt msReceive => GetUIInfoInt("msReceive");

        [uipiTitle("Result")]
        public UIInfoString ResponseString => GetUIInfoString("ResponseString");

        [uipiTitle("Request Size")]
        public UIInfoInt RequestSize => GetUIInfoInt(nameof(SyncRequestInfo.RequestSize));

        [uipiTitle("Response Size")]
        public UIInfoInt ResponseSize => GetUIInfoInt(nameof(SyncRequestInfo.ResponseSize));
    }
}
