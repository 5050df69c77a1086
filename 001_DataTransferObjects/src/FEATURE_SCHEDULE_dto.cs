/*
 * Holds one schedule record as a protobuf contract in which every time and date member is a
 * nullable DateTime and four members are strings. A feature_gref byte array is also exposed as a
 * Guid. Strings are blanked at construction, and all three stream methods share the Base128
 * length-prefixed framing.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class FEATURE_SCHEDULE_dto : DataTransferObject
    {
        public FEATURE_SCHEDULE_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// Only four strings exist here. init_time and prep_time are DateTime? in this class, so
        /// they start null along with the other dates, feature_gref and rec_guid.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.init_notes_qa = "";
            this.init_notes_qc = "";
            this.prep_notes_qc = "";

        }

        /// <summary>
        /// Copies the prefixed message out of a provider stream that is disposed before the method
        /// returns.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream theStream = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                ProtoBuf.Serializer.SerializeWithLengthPrefix(theStream, this, ProtoBuf.PrefixStyle.Base128);

                return theStream.ToArray();
            }
        }

        [ProtoMember(3620)]
        public string contract_id { get; set; }

        [ProtoMember(3621)]
        public byte[] feature_gref { get; set; }

        /// <summary>
        /// Not serialized. A null feature_gref gives Guid.Empty; otherwise the result is
        /// NormalByteArrayToGuid's conversion.
        /// </summary>
        public Guid feature_gref_GUID
        {
            get
            {
                if (this.feature_gref != null)
                    return GuidExtensions.NormalByteArrayToGuid(this.feature_gref);
                else
                    return Guid.Empty;
            }
        }

        [ProtoMember(3622)]
        public DateTime? init_held { get; set; }

        [ProtoMember(3623)]
        public string init_notes_qa { get; set; }

        [ProtoMember(3624)]
        public string init_notes_qc { get; set; }

        [ProtoMember(3625)]
        public DateTime? init_schl { get; set; }

        /// <summary>
        /// A nullable DateTime, so SetStandardDefaults does not touch it and it starts null.
        /// </summary>
        [ProtoMember(3626)]
        public DateTime? init_time { get; set; }

        [ProtoMember(3627)]
        public DateTime? prep_held { get; set; }

        [ProtoMember(3628)]
        public string prep_notes_qc { get; set; }

        [ProtoMember(3629)]
        public DateTime? prep_schl { get; set; }

        [ProtoMember(3630)]
        public DateTime? prep_time { get; set; }

        /// <summary>
        /// Overrides the base rec_guid; the tags in this class run without gaps from 3620 to 3631.
        /// </summary>
        [ProtoMember(3631)]
        public override byte[] rec_guid { get; set; }

        /// <summary>
        /// Writes at the current position and leaves the stream open.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges one prefixed message; members absent from it keep their existing values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
