/*
 * Holds one daily report record as a protobuf-net contract and converts it to and from
 * length-prefixed binary. The constructor gives the string properties empty values, while the
 * numeric properties start at zero and the nullable dates and byte arrays start as null.
 * ToProtoBufByteArray and SaveToStream write the same Base128 length-prefixed encoding, the first
 * into a new array and the second onto a caller's stream. LoadFromStream reads one such message
 * back into an existing instance. Each property is identified on the wire by its ProtoMember
 * number, not by its name or its place in the class.
 */
using System;
using System.IO;

namespace DataTransferObjects
{
	using System;
	using SOLRITRA.SimpleLib;
	using ProtoBuf;
	
	/// <summary>
	/// ProtoContract makes protobuf-net serialize the properties marked with ProtoMember; members
	/// without that attribute are not written.
	/// </summary>
	[ProtoContract()]
	public class DAILYLOG_dto : DataTransferObject
	{
		/// <summary>
		/// Running the defaults here means a new instance holds empty strings rather than nulls.
		/// When protobuf-net builds an instance itself through this parameterless constructor,
		/// strings missing from the data also come back empty.
		/// </summary>
		public DAILYLOG_dto()
		{
			this.SetStandardDefaults();
		}
		
		/// <summary>
		/// Only string properties are set here. The ints and decimals keep their zero default, and
		/// the DateTime? and byte[] properties stay null. Code reading a fresh or merged instance
		/// can therefore expect "" rather than null for any string the data did not supply.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.contract_id = "";
			this.critical_delay = "";
			this.critical_rain = "";
			this.critical_temp = "";
			this.critical_wind = "";
			this.explanation_text = "";
			this.from_1 = "";
			this.from_2 = "";
			this.from_3 = "";
			this.gov_qa_reject_text = "";
			this.gov_qa_status_code = "";
			this.gov_qc_status_code = "";
			this.import_notification = "";
			this.ktr_qc_status_code = "";
			this.pos_claim = "";
			this.qa_rep = "";
			this.qa_weather = "";
			this.qa_weather_explanation = "";
			this.qacompleted = "";
			this.qacreatedlast = "";
			this.qc_critical_rain = "";
			this.qc_critical_temp = "";
			this.qc_critical_wind = "";
			this.qc_rep = "";
			this.qc_weather = "";
			this.qc_weather_explanation = "";
			this.qccompleted = "";
			this.qccreatedlast = "";
			this.qcqa_agree = "";
			this.rain_end = "";
			this.rivertime = "";
			this.thru_1 = "";
			this.thru_2 = "";
			this.thru_3 = "";
			this.use_weather_from = "";
			this.wallnotes = "";
			this.wallnotes_qc = "";
			this.wallstation_end = "";
			this.wallstation_end_demo = "";
			this.wallstation_end_demo_qc = "";
			this.wallstation_end_found = "";
			this.wallstation_end_found_qc = "";
			this.wallstation_end_panel = "";
			this.wallstation_end_panel_qc = "";
			this.wallstation_end_qc = "";
			this.wallstation_end_rebar = "";
			this.wallstation_end_rebar_qc = "";
			this.wallstation_end_trench = "";
			this.wallstation_end_trench_qc = "";
			this.wallstation_start = "";
			this.wallstation_start_demo = "";
			this.wallstation_start_demo_qc = "";
			this.wallstation_start_found = "";
			this.wallstation_start_found_qc = "";
			this.wallstation_start_panel = "";
			this.wallstation_start_panel_qc = "";
			this.wallstation_start_qc = "";
			this.wallstation_start_rebar = "";
			this.wallstation_start_rebar_qc = "";
			this.wallstation_start_trench = "";
			this.wallstation_start_trench_qc = "";
		}
		
		/// <summary>
		/// Produces the same bytes SaveToStream would write: a Base128 varint length followed by
		/// the message, so the array can be read back through LoadFromStream. For example, a
		/// 300-byte message gets the two-byte prefix 0xAC 0x02, and any message under 128 bytes
		/// gets a one-byte prefix.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			// The stream comes from MemoryStreamProvider.Instance and is disposed by the using
			// block once its contents have been copied out.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, ProtoBuf.PrefixStyle.Base128);
				// ToArray copies the written bytes into a new array, so the result stays usable
				// after the stream is disposed.
				return ms.ToArray();
			}	
		}
		
		/// <summary>
		/// A ProtoMember number is the field's identity in stored or sent data. Renaming a property
		/// does not affect the data, but changing a number sends existing data to a different
		/// property or causes it to be skipped.
		/// </summary>
		[ProtoMember(2751)]
		public decimal borrow {get; set;}
		[ProtoMember(2752)]
		public decimal clabor_no {get; set;}
		[ProtoMember(2753)]
		public decimal concrete {get; set;}
		[ProtoMember(2754)]
		public string contract_id {get; set;}
		[ProtoMember(2755)]
		public string critical_delay {get; set;}
		[ProtoMember(2756)]
		public string critical_rain {get; set;}
		[ProtoMember(2757)]
		public string critical_temp {get; set;}
		[ProtoMember(2758)]
		public string critical_wind {get; set;}
		[ProtoMember(2759)]
		public int csuperviso {get; set;}
		[ProtoMember(2760)]
		public decimal embankment {get; set;}
		[ProtoMember(2761)]
		public decimal equip_hrs {get; set;}
		[ProtoMember(2762)]
		public decimal equip_no {get; set;}
		[ProtoMember(2763)]
		public string explanation_text {get; set;}
		[ProtoMember(2764)]
		public decimal fl_structu {get; set;}
		[ProtoMember(2765)]
		public string from_1 {get; set;}
		[ProtoMember(2766)]
		public string from_2 {get; set;}
		[ProtoMember(2767)]
		public string from_3 {get; set;}
		[ProtoMember(2768)]
		public string gov_qa_reject_text {get; set;}
		[ProtoMember(2769)]
		public string gov_qa_status_code {get; set;}
		/// <summary>
		/// A nullable date that is null is not written, so after a merge the target keeps whatever
		/// date it already held.
		/// </summary>
		[ProtoMember(2770)]
		public DateTime? gov_qa_status_date {get; set;}
		[ProtoMember(2771)]
		public string gov_qc_status_code {get; set;}
		[ProtoMember(2772)]
		public DateTime? gov_qc_status_date {get; set;}
		[ProtoMember(2773)]
		public string import_notification {get; set;}
		/// <summary>
		/// Declaration order carries no meaning: insp_date has 2775 and inspection has 2774, and
		/// fields are matched by number, not by position.
		/// </summary>
		[ProtoMember(2775)]
		public DateTime? insp_date {get; set;}
		[ProtoMember(2774)]
		public int inspection {get; set;}
		[ProtoMember(2776)]
		public string ktr_qc_status_code {get; set;}
		[ProtoMember(2777)]
		public DateTime? ktr_qc_status_date {get; set;}
		[ProtoMember(2778)]
		public int labor {get; set;}
		[ProtoMember(2780)]
		public decimal labor_hrs {get; set;}
		[ProtoMember(2781)]
		public decimal labor_no {get; set;}
		[ProtoMember(2779)]
		public int laborers {get; set;}
		[ProtoMember(2782)]
		public int layout {get; set;}
		[ProtoMember(2783)]
		public int num_critical_delays {get; set;}
		[ProtoMember(2784)]
		public int office {get; set;}
		[ProtoMember(2785)]
		public string pos_claim {get; set;}
		/// <summary>
		/// The numbers in this class are not contiguous; 2786, 2792, 2794, 2802, 2808, 2812 and
		/// 2833 are not assigned. A new property needs a number that no member here already uses.
		/// </summary>
		[ProtoMember(2795)]
		public decimal qa_rain {get; set;}
		[ProtoMember(2796)]
		public string qa_rep {get; set;}
		[ProtoMember(2797)]
		public decimal qa_tempmax {get; set;}
		[ProtoMember(2798)]
		public decimal qa_tempmin {get; set;}
		[ProtoMember(2799)]
		public string qa_weather {get; set;}
		[ProtoMember(2800)]
		public string qa_weather_explanation {get; set;}
		[ProtoMember(2801)]
		public decimal qa_wind {get; set;}
		[ProtoMember(2787)]
		public int qaarchive_crc {get; set;}
		/// <summary>
		/// The byte[] properties have no default and stay null until assigned, and a null array is
		/// not written.
		/// </summary>
		[ProtoMember(2788)]
		public byte[] qaarchive_h {get; set;}
		[ProtoMember(2789)]
		public int qaarchive_qa {get; set;}
		[ProtoMember(2790)]
		public int qaarchive_qc {get; set;}
		[ProtoMember(2791)]
		public string qacompleted {get; set;}
		[ProtoMember(2793)]
		public string qacreatedlast {get; set;}
		[ProtoMember(2813)]
		public string qc_critical_rain {get; set;}
		[ProtoMember(2814)]
		public string qc_critical_temp {get; set;}
		[ProtoMember(2815)]
		public string qc_critical_wind {get; set;}
		[ProtoMember(2816)]
		public decimal qc_rain {get; set;}
		[ProtoMember(2817)]
		public string qc_rep {get; set;}
		[ProtoMember(2818)]
		public DateTime? qc_revision_date {get; set;}
		[ProtoMember(2819)]
		public decimal qc_tempmax {get; set;}
		[ProtoMember(2820)]
		public decimal qc_tempmin {get; set;}
		[ProtoMember(2821)]
		public string qc_weather {get; set;}
		[ProtoMember(2822)]
		public string qc_weather_explanation {get; set;}
		[ProtoMember(2823)]
		public decimal qc_wind {get; set;}
		[ProtoMember(2803)]
		public int qcarchive_crc {get; set;}
		[ProtoMember(2804)]
		public byte[] qcarchive_h {get; set;}
		[ProtoMember(2805)]
		public int qcarchive_qa {get; set;}
		[ProtoMember(2806)]
		public int qcarchive_qc {get; set;}
		[ProtoMember(2807)]
		public string qccompleted {get; set;}
		[ProtoMember(2809)]
		public string qccreatedlast {get; set;}
		[ProtoMember(2810)]
		public DateTime? qcexportdate {get; set;}
		[ProtoMember(2811)]
		public string qcqa_agree {get; set;}
		[ProtoMember(2824)]
		public string rain_end {get; set;}
		/// <summary>
		/// This overrides a byte[] property of DataTransferObject. The ProtoMember attribute on the
		/// override is what adds it to this contract as field 2825.
		/// </summary>
		[ProtoMember(2825)]
		public override byte[] rec_guid {get; set;}
		[ProtoMember(2826)]
		public int rep_no {get; set;}
		[ProtoMember(2827)]
		public decimal riverstage {get; set;}
		[ProtoMember(2828)]
		public string rivertime {get; set;}
		[ProtoMember(2829)]
		public decimal shifts {get; set;}
		[ProtoMember(2830)]
		public int skilled {get; set;}
		[ProtoMember(2831)]
		public decimal struct_ex {get; set;}
		[ProtoMember(2832)]
		public int supervisor {get; set;}
		[ProtoMember(2834)]
		public string thru_1 {get; set;}
		[ProtoMember(2835)]
		public string thru_2 {get; set;}
		[ProtoMember(2836)]
		public string thru_3 {get; set;}
		[ProtoMember(2837)]
		public string use_weather_from {get; set;}
		[ProtoMember(2838)]
		public int wallfeet_18_new {get; set;}
		[ProtoMember(2839)]
		public int wallfeet_18_new_qc {get; set;}
		[ProtoMember(2840)]
		public int wallfeet_18_replaced {get; set;}
		[ProtoMember(2841)]
		public int wallfeet_18_replaced_qc {get; set;}
		[ProtoMember(2842)]
		public int wallfeet_30_new {get; set;}
		[ProtoMember(2843)]
		public int wallfeet_30_new_qc {get; set;}
		[ProtoMember(2844)]
		public int wallfeet_30_replaced {get; set;}
		[ProtoMember(2845)]
		public int wallfeet_30_replaced_qc {get; set;}
		[ProtoMember(2846)]
		public int wallfeet_demo {get; set;}
		[ProtoMember(2847)]
		public int wallfeet_demo_qc {get; set;}
		[ProtoMember(2848)]
		public int wallfeet_foundation {get; set;}
		[ProtoMember(2849)]
		public int wallfeet_foundation_qc {get; set;}
		[ProtoMember(2850)]
		public int wallfeet_rebar {get; set;}
		[ProtoMember(2851)]
		public int wallfeet_rebar_qc {get; set;}
		[ProtoMember(2852)]
		public int wallfeet_trenched {get; set;}
		[ProtoMember(2853)]
		public int wallfeet_trenched_qc {get; set;}
		[ProtoMember(2854)]
		public string wallnotes {get; set;}
		[ProtoMember(2855)]
		public string wallnotes_qc {get; set;}
		[ProtoMember(2856)]
		public int wallpanels_set {get; set;}
		[ProtoMember(2857)]
		public int wallpanels_set_qc {get; set;}
		[ProtoMember(2858)]
		public string wallstation_end {get; set;}
		[ProtoMember(2859)]
		public string wallstation_end_demo {get; set;}
		[ProtoMember(2860)]
		public string wallstation_end_demo_qc {get; set;}
		[ProtoMember(2861)]
		public string wallstation_end_found {get; set;}
		[ProtoMember(2862)]
		public string wallstation_end_found_qc {get; set;}
		[ProtoMember(2863)]
		public string wallstation_end_panel {get; set;}
		[ProtoMember(2864)]
		public string wallstation_end_panel_qc {get; set;}
		[ProtoMember(2865)]
		public string wallstation_end_qc {get; set;}
		[ProtoMember(2866)]
		public string wallstation_end_rebar {get; set;}
		[ProtoMember(2867)]
		public string wallstation_end_rebar_qc {get; set;}
		[ProtoMember(2868)]
		public string wallstation_end_trench {get; set;}
		[ProtoMember(2869)]
		public string wallstation_end_trench_qc {get; set;}
		[ProtoMember(2870)]
		public string wallstation_start {get; set;}
		[ProtoMember(2871)]
		public string wallstation_start_demo {get; set;}
		[ProtoMember(2872)]
		public string wallstation_start_demo_qc {get; set;}
		[ProtoMember(2873)]
		public string wallstation_start_found {get; set;}
		[ProtoMember(2874)]
		public string wallstation_start_found_qc {get; set;}
		[ProtoMember(2875)]
		public string wallstation_start_panel {get; set;}
		[ProtoMember(2876)]
		public string wallstation_start_panel_qc {get; set;}
		[ProtoMember(2877)]
		public string wallstation_start_qc {get; set;}
		[ProtoMember(2878)]
		public string wallstation_start_rebar {get; set;}
		[ProtoMember(2879)]
		public string wallstation_start_rebar_qc {get; set;}
		[ProtoMember(2880)]
		public string wallstation_start_trench {get; set;}
		[ProtoMember(2881)]
		public string wallstation_start_trench_qc {get; set;}
		
		/// <summary>
		/// Writes one length-prefixed message at the stream's current position. Repeated calls on
		/// the same stream leave a sequence of records that LoadFromStream can read back one per
		/// call.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Reads exactly one length-prefixed message and merges it into this instance instead of
		/// replacing it. Fields present in the data overwrite properties, and absent fields keep
		/// their current values, such as the constructor's empty strings on a fresh object. The
		/// stream is left just after that message, ready for the next record.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
