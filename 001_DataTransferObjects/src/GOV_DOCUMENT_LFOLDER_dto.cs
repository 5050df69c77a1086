/*
 * Holds one folder record as a protobuf-net contract. The constructor fills every string field
 * with an empty string. ToProtoBufByteArray and SaveToStream both write the message behind a
 * base-128 varint length prefix, so bytes from either are read back with LoadFromStream, which
 * merges one prefixed message into an existing instance.
 */
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class GOV_DOCUMENT_LFOLDER_dto : DataTransferObject
    {
        
        public GOV_DOCUMENT_LFOLDER_dto()
        {
           
            SetStandardDefaults();
        }

        /// <summary>
        /// Only string fields are set here; order_no stays 0 and rec_guid stays null until it is
        /// assigned or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.document_autoenter = "";
            this.document_entry = "";
            this.document_entry_edit = "";
            this.document_required = "";
            this.document_required_edit = "";
            this.folder_id = "";
            this.folder_title = "";
            this.parent_id = "";
        }


        public override byte[] ToProtoBufByteArray()
        {
            // The array is taken inside the using block, before the stream is disposed.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		/// <summary>
		/// The tag number, not the property name or its position, identifies each field on the
		/// wire. Renumbering one makes earlier stored bytes load into the wrong property or into
		/// none.
		/// </summary>
		[ProtoMember(4390)]
		public string document_autoenter { get; set; }
		[ProtoMember(4391)]
		public string document_entry { get; set; }
		[ProtoMember(4392)]
		public string document_entry_edit { get; set; }
		[ProtoMember(4393)]
		public string document_required { get; set; }
		[ProtoMember(4394)]
		public string document_required_edit { get; set; }
		[ProtoMember(4395)]
		public string folder_id { get; set; }
		[ProtoMember(4396)]
		public string folder_title { get; set; }
		[ProtoMember(4397)]
		public int order_no { get; set; }
		[ProtoMember(4398)]
		public string parent_id { get; set; }
		[ProtoMember(4399)]
		public override byte[] rec_guid { get; set; }
		/// <summary>
		/// Writes at the stream's current position, so several records can be written one after
		/// another.
		/// </summary>
		public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<GOV_DOCUMENT_LFOLDER_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merging keeps the current value of any field the message lacks, so a reused instance can
        /// carry over old data.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<GOV_DOCUMENT_LFOLDER_dto>(
                s,
                this,
                PrefixStyle.Base128
            );
        }
    }
}
