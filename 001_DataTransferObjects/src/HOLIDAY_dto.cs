using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity HOLIDAY. Contains all public properties.
    /// Sync w/ v3.8002 on 8/13/2012 1:57:02 PM </summary>
    [ProtoContract]
    public class HOLIDAY_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public HOLIDAY_dto()
        {
            // Runs before any load, so a record read by LoadFromStream keeps empty strings for
            // text members the message leaves out.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // Only the text members get defaults; holiday_date and rec_guid stay null until set.
            cal_code = @"";
            contract_id = @"";
        }
        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The Base128 prefix is a varint byte count, e.g. 1 byte for a 100-byte body, 2
                // bytes (AC 02) for a 300-byte body.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-30; Datatype: MEMO; Column: CAL_CODE; </summary> 
        [ProtoMember(4579)]
        public String cal_code { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: CONTRACT_ID; </summary> 
        [ProtoMember(4580)]
        public String contract_id { get; set; }

        /// <summary> Null values allowed; Range: 8-8; Datatype: DATE; Column: HOLIDAY_DATE; </summary> 
        [ProtoMember(4581)]
        public DateTime? holiday_date { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4586)]
		public override byte[] rec_guid { get; set; }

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
			// Reads one prefixed message and overwrites only the members it carries.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
