/*
 * Describes one scheduled event as a protobuf-net contract, with codes, linking fields, three
 * dates, ordering numbers and two byte-array references. All eighteen string members start as ""
 * from the constructor, while the decimals and lag_lead start at zero and the dates at null. Each
 * byte-array reference has an untagged Guid view that is computed on read. All three serialization
 * methods use the Base128 length prefix, so a record written by either of the first two can be
 * read by LoadFromStream.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class EVENT_dto : DataTransferObject
        {
        public EVENT_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.activity_id = "";
		this.allow_delete = "";
		this.allow_na = "";
		this.always_add = "";
		this.contract_id = "";
		this.do_not_del = "";
		this.event_code = "";
		this.event_ds = "";
		this.event_rq = "";
		this.event_time = "";
		this.is_dva_milestone = "";
		this.link_event_code = "";
		this.link_type = "";
		this.milestone_code = "";
		this.needtime = "";
		this.phase_id = "";
		this.subgroup = "";
		this.time_value = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            // The returned array includes the length prefix, so it is not a bare protobuf message,
            // and readers must use the matching WithLengthPrefix call.
            return m.ToArray();
        }
        }

        		[ProtoMember(3462)]
		public byte[]  activity_desc_gref { get; set; }
        /// <summary>
        /// Computed from activity_desc_gref on every read and excluded from serialization; while
        /// the bytes are null it returns Guid.Empty.
        /// </summary>
        public Guid  activity_desc_gref_GUID { get {if (activity_desc_gref != null){return activity_desc_gref.NormalByteArrayToGuid();}return Guid.Empty;} }
		[ProtoMember(3463)]
		public string  activity_id { get; set; }
		[ProtoMember(3464)]
		public string  allow_delete { get; set; }
		[ProtoMember(3465)]
		public string  allow_na { get; set; }
		[ProtoMember(3466)]
		public string  always_add { get; set; }
		[ProtoMember(3467)]
		public string  contract_id { get; set; }
		[ProtoMember(3468)]
		public DateTime?  date_act { get; set; }
		[ProtoMember(3469)]
		public DateTime?  date_org { get; set; }
		[ProtoMember(3470)]
		public DateTime?  date_sch { get; set; }
		[ProtoMember(3471)]
		public string  do_not_del { get; set; }
		[ProtoMember(3472)]
		public string  event_code { get; set; }
		[ProtoMember(3473)]
		public string  event_ds { get; set; }
		/// <summary>
		/// event_id and order_no are decimals rather than integers, so fractional values survive a
		/// round trip.
		/// </summary>
		[ProtoMember(3474)]
		public decimal  event_id { get; set; }
		[ProtoMember(3475)]
		public string  event_rq { get; set; }
		[ProtoMember(3476)]
		public string  event_time { get; set; }
		[ProtoMember(3477)]
		public string  is_dva_milestone { get; set; }
		[ProtoMember(3478)]
		public int  lag_lead { get; set; }
		[ProtoMember(3479)]
		public string  link_event_code { get; set; }
		[ProtoMember(3480)]
		public string  link_type { get; set; }
		[ProtoMember(3481)]
		public string  milestone_code { get; set; }
		[ProtoMember(3482)]
		public string  needtime { get; set; }
		[ProtoMember(3483)]
		public decimal  order_no { get; set; }
		[ProtoMember(3484)]
		public byte[]  phase_gref { get; set; }
        /// <summary>
        /// Follows the same pattern for phase_gref: it is derived, untagged, and returns Guid.Empty
        /// when the bytes are null.
        /// </summary>
        public Guid  phase_gref_GUID { get {if (phase_gref != null){return phase_gref.NormalByteArrayToGuid();}return Guid.Empty;} }
		[ProtoMember(3485)]
		public string  phase_id { get; set; }
		[ProtoMember(3486)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(3487)]
		public string  subgroup { get; set; }
		[ProtoMember(3489)]
		public string  time_value { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Loads the next prefixed record into this object; merging into a new instance gives,
            // for example, event_code == "" when the message has none.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
