/*
 * Holds one rb_item_q row as a protocol buffer message. The constructor sets item_name to an empty
 * string, and the numeric properties keep their zero defaults. ToProtoBufByteArray, SaveToStream
 * and LoadFromStream all use the same varint length-prefixed framing, so bytes from either writer
 * can be read back by LoadFromStream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RB_ITEM_Q_dto : DataTransferObject
	{
		/// <summary>
		/// item_name is the only reference-typed property here, so it is the only one that needs an
		/// explicit default; the numeric ones already start at 0.
		/// </summary>
		public RB_ITEM_Q_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			item_name = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The returned array starts with the Base128 length prefix, so it is a framed
                // message and not a bare one; ToArray copies only the bytes written.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// The tag number, not the declaration order, identifies each value on the wire.
		/// Renumbering a tag makes bytes written earlier land in a different property or in none.
		/// </summary>
		[ProtoMember(8284)]
		public decimal deleted { get; set; } //rb_item_q.deleted [numeric]     
		
		[ProtoMember(8285)]
		public int folder_id { get; set; } //rb_item_q.folder_id [int4]     
		
        [ProtoMember(8286)]
		public int item_id { get; set; } //rb_item_q.item_id [int4] PK   
		
        [ProtoMember(8287)]
		public string item_name { get; set; } //rb_item_q.item_name [varchar(255)]     
		
		[ProtoMember(8288)]
		public decimal item_size { get; set; } //rb_item_q.item_size [numeric]     
		
		[ProtoMember(8289)]
		public int item_type { get; set; } //rb_item_q.item_type [int2]     
		
		[ProtoMember(8290)]
		public decimal modified { get; set; } //rb_item_q.modified [numeric]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // This merges rather than replaces: values found in the message overwrite properties,
            // and properties absent from it keep whatever they held before the call.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
