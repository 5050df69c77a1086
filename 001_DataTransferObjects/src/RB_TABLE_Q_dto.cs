/*
 * Holds one rb_table_q row, an alias and a name, as a protocol buffer message under tags
 * 8306–8307. The constructor sets both strings to "". All three serialization methods use the same
 * varint length-prefixed framing.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RB_TABLE_Q_dto : DataTransferObject
	{
		/// <summary>
		/// Both strings start as "", so they are never null on a new object.
		/// </summary>
		public RB_TABLE_Q_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			table_alias = "";
			table_name = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The output includes the length prefix, so LoadFromStream can read it back
                // directly.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

        /// <summary>
        /// These tags differ from RB_TABLE_dto's 8304–8305, so the two classes cannot read each
        /// other's data.
        /// </summary>
        [ProtoMember(8306)]
		public string table_alias { get; set; } //rb_table_q.table_alias [varchar(255)]     
		
        [ProtoMember(8307)]
		public string table_name { get; set; } //rb_table_q.table_name [varchar(100)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // The merge overwrites only the fields present in the message.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
