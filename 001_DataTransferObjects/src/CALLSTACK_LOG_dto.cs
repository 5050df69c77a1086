/*
 * Carries one log entry with a date, a sequence number, an sid and a text string as a protobuf-net
 * contract, saved and loaded with a Base128 length prefix. Unlike the other contracts here, it
 * declares no rec_guid override, so this class writes only these four tags.
 */
using System;
using System.Linq;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CALLSTACK_LOG_dto : DataTransferObject
    {
        public CALLSTACK_LOG_dto() {
            SetStandardDefaults();
        }
        
        private void SetStandardDefaults()
        {
            text = "" ;
        }
        
        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<CALLSTACK_LOG_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        
		[ProtoMember(1570)]
        public DateTime? log_date {get; set;}
        
		[ProtoMember(1571)]
        public int sequence {get; set;}
        
		[ProtoMember(1572)]
        public int sid {get; set;}
        
		[ProtoMember(1573)]
        public string text {get; set;}

        public void SaveToStream(Stream s)
        {
           Serializer.SerializeWithLengthPrefix<CALLSTACK_LOG_dto>(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// text starts empty, and a merged message without text keeps that empty value.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<CALLSTACK_LOG_dto>(s, this, PrefixStyle.Base128);
        }
    }
}
