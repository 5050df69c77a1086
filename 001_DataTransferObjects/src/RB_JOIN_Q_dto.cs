/*
 * Holds one rb_join_q row as a protocol buffer message made of six string properties, all set to
 * "" by the constructor. It has the same property names as RB_JOIN_dto but a separate tag range,
 * 8298–8303. The three serialization methods share one varint length-prefixed framing, so their
 * outputs can be read back by LoadFromStream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RB_JOIN_Q_dto : DataTransferObject
	{
		/// <summary>
		/// Starting every string at "" means an object built here and then loaded from a message
		/// that lacks a field still holds "" for it, not null.
		/// </summary>
		public RB_JOIN_Q_dto() {SetStandardDefaults();}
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
                // The prefix written first tells a reader where this message ends, which lets
                // several objects sit one after another in a stream.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

        /// <summary>
        /// These tags do not overlap RB_JOIN_dto's 8292–8297, so a message written by that class
        /// fills none of these properties.
        /// </summary>
        [ProtoMember(8298)]
		public string field_names1 { get; set; } //rb_join_q.field_names1 [varchar(500)]     
		
        [ProtoMember(8299)]
		public string field_names2 { get; set; } //rb_join_q.field_names2 [varchar(500)]     
		
        [ProtoMember(8300)]
		public string join_type { get; set; } //rb_join_q.join_type [varchar(50)]     
		
        [ProtoMember(8301)]
		public string operators { get; set; } //rb_join_q.operators [varchar(50)]     
		
        [ProtoMember(8302)]
		public string table_name1 { get; set; } //rb_join_q.table_name1 [varchar(50)]     
		
        [ProtoMember(8303)]
		public string table_name2 { get; set; } //rb_join_q.table_name2 [varchar(50)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // The stream is left positioned just past this message, so repeated calls read
            // consecutive objects in the order they were saved.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
