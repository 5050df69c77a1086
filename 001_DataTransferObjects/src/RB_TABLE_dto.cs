/*
 * Holds one rb_table row, an alias and a name, as a protocol buffer message under tags 8304–8305.
 * The constructor defaults both to "". Output from ToProtoBufByteArray or SaveToStream is
 * length-prefixed, which is the framing LoadFromStream reads.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RB_TABLE_dto : DataTransferObject
	{
		/// <summary>
		/// Defaulting both strings means a fresh or partly loaded object has "" instead of null.
		/// </summary>
		public RB_TABLE_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			table_alias = "";
			table_name = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The prefix style here must match the one used by LoadFromStream, or reading
                // fails.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

        /// <summary>
        /// Renumbering these tags orphans any bytes already stored under the old tags.
        /// </summary>
        [ProtoMember(8304)]
		public string table_alias { get; set; } //rb_table.table_alias [varchar(255)]     
		
        [ProtoMember(8305)]
		public string table_name { get; set; } //rb_table.table_name [varchar(100)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Fields absent from the message keep their current values.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
