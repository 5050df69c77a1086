using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Transactions;

namespace DataTransferObjects.Custom.Mobile
{
    [ProtoContract]
    public class MOBILE_DEVICE_CONTRACT_mdto
    {
        [ProtoMember(1)]
        public string contract_id { get; set; }

        [ProtoMember(2)]
        public string contract_sync_id { get; set; }

        /// <summary>
        /// Only this string form is serialized. The GUID below has no tag and is filled by this
        /// setter on deserialization, so both views always read one stored value.
        /// </summary>
        [ProtoMember(3)]
        public string mobile_user_device_guid_string { get { return Simple.GetMobileStringFromGuid(mobile_user_device_guid_GUID); } set { mobile_user_device_guid_GUID = Simple.GetGuidFromMobileString(value); } }
        public Guid? mobile_user_device_guid_GUID { get; set; }

        [ProtoMember(4)]
        public string rec_guid_string { get; set; }

        /// <summary>
        /// This pairing works like tag 3: sync_user_guid_GUID is carried only through this string.
        /// </summary>
        [ProtoMember(5)]
        public string sync_user_guid_string { get { return Simple.GetMobileStringFromGuid(sync_user_guid_GUID); } set { sync_user_guid_GUID = Simple.GetGuidFromMobileString(value); } }
        public Guid? sync_user_guid_GUID { get; set; }

        [ProtoMember(6)]
        public string sync_user_id { get; set; }

        [ProtoMember(7)]
        public string fmt_contract_delivery { get; set; } // canonical formatted version of the delivered contract (in case we want to see which key value pairs were delivered i.e standard versus something custom for a sale)
    }
}
