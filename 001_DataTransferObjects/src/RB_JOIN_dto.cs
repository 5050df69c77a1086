/*
 * Holds one rb_join row as a protocol buffer message of six string properties, each defaulted to
 * "" in the constructor. It mirrors RB_JOIN_Q_dto's properties under tags 8292–8297. Bytes from
 * ToProtoBufByteArray or SaveToStream carry a Base128 length prefix, which LoadFromStream expects
 * to find.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RB_JOIN_dto : DataTransferObject
	{
		/// <summary>
		/// Without these defaults, an unloaded or partly loaded object would expose null strings
		/// for any field absent from its message.
		/// </summary>
		public RB_JOIN_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			field_names1 = "";
			field_names2 = "";
			join_type = "";
			operators = "";
			table_name1 = "";
			table_name2 = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The serializer writes into the obtained stream, and the using block disposes it
                // once the bytes are copied out.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

        /// <summary>
        /// Changing any of these tag numbers breaks reading data that was already stored under the
        /// old numbers.
        /// </summary>
        [ProtoMember(8292)]
		public string field_names1 { get; set; } //rb_join.field_names1 [varchar(500)]     
		
        [ProtoMember(8293)]
		public string field_names2 { get; set; } //rb_join.field_names2 [varchar(500)]     
		
        [ProtoMember(8294)]
		public string join_type { get; set; } //rb_join.join_type [varchar(50)]     
		
        [ProtoMember(8295)]
		public string operators { get; set; } //rb_join.operators [varchar(50)]     
		
        [ProtoMember(8296)]
		public string table_name1 { get; set; } //rb_join.table_name1 [varchar(50)]     
		
        [ProtoMember(8297)]
		public string table_name2 { get; set; } //rb_join.table_name2 [varchar(50)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Properties missing from the incoming message keep their current values instead of
            // being reset.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
