/*
 * Holds a named group with its number and next version as a protobuf-net contract under tags 4526
 * to 4529. The constructor blanks both strings. The record can be written as a Base128
 * length-prefixed message to an array or a stream. It is read back by merging one such message
 * into an existing instance.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
	
    using DataTransferObjects;
    using ProtoBuf;
    using System.IO;
	
    [ProtoBuf.ProtoContractAttribute()]	
    public class GROUP_VERSION_dto:DataTransferObject
    {
		public GROUP_VERSION_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// group_number and next_version are not set here and start at 0.
		/// </summary>
		private void SetStandardDefaults()
		{
			contract_ref = "";
			group_name = "";
		}
		
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<GROUP_VERSION_dto>(ms, this, PrefixStyle.Base128);
                byte[] retByteAr = ms.ToArray();
                return retByteAr;
            }
        }	
		
        #region DTO Members
        /// <summary>
        /// These tags identify the fields on the wire and must stay fixed for stored bytes to load.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(4526)]
        public string  contract_ref { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4527)]
        public string  group_name { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4528)]
        public Int32  group_number { get; set; }
		
        [ProtoBuf.ProtoMemberAttribute(4529)]
        public Int32  next_version { get; set; }
        #endregion
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<GROUP_VERSION_dto>(s, this, PrefixStyle.Base128);
		}
		
		/// <summary>
		/// The merge overwrites only the fields present in the message and leaves the rest as they
		/// are.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix<GROUP_VERSION_dto>(s, this, PrefixStyle.Base128);
		}
    }
}
