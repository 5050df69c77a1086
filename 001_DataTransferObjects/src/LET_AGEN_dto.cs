/*
 * Holds a record of six strings and a byte-array key, serialized with protobuf-net behind a
 * base-128 length prefix. The constructor sets all six strings to empty, and LoadFromStream merges
 * one framed message from a stream into the instance.
 */
namespace DataTransferObjects
{
    using System;
    using System.Linq;
    using System.IO;

    using SOLRITRA.SimpleLib;
    using DataTransferObjects;
    using ProtoBuf;
    using ProtoBuf.Meta;

    [ProtoContract]
    public class LET_AGEN_dto : DataTransferObject
    {
        public LET_AGEN_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.correspondence_type = "";
            this.ds = "";
            this.eroc_code = "";
            this.fl_code = "";
            this.office_id = "";
            this.show_record = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        #region Public Properties

        [ProtoMember(5024)]
		public System.String correspondence_type { get; set; }
		[ProtoMember(5025)]
		public System.String ds { get; set; }
		[ProtoMember(5026)]
		public System.String eroc_code { get; set; }
		[ProtoMember(5027)]
		public System.String fl_code { get; set; }
		[ProtoMember(5028)]
		public System.String office_id { get; set; }
		/// <summary>
		/// Overrides the base member so it is written under tag 5031. It remains null after
		/// construction.
		/// </summary>
		[ProtoMember(5031)]
		public override System.Byte[] rec_guid { get; set; }
		[ProtoMember(5032)]
		public System.String show_record { get; set; }
 #endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges rather than replaces: string fields missing from the message keep their current
        /// values, empty on a fresh instance.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
