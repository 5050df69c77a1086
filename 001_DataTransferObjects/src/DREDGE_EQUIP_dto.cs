/*
 * Carries one dredge equipment record as a protobuf-net contract that can be turned into a
 * length-prefixed byte array, written to a stream or merged back from one. The constructor
 * replaces null with empty strings on the three text members. The numeric members start at zero
 * and the two dates at null. All three serialization methods use the same Base128 length prefix,
 * so output from ToProtoBufByteArray or SaveToStream can be read back by LoadFromStream.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class DREDGE_EQUIP_dto : DataTransferObject
        {
        /// <summary>
        /// Runs the defaults before any deserialization, so a later merge overwrites only the
        /// members present in the incoming message.
        /// </summary>
        public DREDGE_EQUIP_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.contract_id = "";
		this.dredge_type = "";
		this.name = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            // The Base128 prefix writes the body length as a varint ahead of the message, so
            // several records can sit one after another in a single stream.
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		/// <summary>
        		/// Tag numbers, not declaration order, identify each member on the wire;
        		/// renumbering one makes data written earlier load into the wrong member or be
        		/// skipped.
        		/// </summary>
        		[ProtoMember(3353)]
		public int  bin_water_volume { get; set; }
		[ProtoMember(3354)]
		public int  bucket_horsepower { get; set; }
		[ProtoMember(3355)]
		public int  bucket_size { get; set; }
		[ProtoMember(3356)]
		public int  capacity { get; set; }
		[ProtoMember(3357)]
		public string  contract_id { get; set; }
		[ProtoMember(3358)]
		public DateTime?  date_of_demob { get; set; }
		[ProtoMember(3359)]
		public DateTime?  date_of_mob { get; set; }
		[ProtoMember(3360)]
		public int  days_per_week { get; set; }
		[ProtoMember(3361)]
		public int  dredge_equip_key { get; set; }
		[ProtoMember(3362)]
		public string  dredge_type { get; set; }
		[ProtoMember(3363)]
		public string  name { get; set; }
		[ProtoMember(3364)]
		public int  pump_horsepower { get; set; }
		[ProtoMember(3369)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(3370)]
		public int  shifts_per_day { get; set; }
		[ProtoMember(3371)]
		public int  suction_pipe_jet { get; set; }
		[ProtoMember(3373)]
		public int  unfilled_capacity { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
