/*
 * Holds one dredge log record as a protobuf-net contract and turns it to and from bytes. Each
 * public property with a ProtoMember number is one wire field, while the *_GUID property beside a
 * byte-array reference is computed and not serialized. The constructor fills every string field
 * with an empty string. Callers then either set properties and call ToProtoBufByteArray or
 * SaveToStream, or call LoadFromStream to merge one record from a stream into the instance. All
 * three methods use the same Base128 length prefix, so bytes from either writer can be read back
 * by LoadFromStream, one record per call.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    [ProtoContract]
	public class DREDGELOG_dto : DataTransferObject
	{
		/// <summary>
		/// Runs on every new instance, so the string properties below are non-null before a caller
		/// sets them or LoadFromStream merges into them. A merged record that omits a string field
		/// therefore leaves it as an empty string.
		/// </summary>
		public DREDGELOG_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Only the string properties are set here. Ints and decimals keep 0, the nullable dates
		/// stay null, and dredge_equip_gref stays null, which dredge_equip_gref_GUID reports as
		/// Guid.Empty.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.booster_inline = "";
			this.contract_id = "";
			this.disposal_area_used = "";
			this.gauge_datum = "";
			this.gauge_location = "";
			this.is_complete = "";
			this.nav_aid_info = "";
			this.reached_dredged = "";
			this.report_character = "";
			this.tide_data = "";
			this.visibility = "";
			this.weather = "";
			this.wind = "";
			this.work_location = "";
		}
		/// <summary>
		/// Produces a length-prefixed record rather than a bare protobuf message, because a Base128
		/// varint holding the body length comes first. The bytes must be read with a
		/// WithLengthPrefix call using PrefixStyle.Base128, such as LoadFromStream.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			// Whatever stream MemoryStreamProvider returns is disposed when this block ends; the
			// serialized bytes survive because ToArray has already copied them out.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// With no field number given, the prefix is only the varint length. For example, a
				// 300-byte body gets the two prefix bytes 0xAC 0x02: 300 is 44 + 2*128, so the low
				// seven bits 44 are written with the continuation bit set, then 2. The result is a
				// 302-byte array.
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				// ToArray copies everything written to the stream whatever its Position, so no
				// rewind is needed before returning.
				return ms.ToArray();
			}
		}
		
		#region data
		
		/// <summary>
		//Analog of aft_draft
		/// </summary>
		[ProtoMember(3095)]
		public int aft_light_draft { get; set; }
		
		/// <summary>
		/// The number in each ProtoMember is the property's wire tag, not its position. Changing or
		/// reusing a tag makes bytes written earlier land in a different property or be skipped, so
		/// new properties need tags not used elsewhere in this class.
		/// </summary>
		[ProtoMember(3096)]
		public int aft_loaded_draft { get; set; }
		
		[ProtoMember(3097)]
		public int agitate_cessations_ltime { get; set; }
		
		[ProtoMember(3098)]
		public int agitate_collisions_ltime { get; set; }
		
		[ProtoMember(3099)]
		public int agitate_connect_etime { get; set; }
		
		[ProtoMember(3100)]
		public int agitate_disconnect_etime { get; set; }
		
		[ProtoMember(3101)]
		public int agitate_drills_ntime { get; set; }
		
		[ProtoMember(3102)]
		public int agitate_dump_etime { get; set; }
		
		[ProtoMember(3103)]
		public int agitate_fuel_supplies_ntime { get; set; }
		
		[ProtoMember(3104)]
		public int agitate_laytime_ntime { get; set; }
		
		[ProtoMember(3105)]
		public int agitate_major_repairs_ltime { get; set; }
		
		[ProtoMember(3106)]
		public int agitate_minor_repairs_ntime { get; set; }
		
		[ProtoMember(3107)]
		public int agitate_misc_ntime { get; set; }
		
		[ProtoMember(3108)]
		public int agitate_nat_ele_ntime { get; set; }
		
		[ProtoMember(3109)]
		public int agitate_pump_etime { get; set; }
		
		[ProtoMember(3110)]
		public int agitate_to_cut_etime { get; set; }
		
		[ProtoMember(3111)]
		public int agitate_to_dump_etime { get; set; }
		
		[ProtoMember(3112)]
		public int agitate_turn_etime { get; set; }
		
		[ProtoMember(3113)]
		public int agitate_unnat_ele_ntime { get; set; }
		
		[ProtoMember(3114)]
		public int agitate_wharf_travel_ntime { get; set; }
		
		[ProtoMember(3115)]
		public int agitate_work_transfer_ntime { get; set; }
		
		[ProtoMember(3116)]
		public int amt_advanced { get; set; }
		
		[ProtoMember(3117)]
		public int amt_dredged_credit { get; set; }
		
		[ProtoMember(3118)]
		public int amt_dredged_gross { get; set; }
		
		[ProtoMember(3119)]
		public int avg_agitate_speed { get; set; }
		
		[ProtoMember(3120)]
		public int avg_cut_len { get; set; }
		
		[ProtoMember(3121)]
		public int avg_cut_width { get; set; }
		
		[ProtoMember(3122)]
		public decimal avg_depth_after { get; set; }
		
		[ProtoMember(3123)]
		public decimal avg_depth_before { get; set; }
		
		[ProtoMember(3124)]
		public int avg_dump_distance { get; set; }
		
		[ProtoMember(3125)]
		public int avg_load { get; set; }
		
		[ProtoMember(3126)]
		public int avg_load_speed { get; set; }
		
		[ProtoMember(3127)]
		public int avg_transit_speed { get; set; }
		
		/// <summary>
		/// Booster # INLINE: Describe the location if used inline.
		/// </summary>
		[ProtoMember(3128)]
		public string booster_inline { get; set; }
		
		[ProtoMember(3129)]
		public int bucket_size { get; set; }
		
		[ProtoMember(3130)]
		public decimal cessations_lrun { get; set; }
		
		[ProtoMember(3131)]
		public int cessations_ltime { get; set; }
		
		[ProtoMember(3132)]
		public int change_plant_location_ntime { get; set; }
		
		[ProtoMember(3133)]
		public int clean_heads_ntime { get; set; }
		
		[ProtoMember(3134)]
		public int clearing_lines_ntime { get; set; }
		
		[ProtoMember(3135)]
		public decimal collisions_lrun { get; set; }
		
		[ProtoMember(3136)]
		public int collisions_ltime { get; set; }
		
		[ProtoMember(3137)]
		public decimal connect_erun { get; set; }
		
		/// <summary>
		//NULL = all contracts
		/// </summary>
		[ProtoMember(3138)]
		public string contract_id { get; set; }
		
		/// <summary>
		/// For these nullable dates, a null value is left out of the serialized record. When
		/// LoadFromStream finds no value for a date, it keeps whatever the instance already held.
		/// </summary>
		[ProtoMember(3139)]
		public System.DateTime? date_of_export { get; set; }
		
		[ProtoMember(3140)]
		public System.DateTime? date_of_indicator_check { get; set; }
		
		[ProtoMember(3141)]
		public System.DateTime? date_of_report { get; set; }
		
		[ProtoMember(3142)]
		public decimal disconnect_erun { get; set; }
		
		/// <summary>
		///Disposal Area Used
		/// </summary>
		[ProtoMember(3143)]
		public string disposal_area_used { get; set; }
		
		[ProtoMember(3144)]
		public int dist_inspection_count { get; set; }
		
		[ProtoMember(3145)]
		public int div_inspection_count { get; set; }
		
		[ProtoMember(3146)]
		public decimal dnsty_material { get; set; }
		
		[ProtoMember(3147)]
		public decimal dnsty_water { get; set; }
		
		[ProtoMember(3149)]
		public int dredge_cessations_ltime { get; set; }
		
		[ProtoMember(3150)]
		public int dredge_collisions_ltime { get; set; }
		
		[ProtoMember(3151)]
		public int dredge_connect_etime { get; set; }
		
		[ProtoMember(3152)]
		public int dredge_crew_size { get; set; }
		
		[ProtoMember(3153)]
		public int dredge_disconnect_etime { get; set; }
		
		[ProtoMember(3154)]
		public int dredge_drills_ntime { get; set; }
		
		[ProtoMember(3155)]
		public int dredge_dump_etime { get; set; }
		
		/// <summary>
		/// REFERENCE: DredgeEquipment
		/// </summary>
		[ProtoMember(3156)]
		public byte[] dredge_equip_gref { get; set; }
		/// <summary>
		/// Computed on each read and not serialized, since it carries no ProtoMember. A null
		/// dredge_equip_gref yields Guid.Empty without calling NormalByteArrayToGuid, so callers
		/// can compare against Guid.Empty when no reference is set.
		/// </summary>
		public System.Guid dredge_equip_gref_GUID{ get{if (dredge_equip_gref != null) return dredge_equip_gref.NormalByteArrayToGuid(); else return System.Guid.Empty;}}
		
		[ProtoMember(3157)]
		public int dredge_equip_key { get; set; }
		
		[ProtoMember(3158)]
		public int dredge_fuel_supplies_ntime { get; set; }
		
		[ProtoMember(3159)]
		public int dredge_laytime_ntime { get; set; }
		
		[ProtoMember(3160)]
		public int dredge_major_repairs_ltime { get; set; }
		
		[ProtoMember(3161)]
		public int dredge_minor_repairs_ntime { get; set; }
		
		[ProtoMember(3162)]
		public int dredge_misc_ntime { get; set; }
		
		[ProtoMember(3163)]
		public int dredge_nat_ele_ntime { get; set; }
		
		[ProtoMember(3164)]
		public int dredge_pump_etime { get; set; }
		
		[ProtoMember(3165)]
		public int dredge_to_cut_etime { get; set; }
		
		[ProtoMember(3166)]
		public int dredge_to_dump_etime { get; set; }
		
		[ProtoMember(3167)]
		public int dredge_turn_etime { get; set; }
		
		[ProtoMember(3168)]
		public int dredge_unnat_ele_ntime { get; set; }
		
		[ProtoMember(3169)]
		public int dredge_wharf_travel_ntime { get; set; }
		
		[ProtoMember(3170)]
		public int dredge_work_transfer_ntime { get; set; }
		
		/// <summary>
		/// Tag 3148 sits here among higher tags. Declaration order has no effect on the wire, only
		/// the tag does, so this property must keep 3148 even if the list is resorted.
		/// </summary>
		[ProtoMember(3148)]
		public int dredgelog_key { get; set; }
		
		[ProtoMember(3171)]
		public decimal drills_nrun { get; set; }
		
		[ProtoMember(3172)]
		public decimal dump_erun { get; set; }
		
		[ProtoMember(3173)]
		public int elec_consumed { get; set; }
		
		[ProtoMember(3174)]
		public int elec_credited { get; set; }
		
		[ProtoMember(3175)]
		public int fire_drill_ntime { get; set; }
		
		[ProtoMember(3176)]
		public int frwd_light_draft { get; set; }
		
		[ProtoMember(3177)]
		public int frwd_loaded_draft { get; set; }
		
		[ProtoMember(3178)]
		public int fuel_consumed { get; set; }
		
		[ProtoMember(3179)]
		public int fuel_credited { get; set; }
		
		[ProtoMember(3180)]
		public int fuel_oil_consumed { get; set; }
		
		[ProtoMember(3181)]
		public decimal fuel_supplies_nrun { get; set; }
		
		[ProtoMember(3182)]
		public string gauge_datum { get; set; }
		
		[ProtoMember(3183)]
		public string gauge_location { get; set; }
		
		[ProtoMember(3184)]
		public int handling_anchor_lines_ntime { get; set; }
		
		[ProtoMember(3185)]
		public int handling_pipe_lines_ntime { get; set; }
		
		/// <summary>
		/// Is Complete - Is the report complete or is it a draft that can be
		/// modified?
		/// </summary>
		[ProtoMember(3186)]
		public string is_complete { get; set; }
		
		[ProtoMember(3187)]
		public decimal laytime_nrun { get; set; }
		
		[ProtoMember(3188)]
		public int len_floating_pipe { get; set; }
		
		[ProtoMember(3189)]
		public int len_shore_pipe { get; set; }
		
		[ProtoMember(3190)]
		public int len_submerged_pipe { get; set; }
		
		[ProtoMember(3191)]
		public int loss_due_nat_ele_ntime { get; set; }
		
		[ProtoMember(3192)]
		public int lube_consumed { get; set; }
		
		[ProtoMember(3193)]
		public int lube_credited { get; set; }
		
		[ProtoMember(3194)]
		public decimal major_repairs_lrun { get; set; }
		
		[ProtoMember(3195)]
		public int major_repairs_ltime { get; set; }
		
		[ProtoMember(3196)]
		public int max_drag_depth { get; set; }
		
		[ProtoMember(3197)]
		public int max_temp { get; set; }
		
		[ProtoMember(3198)]
		public decimal max_tide1_height { get; set; }
		
		[ProtoMember(3199)]
		public int max_tide1_time { get; set; }
		
		[ProtoMember(3200)]
		public decimal max_tide2_height { get; set; }
		
		[ProtoMember(3201)]
		public int max_tide2_time { get; set; }
		
		[ProtoMember(3204)]
		public int min_drag_depth { get; set; }
		
		[ProtoMember(3205)]
		public int min_temp { get; set; }
		
		[ProtoMember(3206)]
		public decimal min_tide1_height { get; set; }
		
		[ProtoMember(3207)]
		public int min_tide1_time { get; set; }
		
		[ProtoMember(3208)]
		public decimal min_tide2_height { get; set; }
		
		[ProtoMember(3209)]
		public int min_tide2_time { get; set; }
		
		/// <summary>
		/// Tags 3202 and 3203 follow 3204 to 3209 in the source. As with dredgelog_key, the number
		/// and not the position identifies the field.
		/// </summary>
		[ProtoMember(3202)]
		public decimal minor_repairs_nrun { get; set; }
		
		[ProtoMember(3203)]
		public int minor_repairs_ntime { get; set; }
		
		[ProtoMember(3210)]
		public int misc_ltime { get; set; }
		
		[ProtoMember(3211)]
		public decimal misc_nrun { get; set; }
		
		[ProtoMember(3212)]
		public int moving_traffic_ntime { get; set; }
		
		[ProtoMember(3213)]
		public decimal nat_ele_nrun { get; set; }
		
		/// <summary>
		/// Nav Aids in Use: Describe the nav-aids used during this job
		/// </summary>
		[ProtoMember(3214)]
		public string nav_aid_info { get; set; }
		
		[ProtoMember(3215)]
		public int noneffective_misc_ntime { get; set; }
		
		[ProtoMember(3216)]
		public int oce_inspection_count { get; set; }
		
		[ProtoMember(3217)]
		public int other_crew_size { get; set; }
		
		/// <summary>
		/// The percent_* fields are separate ints with nothing here tying them together, and no
		/// check in this class keeps them within 0 to 100 or makes them sum to 100.
		/// </summary>
		[ProtoMember(3218)]
		public int percent_clay { get; set; }
		
		[ProtoMember(3219)]
		public int percent_gravel { get; set; }
		
		[ProtoMember(3220)]
		public int percent_hardpan { get; set; }
		
		[ProtoMember(3221)]
		public int percent_mud { get; set; }
		
		[ProtoMember(3222)]
		public int percent_sand { get; set; }
		
		[ProtoMember(3223)]
		public int percent_shell { get; set; }
		
		[ProtoMember(3224)]
		public int percent_silt { get; set; }
		
		[ProtoMember(3225)]
		public int percent_stone { get; set; }
		
		[ProtoMember(3226)]
		public int plant_xfer_ntime { get; set; }
		
		[ProtoMember(3228)]
		public decimal pump_erun { get; set; }
		
		[ProtoMember(3229)]
		public decimal pump_inbound_erun { get; set; }
		
		/// <summary>
		//Analog of pump_time
		/// </summary>
		[ProtoMember(3227)]
		public int pumping_etime { get; set; }
		
		[ProtoMember(3234)]
		public int quantity_deposited { get; set; }
		
		[ProtoMember(3235)]
		public string reached_dredged { get; set; }
		
		/// <summary>
		/// REFERENCE: States the site that added this record in the dataset.
		/// </summary>
		[ProtoMember(3236)]
		public override byte[] rec_guid { get; set; }
		
		[ProtoMember(3237)]
		public string report_character { get; set; }
		
		[ProtoMember(3238)]
		public int report_number { get; set; }
		
		[ProtoMember(3239)]
		public int scows_loaded { get; set; }
		
		[ProtoMember(3240)]
		public int shore_crew_size { get; set; }
		
		[ProtoMember(3241)]
		public int shore_linework_ntime { get; set; }
		
		[ProtoMember(3242)]
		public int sunday_holidays_ntime { get; set; }
		
		/// <summary>
		/// Tidal data, and free text while we learn more about how best to
		/// store
		/// tidal data.
		/// </summary>
		[ProtoMember(3244)]
		public string tide_data { get; set; }
		
		[ProtoMember(3245)]
		public int timeoff_regular_ntime { get; set; }
		
		[ProtoMember(3247)]
		public decimal to_cut_erun { get; set; }
		
		[ProtoMember(3248)]
		public decimal to_dump_erun { get; set; }
		
		[ProtoMember(3246)]
		public int tow_prep_ntime { get; set; }
		
		[ProtoMember(3249)]
		public decimal turn_erun { get; set; }
		
		[ProtoMember(3250)]
		public decimal turn_inbound_erun { get; set; }
		
		[ProtoMember(3251)]
		public decimal unnat_ele_nrun { get; set; }
		
		/// <summary>
		//5 MILE, 7 MILE, Etc.
		/// </summary>
		[ProtoMember(3252)]
		public string visibility { get; set; }
		
		/// <summary>
		/// Tag 3255 precedes 3253 and 3254 here. Reordering these declarations is harmless as long
		/// as each keeps its own number.
		/// </summary>
		[ProtoMember(3255)]
		public int wait_for_scows_ntime { get; set; }
		
		[ProtoMember(3253)]
		public int waiting_for_attendant_ntime { get; set; }
		
		[ProtoMember(3254)]
		public int waiting_for_booster_ntime { get; set; }
		
		[ProtoMember(3256)]
		public int water_consumed { get; set; }
		
		[ProtoMember(3257)]
		public decimal water_temp { get; set; }
		
		/// <summary>
		/// Sunny, Cloudy, Etc.
		/// </summary>
		[ProtoMember(3258)]
		public string weather { get; set; }
		
		[ProtoMember(3259)]
		public decimal wharf_travel_nrun { get; set; }
		
		[ProtoMember(3260)]
		public int wharf_travel_ntime { get; set; }
		
		/// <summary>
		/// Calm, Breezy, Etc.
		/// </summary>
		[ProtoMember(3261)]
		public string wind { get; set; }
		
		[ProtoMember(3262)]
		public string work_location { get; set; }
		
		[ProtoMember(3263)]
		public decimal work_transfer_nrun { get; set; }
		#endregion;
		

		/// <summary>
		/// Writes this record at the stream's current position with the same Base128 length prefix
		/// as ToProtoBufByteArray. Several records can therefore be appended to one stream and
		/// later read back one per LoadFromStream call, in the same order.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Reads exactly one length-prefixed record from the current position and leaves the stream
		/// just past it, ready for the next record.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// This merges rather than replaces. Fields present in the record overwrite this
			// instance's values, while fields the record lacks keep their current values, such as
			// the empty strings from the constructor or data set before the call.
			ProtoBuf.Serializer.MergeWithLengthPrefix<DREDGELOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
