/*
 * Holds a record of four strings and a byte-array key, serialized with protobuf-net behind a
 * base-128 length prefix. The constructor empties the strings, and LoadFromStream merges a message
 * written by SaveToStream or ToProtoBufByteArray.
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
    public class LABORATE_dto : DataTransferObject
    {
        public LABORATE_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.eroc_code = "";
            this.fl_class = "";
            this.labor_id = "";
            this.occupation = "";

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

        [ProtoMember(5003)]
		public System.String eroc_code { get; set; }
		[ProtoMember(5004)]
		public System.String fl_class { get; set; }
		[ProtoMember(5005)]
		public System.String labor_id { get; set; }
		[ProtoMember(5006)]
		public System.String occupation { get; set; }
		/// <summary>
		/// Overrides the base member so that it is written under tag 5009 here. It is null until
		/// assigned or read.
		/// </summary>
		[ProtoMember(5009)]
		public override System.Byte[] rec_guid { get; set; }
 #endregion

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
