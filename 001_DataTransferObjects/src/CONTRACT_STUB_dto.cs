/*
 * Summarizes one contract with its identity, CUI markings, milestone dates, money amounts and
 * durations, and its office link, as a protobuf-net message. The constructor gives every string an
 * empty value. Nullable dates start null, and decimals and ints start at zero. Serialization uses
 * the shared Base128 length-prefixed form, and LoadFromStream merges a record into the instance.
 * Tags are not in declaration order, so the ProtoMember numbers, not the property layout, define
 * the wire format.
 */
using System.IO;
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

using DataTransferObjects;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_STUB_dto : DataTransferObject
    {
        public CONTRACT_STUB_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            // Twenty-four string properties are reset here. None of the dates, amounts or
            // office_id_offices_gref are touched.
            award_probability = "";
            cont_method = "";
            cont_no = "";
            contains_cui = "";
            contract_id = "";
            cui_content = "";
            cui_marking = "";
            delivery = "";
            designbuild = "";
            fmt_contract_delivery = "";
            fund_type = "";
            fy = "";
            is_archiving = "";
            is_dredging = "";
            linkp2 = "";
            location_latitude = "";
            location_longitude = "";
            office_id = "";
            prevent_contractor_access = "";
            prime_ktr_id = "";
            program_type = "";
            proj_name = "";
            project_stage = "";
            projected_contract_method = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
			using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
	            Serializer.SerializeWithLengthPrefix<CONTRACT_STUB_dto>(stream, this, PrefixStyle.Base128);
	            // The returned array already includes the length prefix, so it can be written
	            // straight to a stream that LoadFromStream will later read.
	            return stream.ToArray();
			}
        }

        /// <summary>
        /// Every tag here is above 2047, so each field key costs three bytes. For example, 2413
        /// shifted left by three plus wire type 2 is 19306, which needs a third varint byte.
        /// </summary>
        [ProtoMember(2413)]
        public string award_probability { get; set; }
        
        /// <summary>
        /// Scheduled and actual milestone dates are nullable, so an absent date stays null instead
        /// of becoming DateTime.MinValue.
        /// </summary>
        [ProtoMember(2414)]
        public DateTime? awd_act { get; set; }
        
        [ProtoMember(2415)]
        public DateTime? awd_sch { get; set; }
        
        [ProtoMember(2416)]
        public DateTime? bod_act { get; set; }
        
        [ProtoMember(2417)]
        public DateTime? bod_org { get; set; }
        
        [ProtoMember(2418)]
        public DateTime? const_comp_act { get; set; }
        
        [ProtoMember(2419)]
        public DateTime? const_comp_sch { get; set; }
        
        [ProtoMember(2422)]
        public string cont_method { get; set; }
        
        [ProtoMember(2423)]
        public string cont_no { get; set; }
        
        /// <summary>
        /// Declared after tags 2422 and 2423 yet numbered lower. Moving properties around is
        /// harmless as long as each keeps its tag.
        /// </summary>
        [ProtoMember(2420)]
        public string contains_cui { get; set; }
        
        [ProtoMember(2421)]
        public string contract_id { get; set; }
        
        [ProtoMember(2424)]
        public string cui_content { get; set; }
        
        [ProtoMember(2425)]
        public string cui_marking { get; set; }
        
        /// <summary>
        /// Non-nullable decimal, so zero on read may mean either a true zero amount or a value that
        /// was never sent.
        /// </summary>
        [ProtoMember(2426)]
        public decimal current_awo_amt { get; set; }
        
        /// <summary>
        /// Plain int, defaulting to 0 like duration, with no way to tell an unset value from zero.
        /// </summary>
        [ProtoMember(2427)]
        public int current_awo_time { get; set; }
        
        [ProtoMember(2428)]
        public DateTime? current_completion { get; set; }
        
        [ProtoMember(2429)]
        public decimal current_contract { get; set; }
        
        [ProtoMember(2430)]
        public string delivery { get; set; }
        
        [ProtoMember(2431)]
        public string designbuild { get; set; }
        
        [ProtoMember(2432)]
        public int duration { get; set; }
        
        /// <summary>
        /// Tag 2433 is not used, so a field with that number in incoming data is skipped.
        /// </summary>
        [ProtoMember(2434)]
        public DateTime? fcomp_act { get; set; }
        
        [ProtoMember(2435)]
        public string fmt_contract_delivery { get; set; }
        
        [ProtoMember(2436)]
        public string fund_type { get; set; }
        
        [ProtoMember(2437)]
        public string fy { get; set; }
        
        [ProtoMember(2438)]
        public string is_archiving { get; set; }
        
        [ProtoMember(2439)]
        public string is_dredging { get; set; }
        
        [ProtoMember(2440)]
        public string linkp2 { get; set; }
        
        /// <summary>
        /// Coordinates are held as strings, so any numeric parsing or range checks happen outside
        /// this class.
        /// </summary>
        [ProtoMember(2441)]
        public string location_latitude { get; set; }
        
        [ProtoMember(2442)]
        public string location_longitude { get; set; }
        
        [ProtoMember(2443)]
        public DateTime? ntp_act { get; set; }
        
        [ProtoMember(2444)]
        public string office_id { get; set; }
        
        [ProtoMember(2445)]
        public byte[] office_id_offices_gref { get; set; }

        /// <summary>
        /// Read-only and unserialized. It yields Guid.Empty whenever office_id_offices_gref is
        /// null, independently of the office_id string.
        /// </summary>
        public Guid office_id_offices_gref_GUID
		{
			get
			{
				if (office_id_offices_gref != null)
					return office_id_offices_gref.NormalByteArrayToGuid();

				return Guid.Empty;
			}
		}


		[ProtoMember(2446)]
        public string prevent_contractor_access { get; set; }
        
        [ProtoMember(2447)]
        public string prime_ktr_id { get; set; }
        
        /// <summary>
        /// Numbered 2449 but placed before program_type at 2448; the same crossing occurs for
        /// proj_name, project_stage and the projected fields below.
        /// </summary>
        [ProtoMember(2449)]
        public decimal prog_amt { get; set; }
        
        [ProtoMember(2448)]
        public string program_type { get; set; }
        
        [ProtoMember(2453)]
        public string proj_name { get; set; }
        
        [ProtoMember(2452)]
        public string project_stage { get; set; }
        
        [ProtoMember(2450)]
        public decimal projected_contract { get; set; }
        
        [ProtoMember(2451)]
        public string projected_contract_method { get; set; }
        
        /// <summary>
        /// Highest tag in the class. A new member needs a number not already taken here, such as
        /// one above 2454.
        /// </summary>
        [ProtoMember(2454)]
        public override byte[] rec_guid { get; set; }


		public void SaveToStream(Stream s)
        {
            // Appends one length-prefixed record at the stream's current position. Repeated calls
            // build a sequence that LoadFromStream can read back one record at a time.
            Serializer.SerializeWithLengthPrefix<CONTRACT_STUB_dto>(s, this, PrefixStyle.Base128);
        }


        public void LoadFromStream(Stream s)
        {
            // Because this merges, nullable dates and amounts keep earlier values on a reused
            // instance when the record omits them.
            Serializer.MergeWithLengthPrefix<CONTRACT_STUB_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
