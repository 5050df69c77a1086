/*
 * Carries one bid pay history record as a protobuf-net contract that can be written to and read
 * from streams in length-prefixed form. The constructor gives every string property declared here
 * an empty value, so a new instance has no null strings. Numeric, nullable date and byte array
 * members keep their language defaults. ToProtoBufByteArray and SaveToStream produce the same
 * Base128 length-prefixed layout, and LoadFromStream reads that layout back by merging it into an
 * existing instance.
 */
using System;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    /// <summary>
    /// Only members carrying ProtoMember are written by protobuf-net, so any member added without
    /// the attribute stays out of the wire format.
    /// </summary>
    [ProtoContract]
    public class BID_PAY_HISTORY_dto : DataTransferObject
    {
        /// <summary>
        /// The defaults are set before any merge, so a LoadFromStream on a fresh instance keeps the
        /// empty string for any string field the stream does not carry.
        /// </summary>
        public BID_PAY_HISTORY_dto() {
            SetStandardDefaults();
        }
        
        /// <summary>
        /// Only string members are assigned here. A string property added to the class but left out
        /// of this list starts as null instead of empty.
        /// </summary>
        private void SetStandardDefaults()
        {
            amt_only_ind = "" ;
            award_funding_complete = "" ;
            award_pricing_complete = "" ;
            base_no = "" ;
            bid_ds = "" ;
            bid_no = "" ;
            bid_unit = "" ;
            contract_id = "" ;
            current_obli_variance = "" ;
            dredge_class = "" ;
            dredge_subclass = "" ;
            fa_wi_code = "" ;
            fund_acct_no = "" ;
            fund_method = "" ;
            fundable = "" ;
            include_current = "" ;
            line_item = "" ;
            mod_no = "" ;
            obli_ds = "" ;
            parent_clin = "" ;
            prac_no = "" ;
            priced = "" ;
            single_funded = "" ;
            sps_awd_fsc = "" ;
            sps_awd_naics = "" ;
            sps_awd_prog = "" ;
            sps_awd_wsc = "" ;
            sps_pr_line_no = "" ;
            sps_pr_no = "" ;
            sps_sendto = "" ;
            uri_no = "" ;
        }
        
        /// <summary>
        /// Serializes into a stream taken from the shared MemoryStreamProvider and returns the
        /// stream's contents as an array. The using block disposes the stream, so the array is the
        /// only result that outlives the call. The bytes begin with the Base128 length prefix, so
        /// they must be read with a length-prefixed call such as LoadFromStream.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<BID_PAY_HISTORY_dto>(stream, this, PrefixStyle.Base128);
                // The copy is taken inside the using block, before the stream is disposed.
                return stream.ToArray();
            }
        }
        
		/// <summary>
		/// Each ProtoMember number is the field's tag on the wire. Tags only need to be unique
		/// within the contract. Changing a tag stops data written under the old number from loading
		/// into this property.
		/// </summary>
		[ProtoMember(1434)]
        public decimal act_tot {get; set;}
        
		[ProtoMember(1433)]
        public decimal activity_variance {get; set;}
        
        /// <summary>
		/// Allowed amount
        /// </summary>
		[ProtoMember(1435)]
        public decimal allow_amt {get; set;}
        
		[ProtoMember(1436)]
        public int allow_per {get; set;}
        
        /// <summary>
		/// Allowed period amount
        /// </summary>
		[ProtoMember(1437)]
        public decimal allow_period_amt {get; set;}
        
		[ProtoMember(1438)]
        public decimal allow_qty {get; set;}
        
		[ProtoMember(1439)]
        public string amt_only_ind {get; set;}
        
		[ProtoMember(1440)]
        public decimal award_clin_tot {get; set;}
        
		[ProtoMember(1441)]
        public string award_funding_complete {get; set;}
        
		[ProtoMember(1442)]
        public string award_pricing_complete {get; set;}
        
		[ProtoMember(1443)]
        public string base_no {get; set;}
        
		[ProtoMember(1444)]
        public string bid_ds {get; set;}
        
		[ProtoMember(1445)]
        public string bid_no {get; set;}
        
		[ProtoMember(1446)]
        public string bid_unit {get; set;}
        
		[ProtoMember(1447)]
        public decimal change_amt {get; set;}
        
		[ProtoMember(1448)]
        public decimal change_qty {get; set;}
        
		[ProtoMember(1449)]
        public string contract_id {get; set;}
        
		[ProtoMember(1450)]
        public decimal current_amt {get; set;}
        
		[ProtoMember(1451)]
        public decimal current_obli {get; set;}
        
		[ProtoMember(1452)]
        public string current_obli_variance {get; set;}
        
		[ProtoMember(1453)]
        public decimal current_qty {get; set;}
        
		[ProtoMember(1454)]
        public string dredge_class {get; set;}
        
		[ProtoMember(1455)]
        public string dredge_subclass {get; set;}
        
		[ProtoMember(1456)]
        public string fa_wi_code {get; set;}
        
		[ProtoMember(1457)]
        public string fundable {get; set;}
        
		[ProtoMember(1458)]
        public string fund_acct_no {get; set;}
        
		[ProtoMember(1459)]
        public string fund_method {get; set;}
        
		[ProtoMember(1460)]
        public string include_current {get; set;}
        
		/// <summary>
		/// Nullable, so a record whose message has no date keeps null here instead of a default
		/// DateTime.
		/// </summary>
		[ProtoMember(1461)]
        public DateTime? include_date {get; set;}
        
		[ProtoMember(1462)]
        public int inv_no {get; set;}
        
		[ProtoMember(1463)]
        public string line_item {get; set;}
        
		[ProtoMember(1464)]
        public decimal ma_amt {get; set;}
        
		[ProtoMember(1465)]
        public decimal ma_obli {get; set;}
        
		[ProtoMember(1466)]
        public decimal ma_obli_variance {get; set;}
        
		[ProtoMember(1467)]
        public string mod_no {get; set;}
        
		[ProtoMember(1468)]
        public decimal obli_alloc {get; set;}
        
		[ProtoMember(1469)]
        public decimal obli_amt {get; set;}
        
		[ProtoMember(1470)]
        public string obli_ds {get; set;}
        
		[ProtoMember(1471)]
        public decimal obli_variance {get; set;}
        
		[ProtoMember(1472)]
        public decimal original_amt {get; set;}
        
		[ProtoMember(1473)]
        public decimal original_qty {get; set;}
        
		[ProtoMember(1474)]
        public string parent_clin {get; set;}
        
		[ProtoMember(1475)]
        public decimal period_amt {get; set;}
        
		[ProtoMember(1476)]
        public decimal prac_line_no {get; set;}
        
		[ProtoMember(1477)]
        public string prac_no {get; set;}
        
		[ProtoMember(1478)]
        public decimal pre_amt {get; set;}
        
		[ProtoMember(1479)]
        public int pre_per {get; set;}
        
		[ProtoMember(1480)]
        public decimal pre_qty {get; set;}
        
		[ProtoMember(1481)]
        public string priced {get; set;}
        
		/// <summary>
		/// Overrides the rec_guid of DataTransferObject and gives it a tag of this contract, so the
		/// value is written inside this message.
		/// </summary>
		[ProtoMember(1486)]
        public override byte[] rec_guid {get; set;}
        
		[ProtoMember(1487)]
        public decimal req_amt {get; set;}
        
		[ProtoMember(1488)]
        public int req_per {get; set;}
        
		[ProtoMember(1489)]
        public decimal req_qty {get; set;}
        
		[ProtoMember(1490)]
        public string single_funded {get; set;}
        
		[ProtoMember(1491)]
        public decimal sps_award_funding {get; set;}
        
		[ProtoMember(1492)]
        public string sps_awd_fsc {get; set;}
        
		[ProtoMember(1493)]
        public string sps_awd_naics {get; set;}
        
		[ProtoMember(1494)]
        public string sps_awd_prog {get; set;}
        
		[ProtoMember(1495)]
        public string sps_awd_wsc {get; set;}
        
		[ProtoMember(1496)]
        public string sps_pr_line_no {get; set;}
        
		[ProtoMember(1497)]
        public string sps_pr_no {get; set;}
        
		[ProtoMember(1498)]
        public string sps_sendto {get; set;}
        
		[ProtoMember(1500)]
        public decimal total_qty {get; set;}
        
		[ProtoMember(1501)]
        public decimal unit_price {get; set;}
        
		[ProtoMember(1502)]
        public string uri_no {get; set;}

        /// <summary>
        /// Writes one length-prefixed message at the stream's current position, so several records
        /// can be written back to back on one stream. The caller keeps ownership of the stream,
        /// which is not disposed here.
        /// </summary>
        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<BID_PAY_HISTORY_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads the next length-prefixed message and merges it into this instance. Fields present
        /// in the message overwrite the current values, and absent fields keep theirs. Each call
        /// consumes one message, so successive calls read records in the order SaveToStream wrote
        /// them.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<BID_PAY_HISTORY_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
