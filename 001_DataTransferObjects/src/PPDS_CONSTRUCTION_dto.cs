/*
 * Carries one row of the PPDS_CONSTRUCTION table as a protobuf-net contract made of decimal
 * amounts, nullable DateTime dates and strings. The constructor fills the strings with empty text,
 * so a new object never holds null text before data is merged in. ToProtoBufByteArray and
 * SaveToStream both write the same length-prefixed form: a base-128 varint length followed by the
 * message body. LoadFromStream reads one such record back by merging it into the current instance.
 * Properties are matched on the wire by their ProtoMember numbers, not by name or declaration
 * order, so cont_no (6416) is declared after contract_id (6413) without any effect on the
 * encoding.
 */
namespace DataTransferObjects
{
    using ProtoBuf;
    using SOLRITRA.SimpleLib;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Database table PPDS_CONSTRUCTION mapped to a DataTransferObject
    /// Schema= dbo
    /// ClassPrefix= 
    /// TableName= PPDS_CONSTRUCTION
    /// DtoName= PPDS_CONSTRUCTION_dto
    /// </summary>
    [ProtoContract]
    public class PPDS_CONSTRUCTION_dto : DataTransferObject
    {
        /// <summary>
        /// Runs the defaults before any caller touches the object. protobuf-net also calls this
        /// parameterless constructor when it creates an instance itself, because the contract does
        /// not set SkipConstructor.
        /// </summary>
        public PPDS_CONSTRUCTION_dto()
        { SetStandardDefaults(); }

        /// <summary>
        /// Sets only the string properties. Decimals keep the language default of 0 and the
        /// DateTime? properties stay null. A string left out of a record, for example one that was
        /// null when written and so not encoded, reads back into a fresh object as an empty string
        /// rather than null.
        /// </summary>
        private void SetStandardDefaults()
        {
            // Each string is assigned on its own line. A string property added to the class needs
            // a line here too, or it will start as null and behave differently from its neighbours
            // after a load.
            this.ae_eval_rq = "";
            this.bod_growth_days_per = "";
            // cont_no is assigned before contract_id although its tag 6416 is higher than
            // contract_id's 6413. Assignment order has no effect on the bytes, which protobuf-net
            // writes in tag order.
            this.cont_no = "";
            this.contract_id = "";
            this.currency_type = "";
            this.delayds = "";
            this.delivery = "";
            this.design_by = "";
            this.issues_customer = "";
            this.issues_sellano = "";
            this.ktr_eval_rq = "";
            this.p2_task_code = "";
            this.prime_name = "";
            this.proj_name = "";
            this.statusds = "";
        }

        /// <summary>
        /// Serialize this DataTransferObject to a Byte Array
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from MemoryStreamProvider.Instance rather than a new MemoryStream,
            // and the using block disposes it once the bytes have been copied out.
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Writes the length first, then the body. Every field key here takes three bytes,
                // because a tag such as 6386 becomes the varint key 6386 × 8 + wire type, which is
                // 51088 or more and above the two-byte limit of 16383. A 300-byte body gets the
                // two-byte prefix AC 02, giving 302 bytes in total; a body under 128 bytes gets a
                // one-byte prefix.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                // ToArray copies the stream's contents from offset zero, whatever the current
                // position, and runs before the using block disposes the stream. The returned
                // array keeps the length prefix, so wrapping it in a stream lets LoadFromStream
                // read it back.
                return m.ToArray();
            }
        }


        #region PPDS_CONSTRUCTION properties

        /// <returns>System.Decimal</returns>
        [ProtoMember(6386)]
        public decimal act_plcmt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6388)]
        public decimal act_prog_per { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6387)]
        public decimal act_progress { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6389)]
        public DateTime? ae_eval_act { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6390)]
        public string ae_eval_rq { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6391)]
        public DateTime? ae_eval_sch { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6392)]
        public decimal award_contract { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6393)]
        public decimal award_cwe { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6394)]
        public decimal award_mgt_reserve { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6395)]
        public decimal award_option6_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6396)]
        public decimal award_option6_time { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6397)]
        public DateTime? awd_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6398)]
        public DateTime? awd_sch { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6399)]
        public DateTime? bod_act { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6400)]
        public decimal bod_growth_days { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6401)]
        public string bod_growth_days_per { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6402)]
        public DateTime? bod_org { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6403)]
        public DateTime? bod_sch { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6404)]
        public decimal cg_controllable6 { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6405)]
        public decimal cg_total6 { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6406)]
        public DateTime? comment_date { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6407)]
        public DateTime? comp_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6408)]
        public DateTime? comp_sch { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6409)]
        public DateTime? const_comp_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6410)]
        public DateTime? const_comp_sch { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6411)]
        public DateTime? const_ntp_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6412)]
        public DateTime? const_ntp_sch { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6416)]
        public string cont_no { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6413)]
        public string contract_id { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6414)]
        public decimal controllable_mod6_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6415)]
        public decimal controllable_mod6_time { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6417)]
        public string currency_type { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6418)]
        public decimal current_ae_de { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6419)]
        public decimal current_awo_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6420)]
        public decimal current_awo_time { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6421)]
        public DateTime? current_completion { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6422)]
        public decimal current_contract { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6423)]
        public decimal current_cwe { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6424)]
        public decimal current_duration { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6425)]
        public decimal current_gov_review { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6426)]
        public decimal current_placement_per { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6427)]
        public decimal current_sa { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6428)]
        public decimal current_supporting_contract { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6429)]
        public decimal current_wosa { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6430)]
        public string delayds { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6431)]
        public string delivery { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6432)]
        public DateTime? design_apr_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6433)]
        public DateTime? design_apr_sch { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6434)]
        public string design_by { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6435)]
        public decimal duration { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6436)]
        public decimal est_contingency { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6437)]
        public decimal est_contract { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6438)]
        public DateTime? est_duration { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6439)]
        public DateTime? fcomp_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6440)]
        public DateTime? fcomp_sch { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6441)]
        public decimal gmod6_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6442)]
        public decimal gmod6_time { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6443)]
        public string issues_customer { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6444)]
        public string issues_sellano { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6445)]
        public DateTime? ktr_eval_act { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6446)]
        public string ktr_eval_rq { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6447)]
        public DateTime? ktr_eval_sch { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6448)]
        public decimal mod4_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6449)]
        public decimal mod4_time { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6450)]
        public decimal mod5_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6451)]
        public decimal mod5_time { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6452)]
        public DateTime? ntp_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6453)]
        public DateTime? ntp_sch { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6454)]
        public DateTime? original_completion { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6455)]
        public decimal p2_proj_id { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6456)]
        public string p2_task_code { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6457)]
        public decimal p2_task_id { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6458)]
        public string prime_name { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6459)]
        public string proj_name { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6461)]
        public decimal sch_prog_per { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6460)]
        public decimal sch_progress { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6462)]
        public string statusds { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6463)]
        public decimal tg_controllable6 { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6464)]
        public decimal tg_total6 { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6465)]
        public decimal total_est_cwe { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6466)]
        public DateTime? transdoc_act { get; set; }

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6467)]
        public DateTime? transdoc_sch { get; set; }

        #endregion

        /// <summary>
        /// Serialize PPDS_CONSTRUCTION to Stream
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // Writes at the stream's current position and leaves the position just after the
            // record. Several objects can therefore be saved one after another into one stream and
            // read back in the same order with LoadFromStream. The caller keeps ownership of the
            // stream; it is neither closed nor disposed here.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }


        /// <summary>
        /// Deserialize PPDS_CONSTRUCTION_dto from Stream
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Reads one length prefix and then that many bytes, leaving the stream at the start of
            // the next record. Fields found in the record overwrite the current values, and absent
            // fields keep theirs. If this object already holds proj_name "A" and the record has no
            // proj_name field, it stays "A", so reuse an object only when carried-over values are
            // acceptable.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }
    }


}
