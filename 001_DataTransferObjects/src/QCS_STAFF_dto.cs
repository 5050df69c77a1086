/*
 * Holds one record of name, email and identifier strings plus a raw office reference, and
 * serializes it with protobuf-net behind a Base128 length prefix. The constructor empties every
 * string property, leaving offices_gref and rec_guid null. offices_gref_GUID converts the office
 * reference on demand and is not serialized, while rec_guid overrides a base member and carries
 * its own tag.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCS_STAFF_dto : DataTransferObject
    {
        public QCS_STAFF_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            email = "";
            emp_id_no = "";
            eroc_code = "";
            first_name = "";
            // flname, full_name and sort_name are separate stored strings; nothing here derives
            // them from first_name and last_name, so each must be set explicitly.
            flname = "";
            full_name = "";
            last_cont_id = "";
            last_name = "";
            office_id = "";
            sort_name = "";
            title = "";
            user_flags = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_STAFF_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                return ms.ToArray();
            }
        }

        #endregion

        [ProtoBuf.ProtoMember(8111)]
        public string email { get; set; }
        [ProtoBuf.ProtoMember(8112)]
        public string emp_id_no { get; set; }
        [ProtoBuf.ProtoMember(8113)]
        public string eroc_code { get; set; }
        [ProtoBuf.ProtoMember(8114)]
        public string first_name { get; set; }
        [ProtoBuf.ProtoMember(8115)]
        public string flname { get; set; }
        [ProtoBuf.ProtoMember(8116)]
        public string full_name { get; set; }
        [ProtoBuf.ProtoMember(8117)]
        public string last_cont_id { get; set; }
        [ProtoBuf.ProtoMember(8118)]
        public string last_name { get; set; }
        /// <summary>
        /// office_id takes tag 8120 and offices_gref 8119, the reverse of their order here; only
        /// the numbers count for decoding.
        /// </summary>
        [ProtoBuf.ProtoMember(8120)]
        public string office_id { get; set; }
        [ProtoBuf.ProtoMember(8119)]
        public byte[] offices_gref { get; set; }
        /// <summary>
        /// Gets the offices_gref_GUID Guid.
        /// </summary>
        /// <value>The offices_gref_GUID Guid.</value>
        public Guid offices_gref_GUID
        {
            get
            {
                // The guard keeps NormalByteArrayToGuid from receiving null; an unset reference
                // reads as Guid.Empty.
                if (offices_gref != null)
                    return offices_gref.NormalByteArrayToGuid();
                else
                    return Guid.Empty;
            }
        }
        /// <summary>
        /// Overriding rec_guid with tag 8121 puts the base member into this class's serialized
        /// output.
        /// </summary>
        [ProtoBuf.ProtoMember(8121)]
        public override byte[] rec_guid { get; set; }
        [ProtoBuf.ProtoMember(8122)]
        public string sort_name { get; set; }
        [ProtoBuf.ProtoMember(8124)]
        public string title { get; set; }
        [ProtoBuf.ProtoMember(8125)]
        public string user_flags { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_STAFF_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // offices_gref and rec_guid stay null after loading when the message lacks them, since
            // the constructor never fills byte arrays.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCS_STAFF_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
