/*
 * Holds one schedule record for a contract work breakdown item. It carries scheduled and actual
 * milestone dates, original and current completion dates, project and item ids with short names, a
 * delay code, two time counts and twelve primary_ strings. It is carried as protobuf:
 * ToProtoBufByteArray and SaveToStream write one varint length-prefixed message, and
 * LoadFromStream merges such a message into an existing instance. Only the strings receive
 * defaults, so every DateTime? starts null and every int starts at 0.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WBS_dto : DataTransferObject
    {
        public WBS_dto() { SetStandardDefaults(); }

        /// <summary>
        /// All eighteen strings start empty rather than null, so a constructed record merged from a
        /// message that omits them still reads as empty text.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.delay_code = "";
            this.is_military = "";
            this.p2_proj_short_name = "";
            this.p2_wbs_short_name = "";
            this.phase_id = "";
            this.primary_ae_eval = "";
            this.primary_awd = "";
            this.primary_bod = "";
            this.primary_comp = "";
            this.primary_const_comp = "";
            this.primary_const_start = "";
            this.primary_early_ntp = "";
            this.primary_fcomp = "";
            this.primary_ktr_eval = "";
            this.primary_ntp = "";
            this.primary_rcomp = "";
            this.primary_transdoc = "";
        }

        /// <summary>
        /// The stream comes from MemoryStreamProvider and is disposed when the using block ends,
        /// after ToArray has taken its bytes.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        /// <summary>
        /// Most dates here come in _sch and _act pairs. A null date is not written, and merging a
        /// message without it keeps the existing value.
        /// </summary>
        [ProtoBuf.ProtoMember(10836)]
        public DateTime? ae_eval_act { get; set; }


        [ProtoBuf.ProtoMember(10837)]
        public DateTime? ae_eval_sch { get; set; }


        /// <summary>
        /// No DataFormat is set on the int fields, so a negative value costs ten bytes on the wire
        /// while 45 costs one.
        /// </summary>
        [ProtoBuf.ProtoMember(10838)]
        public int award_option6_time { get; set; }


        [ProtoBuf.ProtoMember(10839)]
        public DateTime? awd_act { get; set; }


        [ProtoBuf.ProtoMember(10840)]
        public DateTime? awd_sch { get; set; }


        [ProtoBuf.ProtoMember(10841)]
        public DateTime? bod_act { get; set; }


        [ProtoBuf.ProtoMember(10842)]
        public DateTime? bod_org { get; set; }


        [ProtoBuf.ProtoMember(10843)]
        public DateTime? bod_sch { get; set; }


        [ProtoBuf.ProtoMember(10844)]
        public DateTime? comp_act { get; set; }


        [ProtoBuf.ProtoMember(10845)]
        public DateTime? comp_sch { get; set; }


        [ProtoBuf.ProtoMember(10846)]
        public DateTime? const_comp_act { get; set; }


        [ProtoBuf.ProtoMember(10847)]
        public DateTime? const_comp_sch { get; set; }


        [ProtoBuf.ProtoMember(10848)]
        public DateTime? const_start_act { get; set; }


        [ProtoBuf.ProtoMember(10849)]
        public DateTime? const_start_sch { get; set; }


        [ProtoBuf.ProtoMember(10850)]
        public string contract_id { get; set; }


        [ProtoBuf.ProtoMember(10851)]
        public DateTime? current_completion { get; set; }


        [ProtoBuf.ProtoMember(10852)]
        public string delay_code { get; set; }


        [ProtoBuf.ProtoMember(10853)]
        public DateTime? fcomp_act { get; set; }


        [ProtoBuf.ProtoMember(10854)]
        public DateTime? fcomp_sch { get; set; }


        [ProtoBuf.ProtoMember(10855)]
        public int gmod6_time { get; set; }


        /// <summary>
        /// is_military is text, not a bool, and the code places no limit on its values.
        /// </summary>
        [ProtoBuf.ProtoMember(10856)]
        public string is_military { get; set; }


        [ProtoBuf.ProtoMember(10857)]
        public DateTime? ktr_eval_act { get; set; }


        [ProtoBuf.ProtoMember(10858)]
        public DateTime? ktr_eval_sch { get; set; }


        [ProtoBuf.ProtoMember(10859)]
        public DateTime? last_bod_act { get; set; }


        [ProtoBuf.ProtoMember(10860)]
        public DateTime? last_bod_sch { get; set; }


        [ProtoBuf.ProtoMember(10861)]
        public DateTime? ntp_act { get; set; }


        [ProtoBuf.ProtoMember(10862)]
        public DateTime? ntp_sch { get; set; }


        [ProtoBuf.ProtoMember(10863)]
        public DateTime? original_completion { get; set; }


        [ProtoBuf.ProtoMember(10864)]
        public int p2_proj_id { get; set; }


        [ProtoBuf.ProtoMember(10865)]
        public string p2_proj_short_name { get; set; }


        [ProtoBuf.ProtoMember(10866)]
        public int p2_wbs_id { get; set; }


        [ProtoBuf.ProtoMember(10867)]
        public string p2_wbs_short_name { get; set; }


        [ProtoBuf.ProtoMember(10868)]
        public string phase_id { get; set; }


        [ProtoBuf.ProtoMember(10869)]
        public string primary_ae_eval { get; set; }


        [ProtoBuf.ProtoMember(10870)]
        public string primary_awd { get; set; }


        [ProtoBuf.ProtoMember(10871)]
        public string primary_bod { get; set; }


        [ProtoBuf.ProtoMember(10872)]
        public string primary_comp { get; set; }


        [ProtoBuf.ProtoMember(10873)]
        public string primary_const_comp { get; set; }


        [ProtoBuf.ProtoMember(10874)]
        public string primary_const_start { get; set; }


        [ProtoBuf.ProtoMember(10875)]
        public string primary_early_ntp { get; set; }


        [ProtoBuf.ProtoMember(10876)]
        public string primary_fcomp { get; set; }


        [ProtoBuf.ProtoMember(10877)]
        public string primary_ktr_eval { get; set; }


        [ProtoBuf.ProtoMember(10878)]
        public string primary_ntp { get; set; }


        [ProtoBuf.ProtoMember(10879)]
        public string primary_rcomp { get; set; }


        [ProtoBuf.ProtoMember(10880)]
        public string primary_transdoc { get; set; }


        [ProtoBuf.ProtoMember(10881)]
        public DateTime? rcomp_act { get; set; }


        [ProtoBuf.ProtoMember(10882)]
        public DateTime? rcomp_sch { get; set; }


        /// <summary>
        /// rec_guid overrides the base member and takes tag 10883 in this contract. Each field key
        /// here needs three bytes, since 10883 shifted left three bits is 87064, above the two-byte
        /// limit of 16383.
        /// </summary>
        [ProtoBuf.ProtoMember(10883)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10884)]
        public DateTime? rms_data_before_award { get; set; }


        /// <summary>
        /// Tags jump from 10884 to 10886. The serializer matches by number, so gaps are harmless,
        /// but changing a number breaks reading data already written.
        /// </summary>
        [ProtoBuf.ProtoMember(10886)]
        public DateTime? transdoc_act { get; set; }


        [ProtoBuf.ProtoMember(10887)]
        public DateTime? transdoc_sch { get; set; }


        [ProtoBuf.ProtoMember(10888)]
        public int wbs_id { get; set; }


        public void SaveToStream(System.IO.Stream s)
        {
            // Writes the same framing as ToProtoBufByteArray: varint length, then the message. For
            // example, a 200-byte body gets the prefix bytes 0xC8 0x01.
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Fields present in the message overwrite this instance's values, and absent ones are
            // left as they were.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
