/*
 * Holds one record of 149 Protobuf-serialized values (mostly decimals, plus two nullable dates,
 * the byte array rec_guid and the string wall_group) and converts it to and from length-prefixed
 * Protobuf bytes with protobuf-net. ToProtoBufByteArray and SaveToStream write the same framing: a
 * Base128 varint length followed by the message body. Bytes from either can therefore be read back
 * by LoadFromStream, provided the stream is positioned at the length prefix. The constructor sets
 * wall_group before any load. LoadFromStream merges into the existing instance rather than
 * replacing it, so fields missing from the message keep whatever value the instance already held.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
    /// <summary>
    /// The contract is keyed by the ProtoMember numbers, not by property names or declaration
    /// order, so a property can be renamed or moved without breaking stored bytes. Changing a
    /// number, or reusing one, makes earlier data read into the wrong property or be skipped.
    /// </summary>
    [ProtoContract()]
    public class BARRIER_CONST_INFO_dto : DataTransferObject
    {
        /// <summary>
        /// The base constructor runs first, and the defaults are applied after it, so a new
        /// instance starts with a non-null wall_group even if it is never loaded.
        /// </summary>
        public BARRIER_CONST_INFO_dto() : base()
        {
            SetStandardDefaults();
        }
        /// <summary>
        /// Only wall_group needs a default here. Every other property is a decimal, a nullable
        /// DateTime or a byte array, and each starts at its type's default.
        /// </summary>
        private void SetStandardDefaults()
        {
            wall_group = "";
        }
        /// <summary>
        /// Produces the same bytes SaveToStream would write into an empty stream, so the result can
        /// be wrapped in a stream and passed to LoadFromStream.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // The stream is disposed when the using block ends, after its contents have been
            // copied out. It is taken from MemoryStreamProvider.Instance rather than created
            // directly.
            using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Base128 framing writes the body length as a varint before the body. For example,
                // a 300-byte body gets the two prefix bytes 0xAC 0x02: the low seven bits of 300
                // with the continuation bit set, then the remaining 2.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<BARRIER_CONST_INFO_dto>(ms, this, PrefixStyle.Base128);
                // ToArray copies all bytes written so far, prefix included, regardless of where
                // the stream's position now is.
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The tags in this class run without a gap from 963 to 1111, each used once, so a new
        /// property needs a number above 1111. It must also not clash with any numbers the base
        /// class uses.
        /// </summary>
        [ProtoMember(963)]
        public decimal apr_2019_blue_new { get; set; }
        [ProtoMember(964)]
        public decimal apr_2019_blue_replace { get; set; }
        [ProtoMember(965)]
        public decimal apr_2019_brn_new { get; set; }
        [ProtoMember(966)]
        public decimal apr_2019_brn_replace { get; set; }
        [ProtoMember(967)]
        public decimal apr_2020_blue_new { get; set; }
        [ProtoMember(968)]
        public decimal apr_2020_blue_replace { get; set; }
        [ProtoMember(969)]
        public decimal apr_2020_brn_new { get; set; }
        [ProtoMember(970)]
        public decimal apr_2020_brn_replace { get; set; }
        [ProtoMember(971)]
        public decimal aug_2019_blue_new { get; set; }
        [ProtoMember(972)]
        public decimal aug_2019_blue_replace { get; set; }
        [ProtoMember(973)]
        public decimal aug_2019_brn_new { get; set; }
        [ProtoMember(974)]
        public decimal aug_2019_brn_replace { get; set; }
        [ProtoMember(975)]
        public decimal aug_2020_blue_new { get; set; }
        [ProtoMember(976)]
        public decimal aug_2020_blue_replace { get; set; }
        [ProtoMember(977)]
        public decimal aug_2020_brn_new { get; set; }
        [ProtoMember(978)]
        public decimal aug_2020_brn_replace { get; set; }
        /// <summary>
        /// Each numbered property is independent for serialization. No property here is computed
        /// from the others, so totals or related values are only as consistent as whatever code
        /// fills them.
        /// </summary>
        [ProtoMember(979)]
        public decimal cc6_new { get; set; }
        [ProtoMember(980)]
        public decimal cc6_replace { get; set; }
        [ProtoMember(981)]
        public decimal constend_amount { get; set; }
        [ProtoMember(982)]
        public decimal constend_miles { get; set; }
        [ProtoMember(983)]
        public decimal dec_2019_blue_new { get; set; }
        [ProtoMember(984)]
        public decimal dec_2019_blue_replace { get; set; }
        [ProtoMember(985)]
        public decimal dec_2019_brn_new { get; set; }
        [ProtoMember(986)]
        public decimal dec_2019_brn_replace { get; set; }
        [ProtoMember(987)]
        public decimal expfy19_funds { get; set; }
        [ProtoMember(988)]
        public decimal feb_2020_blue_new { get; set; }
        [ProtoMember(989)]
        public decimal feb_2020_blue_replace { get; set; }
        [ProtoMember(990)]
        public decimal feb_2020_brn_new { get; set; }
        [ProtoMember(991)]
        public decimal feb_2020_brn_replace { get; set; }
        [ProtoMember(992)]
        public decimal fedland_2808_amount { get; set; }
        [ProtoMember(993)]
        public decimal fedland_2808_miles { get; set; }
        [ProtoMember(994)]
        public decimal fedland_2808_proj { get; set; }
        [ProtoMember(995)]
        public decimal fedland_284_amount { get; set; }
        [ProtoMember(996)]
        public decimal fedland_284_miles { get; set; }
        [ProtoMember(997)]
        public decimal fedland_284_proj { get; set; }
        [ProtoMember(998)]
        public decimal fedland_dhs_amount { get; set; }
        [ProtoMember(999)]
        public decimal fedland_dhs_miles { get; set; }
        [ProtoMember(1000)]
        public decimal fedland_dhs_proj { get; set; }
        [ProtoMember(1001)]
        public decimal fedland_tot_amount { get; set; }
        [ProtoMember(1002)]
        public decimal fedland_tot_miles { get; set; }
        [ProtoMember(1003)]
        public decimal fedland_tot_proj { get; set; }
        [ProtoMember(1004)]
        public decimal jan_2020_blue_new { get; set; }
        [ProtoMember(1005)]
        public decimal jan_2020_blue_replace { get; set; }
        [ProtoMember(1006)]
        public decimal jan_2020_brn_new { get; set; }
        [ProtoMember(1007)]
        public decimal jan_2020_brn_replace { get; set; }
        [ProtoMember(1008)]
        public decimal jul_2019_blue_new { get; set; }
        [ProtoMember(1009)]
        public decimal jul_2019_blue_replace { get; set; }
        [ProtoMember(1010)]
        public decimal jul_2019_brn_new { get; set; }
        [ProtoMember(1011)]
        public decimal jul_2019_brn_replace { get; set; }
        [ProtoMember(1012)]
        public decimal jul_2020_blue_new { get; set; }
        [ProtoMember(1013)]
        public decimal jul_2020_blue_replace { get; set; }
        [ProtoMember(1014)]
        public decimal jul_2020_brn_new { get; set; }
        [ProtoMember(1015)]
        public decimal jul_2020_brn_replace { get; set; }
        [ProtoMember(1016)]
        public decimal jun_2019_blue_new { get; set; }
        [ProtoMember(1017)]
        public decimal jun_2019_blue_replace { get; set; }
        [ProtoMember(1018)]
        public decimal jun_2019_brn_new { get; set; }
        [ProtoMember(1019)]
        public decimal jun_2019_brn_replace { get; set; }
        [ProtoMember(1020)]
        public decimal jun_2020_blue_new { get; set; }
        [ProtoMember(1021)]
        public decimal jun_2020_blue_replace { get; set; }
        [ProtoMember(1022)]
        public decimal jun_2020_brn_new { get; set; }
        [ProtoMember(1023)]
        public decimal jun_2020_brn_replace { get; set; }
        [ProtoMember(1024)]
        public decimal mar_2019_blue_new { get; set; }
        [ProtoMember(1025)]
        public decimal mar_2019_blue_replace { get; set; }
        [ProtoMember(1026)]
        public decimal mar_2019_brn_new { get; set; }
        [ProtoMember(1027)]
        public decimal mar_2019_brn_replace { get; set; }
        [ProtoMember(1028)]
        public decimal mar_2020_blue_new { get; set; }
        [ProtoMember(1029)]
        public decimal mar_2020_blue_replace { get; set; }
        [ProtoMember(1030)]
        public decimal mar_2020_brn_new { get; set; }
        [ProtoMember(1031)]
        public decimal mar_2020_brn_replace { get; set; }
        [ProtoMember(1032)]
        public decimal may_2019_blue_new { get; set; }
        [ProtoMember(1033)]
        public decimal may_2019_blue_replace { get; set; }
        [ProtoMember(1034)]
        public decimal may_2019_brn_new { get; set; }
        [ProtoMember(1035)]
        public decimal may_2019_brn_replace { get; set; }
        [ProtoMember(1036)]
        public decimal may_2020_blue_new { get; set; }
        [ProtoMember(1037)]
        public decimal may_2020_blue_replace { get; set; }
        [ProtoMember(1038)]
        public decimal may_2020_brn_new { get; set; }
        [ProtoMember(1039)]
        public decimal may_2020_brn_replace { get; set; }
        [ProtoMember(1040)]
        public decimal nov_2019_blue_new { get; set; }
        [ProtoMember(1041)]
        public decimal nov_2019_blue_replace { get; set; }
        [ProtoMember(1042)]
        public decimal nov_2019_brn_new { get; set; }
        [ProtoMember(1043)]
        public decimal nov_2019_brn_replace { get; set; }
        [ProtoMember(1044)]
        public decimal oct_2019_blue_new { get; set; }
        [ProtoMember(1045)]
        public decimal oct_2019_blue_replace { get; set; }
        [ProtoMember(1046)]
        public decimal oct_2019_brn_new { get; set; }
        [ProtoMember(1047)]
        public decimal oct_2019_brn_replace { get; set; }
        [ProtoMember(1048)]
        public decimal priland_2808_amount { get; set; }
        [ProtoMember(1049)]
        public decimal priland_2808_miles { get; set; }
        [ProtoMember(1050)]
        public decimal priland_2808_proj { get; set; }
        [ProtoMember(1051)]
        public decimal priland_284_amount { get; set; }
        [ProtoMember(1052)]
        public decimal priland_284_miles { get; set; }
        [ProtoMember(1053)]
        public decimal priland_284_proj { get; set; }
        [ProtoMember(1054)]
        public decimal priland_dhs_amount { get; set; }
        [ProtoMember(1055)]
        public decimal priland_dhs_miles { get; set; }
        [ProtoMember(1056)]
        public decimal priland_dhs_proj { get; set; }
        [ProtoMember(1057)]
        public decimal priland_tot_amount { get; set; }
        [ProtoMember(1058)]
        public decimal priland_tot_miles { get; set; }
        [ProtoMember(1059)]
        public decimal priland_tot_proj { get; set; }
        /// <summary>
        /// This overrides a member of DataTransferObject and carries the tag itself, so the
        /// identifier travels inside this message. A null array is simply not written, and after a
        /// merge the target keeps its previous value.
        /// </summary>
        [ProtoMember(1060)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(1061)]
        public decimal sep_2019_blue_new { get; set; }
        [ProtoMember(1062)]
        public decimal sep_2019_blue_replace { get; set; }
        [ProtoMember(1063)]
        public decimal sep_2019_brn_new { get; set; }
        [ProtoMember(1064)]
        public decimal sep_2019_brn_replace { get; set; }
        [ProtoMember(1065)]
        public decimal sep_2020_blue_new { get; set; }
        [ProtoMember(1066)]
        public decimal sep_2020_blue_replace { get; set; }
        [ProtoMember(1067)]
        public decimal sep_2020_brn_new { get; set; }
        [ProtoMember(1068)]
        public decimal sep_2020_brn_replace { get; set; }
        [ProtoMember(1069)]
        public decimal title10_c2 { get; set; }
        [ProtoMember(1070)]
        public decimal title10_mobilecam { get; set; }
        /// <summary>
        /// Nullable dates distinguish "no value" from a real date: null is not written, and when
        /// merged it leaves the receiving instance's value untouched.
        /// </summary>
        [ProtoMember(1071)]
        public DateTime? title10_non_thru { get; set; }
        [ProtoMember(1072)]
        public DateTime? title10_recur_thru { get; set; }
        [ProtoMember(1073)]
        public decimal title10_total { get; set; }
        [ProtoMember(1074)]
        public decimal title10_wire { get; set; }
        [ProtoMember(1075)]
        public decimal title32_airmarine { get; set; }
        [ProtoMember(1076)]
        public decimal title32_aviation { get; set; }
        [ProtoMember(1077)]
        public decimal title32_enabler { get; set; }
        [ProtoMember(1078)]
        public decimal title32_field { get; set; }
        [ProtoMember(1079)]
        public decimal title32_infra { get; set; }
        [ProtoMember(1080)]
        public decimal title32_intel { get; set; }
        [ProtoMember(1081)]
        public decimal title32_total { get; set; }
        /// <summary>
        /// These tot_ properties are declared here for alphabetical order, but their tags 1095 to
        /// 1104 come after those of total_forces and the totland_ group below. Reordering the
        /// declarations changes nothing on the wire.
        /// </summary>
        [ProtoMember(1095)]
        public decimal tot_2019_blue_new { get; set; }
        [ProtoMember(1096)]
        public decimal tot_2019_blue_replace { get; set; }
        [ProtoMember(1097)]
        public decimal tot_2019_brn_new { get; set; }
        [ProtoMember(1098)]
        public decimal tot_2019_brn_replace { get; set; }
        [ProtoMember(1099)]
        public decimal tot_2019_tot { get; set; }
        [ProtoMember(1100)]
        public decimal tot_2020_blue_new { get; set; }
        [ProtoMember(1101)]
        public decimal tot_2020_blue_replace { get; set; }
        [ProtoMember(1102)]
        public decimal tot_2020_brn_new { get; set; }
        [ProtoMember(1103)]
        public decimal tot_2020_brn_replace { get; set; }
        [ProtoMember(1104)]
        public decimal tot_2020_tot { get; set; }
        /// <summary>
        /// Tags 1082 to 1094 continue directly from title32_total, so total_forces and the totland_
        /// properties sit between the title32_ and tot_ tag ranges, although they are declared
        /// after the tot_ group.
        /// </summary>
        [ProtoMember(1082)]
        public decimal total_forces { get; set; }
        [ProtoMember(1083)]
        public decimal totland_2808_amount { get; set; }
        [ProtoMember(1084)]
        public decimal totland_2808_miles { get; set; }
        [ProtoMember(1085)]
        public decimal totland_2808_proj { get; set; }
        [ProtoMember(1086)]
        public decimal totland_284_amount { get; set; }
        [ProtoMember(1087)]
        public decimal totland_284_miles { get; set; }
        [ProtoMember(1088)]
        public decimal totland_284_proj { get; set; }
        [ProtoMember(1089)]
        public decimal totland_dhs_amount { get; set; }
        [ProtoMember(1090)]
        public decimal totland_dhs_miles { get; set; }
        [ProtoMember(1091)]
        public decimal totland_dhs_proj { get; set; }
        [ProtoMember(1092)]
        public decimal totland_tot_amount { get; set; }
        [ProtoMember(1093)]
        public decimal totland_tot_miles { get; set; }
        [ProtoMember(1094)]
        public decimal totland_tot_proj { get; set; }
        /// <summary>
        /// The uc groups use tags 1105 to 1110, placed after the tot_ range and just before
        /// wall_group.
        /// </summary>
        [ProtoMember(1105)]
        public decimal uc3_amount { get; set; }
        [ProtoMember(1106)]
        public decimal uc3_miles { get; set; }
        [ProtoMember(1107)]
        public decimal uc6_amount { get; set; }
        [ProtoMember(1108)]
        public decimal uc6_miles { get; set; }
        [ProtoMember(1109)]
        public decimal uc9_amount { get; set; }
        [ProtoMember(1110)]
        public decimal uc9_miles { get; set; }
        /// <summary>
        /// This is the only string in the contract and the only property given a default by the
        /// constructor. Loading a message without this field therefore leaves it as the empty
        /// string rather than null.
        /// </summary>
        [ProtoMember(1111)]
        public string wall_group { get; set; }
        /// <summary>
        /// Write this Protobuf message to the open stream with a length prefix.
        /// Write the bytes into the current position of the stream, starting wherever the position of the stream is now.  Reading the stream afterwards will reveal the protobuf bytes that represent this object, prefixed by the length.
        /// </summary>
        /// <param name="s">Open stream to which to write this.</param>
        public void SaveToStream(Stream s)
        {
            // The stream is left open and positioned just after the written message, so several
            // records can be written one after another to the same stream and read back in the
            // same order.
            ProtoBuf.Serializer.SerializeWithLengthPrefix<BARRIER_CONST_INFO_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Merge a length-prefixed Protobuf message into this object, from an open stream.
        /// </summary>
        /// <param name="s">Open stream from which to read.  The bytes starting at the current position of the stream will be read as Protobuf bytes of this object.</param>
        public void LoadFromStream(Stream s)
        {
            // This reads one prefix and exactly that many bytes, then leaves the stream positioned
            // at the next record. Because the data is merged, calling it on a reused instance
            // overlays the new fields on the old ones instead of resetting them; start from a
            // fresh instance to get only the stored values.
            ProtoBuf.Serializer.MergeWithLengthPrefix<BARRIER_CONST_INFO_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
