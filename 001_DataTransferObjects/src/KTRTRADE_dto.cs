using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity KTRTRADE. Contains all public properties.
    /// Sync w/ v3.8003 on 2/13/2013 2:34:26 PM </summary>
    [ProtoContract]
    public class KTRTRADE_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public KTRTRADE_dto()
        {
            // Leaves rec_guid null and the three text members empty before any load.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            // Empty strings satisfy the 0-N lengths in the Range notes, which this class does not
            // check.
            eroc_code = @"";
            trade = @"";
            trade_id = @"";
        }
        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Changing a ProtoMember number makes previously written records decode into the
                // wrong member or be skipped.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: 0-15; Datatype: MEMO; Column: EROC_CODE; </summary> 
        [ProtoMember(4626)]
        public String eroc_code { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4629)]
		public override byte[] rec_guid { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: TRADE; </summary> 
        [ProtoMember(4631)]
        public String trade { get; set; }

        /// <summary> Range: 0-15; Datatype: MEMO; Column: TRADE_ID; </summary> 
        [ProtoMember(4632)]
        public String trade_id { get; set; }

		#endregion

		#region Convenience Methods

        /// <summary> Serialize to stream. </summary>
		public void SaveToStream(Stream s)
		{
			// Writes the same bytes ToProtoBufByteArray returns.
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

        /// <summary> Deserialize from stream. </summary>
		public void LoadFromStream(Stream s)
		{
			// Reads exactly one prefixed record, leaving the stream at the next one.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
