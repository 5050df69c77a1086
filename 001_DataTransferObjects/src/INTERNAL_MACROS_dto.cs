using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    /// <summary> Data Transfer Object for entity INTERNAL_MACROS. Contains all public properties.
    /// Sync w/ v3.8002 on 8/13/2012 1:57:04 PM </summary>
    [ProtoContract]
    public class INTERNAL_MACROS_dto : DataTransferObject
    {
        #region Default Constructor

        /// <summary> Default (null) constructor. </summary>
        public INTERNAL_MACROS_dto()
        {
            // Defaults cover description, macro_type and macroname; category_id starts at 0 and
            // rec_guid at null.
            SetStandardDefaults();
        }

        /// <summary> Set default values. </summary>
        private void SetStandardDefaults()
        {
            description = @"";
            macro_type = @"";
            macroname = @"";
        }
        #endregion

        #region Implementation of ProtoBuf interface

        /// <summary> ProtoBuf interface method. Returns a ProtoBuf serialized byte array. </summary>
        /// <returns> ProtoBuf serialized byte array </returns>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Members are matched on the wire by their ProtoMember numbers, not by name or
                // declaration order: macro_type (4605) is declared before macroname (4604) with no
                // effect. Keep each number fixed or stored messages decode wrongly.
                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128 );
                return m.ToArray();
            }
        }

        #endregion
        #region Public Properties

        /// <summary> Range: -2.147E+09-2.147E+09; Datatype: INTEGER; Column: CATEGORY_ID; </summary> 
        [ProtoMember(4602)]
        public Int32 category_id { get; set; }

        /// <summary> Range: 0-255; Datatype: MEMO; Column: DESCRIPTION; </summary> 
        [ProtoMember(4603)]
        public String description { get; set; }

        /// <summary> Range: 0-5; Datatype: MEMO; Column: MACRO_TYPE; </summary> 
        [ProtoMember(4605)]
        public String macro_type { get; set; }

        /// <summary> Range: 0-30; Datatype: MEMO; Column: MACRONAME; </summary> 
        [ProtoMember(4604)]
        public String macroname { get; set; }

        /// <summary>Range: 0-0; Datatype: SYSTEM.BYTE[]; Column: REC_GUID;  Primary; [Nullable]</summary> 
        [ProtoMember(4606)]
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
			// protobuf-net by default does not write a zero category_id, so merging into a reused
			// object keeps its previous value; load into a fresh instance.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		#endregion
	}

}
