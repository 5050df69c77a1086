/*
 * Carries one schedule record: fifteen strings, many nullable dates, decimal figures, int offsets
 * and versions, a byte-array record key and a byte-array template reference with a Guid view. The
 * constructor sets only the strings to ""; numbers start at 0 and dates start as null.
 * Serialization goes through protobuf-net with a Base128 length prefix, and LoadFromStream merges
 * a message into an existing instance, so fields missing from the message keep their current
 * values. Most tags run upward from 9189, but a few stand out of sequence and must stay fixed for
 * existing data to load.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects {
    using ProtoBuf;
    

    [global::ProtoBuf.ProtoContract()]
    public class SCHEDULE_INFO_dto : DataTransferObject {

		public SCHEDULE_INFO_dto()
		{
		    SetStandardDefaults();			
		}

		private void SetStandardDefaults()
		{
			// These fifteen assignments cover every string property of the class; a string
			// property added later needs a line here, or it will start as null.
			contract_id = "";
			projected_finish_label = "";
			projected_finish_milestone = "";
			projected_start_label = "";
			projected_start_milestone = "";
			sch_plcmt_finish_milestone = "";
			sch_plcmt_method = "";
			sch_plcmt_scurve_id = "";
			sch_prog_finish_milestone = "";
			sch_prog_method = "";
			sch_prog_scurve_id = "";
			sch_prog_start_milestone = "";
			sch_prog_updated_by = "";
			schedule_method = "";
			scurve_id = "";
			
		}


        public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The length prefix lets the returned bytes be concatenated with others and split
                // again on load.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

		[global::ProtoBuf.ProtoMemberAttribute(9189)]
		public DateTime? act_prog_complete_month { get; set; }


		/// <summary>
		/// Percentages are stored as decimals, and nothing here checks their range or ties
		/// act_prog_per to prior_act_prog_per.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9190)]
		public decimal act_prog_per { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9191)]
		public decimal baseline_contract { get; set; }


		/// <summary>
		/// Each baseline date is independent and nullable; nothing enforces that baseline_start
		/// comes before baseline_end.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9192)]
		public DateTime? baseline_end { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9193)]
		public DateTime? baseline_lock { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9194)]
		public DateTime? baseline_mid_lock { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9195)]
		public DateTime? baseline_start { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9196)]
		public string contract_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9197)]
		public DateTime? date_posted { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9198)]
		public DateTime? first_month { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9199)]
		public decimal last_actual_placement_amt { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9200)]
		public DateTime? last_actual_placement_month { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9201)]
		public decimal last_actual_placement_per { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9202)]
		public DateTime? last_month { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9203)]
		public DateTime? nas_data_date { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9204)]
		public decimal prior_act_prog_per { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9205)]
		public decimal prior_sch_prog_per { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9206)]
		public DateTime? progress_thru { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9207)]
		public DateTime? projected_finish_date { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9208)]
		public string projected_finish_label { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9209)]
		public string projected_finish_milestone { get; set; }


		/// <summary>
		/// Each milestone string is paired with an int offset, which defaults to 0, so a zero
		/// offset and an unset offset look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9210)]
		public int projected_finish_offset { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9211)]
		public DateTime? projected_start_date { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9212)]
		public string projected_start_label { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9213)]
		public string projected_start_milestone { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9214)]
		public int projected_start_offset { get; set; }


		/// <summary>
		/// rec_guid is tagged 9217, and schedule_method, declared near the end, takes 9218;
		/// reordering declarations is safe, but changing these numbers is not.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9217)]
		public override byte[] rec_guid { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9219)]
		public string sch_plcmt_finish_milestone { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9220)]
		public int sch_plcmt_finish_offset { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9221)]
		public string sch_plcmt_method { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9222)]
		public string sch_plcmt_scurve_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9223)]
		public int sch_plcmt_start_offset { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9224)]
		public DateTime? sch_prog_finish { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9225)]
		public string sch_prog_finish_milestone { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9226)]
		public int sch_prog_finish_offset { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9227)]
		public string sch_prog_method { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9228)]
		public decimal sch_prog_per { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9229)]
		public string sch_prog_scurve_id { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9230)]
		public DateTime? sch_prog_start { get; set; }


		/// <summary>
		/// This tag, 11230, lies far outside the 9189–9237 run used by the other members; it
		/// identifies the field on the wire and must not be renumbered, or earlier messages will
		/// lose the value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(11230)]
		public string sch_prog_start_milestone { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9231)]
		public int sch_prog_start_offset { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9232)]
		public DateTime? sch_prog_thru { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9233)]
		public string sch_prog_updated_by { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9234)]
		public DateTime? sch_prog_updated_date { get; set; }


		/// <summary>
		/// sch_prog_version is a plain int that is not incremented when schedule progress fields
		/// change; callers maintain it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9235)]
		public int sch_prog_version { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9218)]
		public string schedule_method { get; set; }


		[global::ProtoBuf.ProtoMemberAttribute(9236)]
		public string scurve_id { get; set; }


		/// <summary>
		/// Backing field for the template reference; it stays null until it is assigned or loaded.
		/// </summary>
		private byte[] _scurve_template_gref;

		[global::ProtoBuf.ProtoMemberAttribute(9237)]
		public byte[] scurve_template_gref {
		    get {
		        return _scurve_template_gref;
		    }
		    set {
		        _scurve_template_gref = value;
		    }
		}
		/// <summary>
		/// The Guid view carries no tag, so it is never serialized; a null array gives Guid.Empty,
		/// and a non-null array goes through NormalByteArrayToGuid.
		/// </summary>
		public Guid scurve_template_gref_GUID {
            get {
                if (scurve_template_gref != null) {
                    return scurve_template_gref.NormalByteArrayToGuid();
                }
                return Guid.Empty;        
            }
		}

        public void SaveToStream(System.IO.Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(System.IO.Stream s) {
			// Merge semantics mean that loading into a reused instance can leave stale values in
			// fields that the new message omits.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
	}

}
