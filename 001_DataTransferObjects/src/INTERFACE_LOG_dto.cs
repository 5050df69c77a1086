using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity INTERFACE_LOG. Contains all public properties.
    /// Sync w/ v3.8002 on 8/13/2012 1:57:03 PM </summary>
    [ProtoContract]
    public class INTERFACE_LOG_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public INTERFACE_LOG_dto()
        {
            // Gives every text member an empty value up front; log_date is the only member left
            // null.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            contract_ref = @"";
            // interface is a C# keyword, hence the trailing underscore on this member.
            interface_ = @"";
            log_msg = @"";
            sequence = @"";
            status = @"";
        }
        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The output starts with the length prefix, so readers must use a length-prefixed
                // read such as LoadFromStream, not a plain Deserialize.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                // ToArray copies the written bytes, so the result stays valid after the stream is
                // disposed.
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_REF; </summary> 
        [ProtoMember(4588)]
        public String contract_ref { get; set; }

        /// <summary> Range: 0-5; Datatype: MEMO; Column: INTERFACE; </summary> 
        [ProtoMember(4589)]
        public String interface_ { get; set; }

        /// <summary> Null values allowed; Range: 8-8; Datatype: DATE; Column: LOG_DATE; </summary> 
        [ProtoMember(4590)]
        public DateTime? log_date { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: LOG_MSG; </summary> 
        [ProtoMember(4591)]
        public String log_msg { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: SEQUENCE; </summary> 
        [ProtoMember(4592)]
        public String sequence { get; set; }

        /// <summary> Range: 0-5; Datatype: MEMO; Column: STATUS; </summary> 
        [ProtoMember(4593)]
        public String status { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Must use the same PrefixStyle as the writer, or the size is misread.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
