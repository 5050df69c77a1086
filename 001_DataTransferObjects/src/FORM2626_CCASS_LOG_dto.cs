/*
 * Carries one log record as a protobuf message. The constructor gives the string fields empty
 * values, while dates stay null and sequence stays zero. ToProtoBufByteArray and SaveToStream
 * write the same Base128 length-prefixed form, and LoadFromStream reads that form back.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects 
{
	[ProtoContract()]
	public class FORM2626_CCASS_LOG_dto : DataTransferObject
	{       
        public FORM2626_CCASS_LOG_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            log_type = "";
            process_log = "";
            text = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            // ToArray copies the written bytes out before the stream is disposed.
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FORM2626_CCASS_LOG_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);
                return ms.ToArray();
            }
        }
		#region Public Properties
        
        /// <summary>
        /// These tag numbers identify the fields on the wire, so changing one stops earlier data
        /// from mapping back to its property.
        /// </summary>
        [ProtoMember(4197)]   
        public System.DateTime? begin_date { get; set; }
               
        [ProtoMember(4198)]   
        public string contract_id { get; set; }
               
        [ProtoMember(4199)]   
        public System.DateTime? end_date { get; set; }
               
        [ProtoMember(4200)]   
        public System.DateTime? log_date { get; set; }
               
        [ProtoMember(4201)]   
        public string log_type { get; set; }
               
        [ProtoMember(4202)]   
        public string process_log { get; set; }
               
        [ProtoMember(4203)]   
        public int sequence { get; set; }
               
        [ProtoMember(4204)]   
        public string text { get; set; }
#endregion

		#region Stream Serialization
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<FORM2626_CCASS_LOG_dto>(s, this, PrefixStyle.Base128);
		}


		public void LoadFromStream(Stream s)
		{
			// Merges the next length-prefixed message into this instance, so fields absent from
			// the stream keep their current values.
			Serializer.MergeWithLengthPrefix<FORM2626_CCASS_LOG_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
