/*
 * Holds one record of text fields, counters, dates and two raw reference byte arrays, and
 * serializes it with protobuf-net behind a Base128 length prefix. The constructor empties every
 * string property; nullable dates start null and the decimal and int values start at zero. The
 * gref byte arrays are what gets serialized, while the read-only _GUID properties convert them on
 * demand and are not part of the message. rec_guid overrides a base member and carries a tag here,
 * so it is written with the other fields.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCQA_COM_dto : DataTransferObject
    {
        public QCQA_COM_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            concur = "";
            contract_id = "";
            correction_by = "";
            descrip = "";
            fix = "";
            id = "";
            location = "";
            qa_notes = "";
            qa_rep = "";
            qc_notes = "";
            qcqa_no = "";
            reissue = "";
            results = "";
            safety = "";
            status = "";
            status_owner = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCQA_COM_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                return ms.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// Left null by the constructor, unlike the strings; protobuf-net writes nothing for a null
        /// array.
        /// </summary>
        [ProtoBuf.ProtoMember(8053)]
        public byte[] activity_desc_gref { get; set; }
        /// <summary>
        /// Gets the activity_desc_gref_GUID Guid.
        /// </summary>
        /// <value>The activity_desc_gref_GUID Guid.</value>
        public Guid activity_desc_gref_GUID
        {
            // With no ProtoMember and no setter, this value is computed on each read and never
            // serialized; it reflects whatever activity_desc_gref holds at that moment.
            get
            {
                // A null array short-circuits to Guid.Empty before NormalByteArrayToGuid is
                // called, so that extension never receives null from here.
                if (activity_desc_gref != null)
                    return activity_desc_gref.NormalByteArrayToGuid();
                else
                    return Guid.Empty;
            }
        }
        [ProtoBuf.ProtoMember(8054)]
        public string concur { get; set; }
        [ProtoBuf.ProtoMember(8055)]
        public string contract_id { get; set; }
        [ProtoBuf.ProtoMember(8056)]
        public string correction_by { get; set; }
        [ProtoBuf.ProtoMember(8057)]
        public DateTime? date_insp { get; set; }
        [ProtoBuf.ProtoMember(8058)]
        public DateTime? date_qa { get; set; }
        [ProtoBuf.ProtoMember(8059)]
        public DateTime? date_qa_hist { get; set; }
        [ProtoBuf.ProtoMember(8060)]
        public DateTime? date_qc { get; set; }
        [ProtoBuf.ProtoMember(8061)]
        public DateTime? date_qc_hist { get; set; }
        [ProtoBuf.ProtoMember(8062)]
        public string descrip { get; set; }
        [ProtoBuf.ProtoMember(8063)]
        public string fix { get; set; }
        [ProtoBuf.ProtoMember(8064)]
        public string id { get; set; }
        [ProtoBuf.ProtoMember(8065)]
        public string location { get; set; }
        [ProtoBuf.ProtoMember(8068)]
        public decimal qa_issue_cnt { get; set; }
        [ProtoBuf.ProtoMember(8069)]
        public string qa_notes { get; set; }
        [ProtoBuf.ProtoMember(8070)]
        public string qa_rep { get; set; }
        [ProtoBuf.ProtoMember(8074)]
        public decimal qc_issue_cnt { get; set; }
        [ProtoBuf.ProtoMember(8075)]
        public string qc_notes { get; set; }
        /// <summary>
        /// qcqa_no uses 8072 while its neighbours use 8070 and 8074; position in the class does not
        /// matter on the wire, only the tag does.
        /// </summary>
        [ProtoBuf.ProtoMember(8072)]
        public string qcqa_no { get; set; }
        /// <summary>
        /// Overriding the base member and giving it tag 8076 makes rec_guid part of this class's
        /// serialized form.
        /// </summary>
        [ProtoBuf.ProtoMember(8076)]
        public override byte[] rec_guid { get; set; }
        [ProtoBuf.ProtoMember(8077)]
        public string reissue { get; set; }
        [ProtoBuf.ProtoMember(8078)]
        public string results { get; set; }
        [ProtoBuf.ProtoMember(8079)]
        public string safety { get; set; }
        [ProtoBuf.ProtoMember(8080)]
        public decimal shift { get; set; }
        [ProtoBuf.ProtoMember(8081)]
        public byte[] staff_gref { get; set; }
        /// <summary>
        /// Gets the staff_gref_GUID Guid.
        /// </summary>
        /// <value>The staff_gref_GUID Guid.</value>
        public Guid staff_gref_GUID
        {
            get
            {
                // Same null guard as activity_desc_gref_GUID: a missing staff_gref maps to
                // Guid.Empty.
                if (staff_gref != null)
                    return staff_gref.NormalByteArrayToGuid();
                else
                    return Guid.Empty;
            }
        }
        [ProtoBuf.ProtoMember(8082)]
        public string status { get; set; }
        [ProtoBuf.ProtoMember(8083)]
        public string status_owner { get; set; }
        /// <summary>
        /// Declared int, unlike the decimal numeric fields here; changing the type of a tagged
        /// member can change its wire encoding and break decoding of stored bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(8084)]
        public int status_version { get; set; }
        [ProtoBuf.ProtoMember(8086)]
        public decimal trans_no { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCQA_COM_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // Uses the same Base128 framing as SaveToStream; a message written with another prefix
            // style will not decode here.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCQA_COM_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
