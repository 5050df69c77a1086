/*
 * Holds one record of four custom_* Int32 values, page_offset, six strings and rec_guid as a
 * protobuf-net contract. The constructor fills every string member with empty text, so new
 * instances never hold null strings. ToProtoBufByteArray and SaveToStream emit the same
 * length-prefixed message, one to a byte array and one to a caller's stream. LoadFromStream reads
 * that framing back into an existing instance.
 */
using System;
using ProtoBuf;
using System.IO;
using System.IO.Compression;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DOC_SIG_POSITION_dto : DataTransferObject
    {
        #region constructor
        public DOC_SIG_POSITION_dto()
        {
            SetStandardDefaults();
        }

        //SetStandardDefaults
        /// <summary>
        /// This makes sure default values are set for all nullable items.
        /// If you update this, update the DefaultDataTransferObject
        /// if you need defaults for items left null.
        /// </summary>
        private void SetStandardDefaults()
        {
            eroc_code = "";
            is_default = "";
            mode_indicator = "";
            page = "";
            position_type = "";
            title = "";
        }
        #endregion constructor

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Base128 puts the body length as a varint ahead of the message, which is the
                // framing LoadFromStream reads. The ProtoMember numbers 3083 to 3094, not member
                // order, name each field on the wire.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<DOC_SIG_POSITION_dto>(stream, this, ProtoBuf.PrefixStyle.Base128);
                // MemoryStream.ToArray copies all written bytes whatever the current position, so
                // no rewind is needed, and the copy outlives disposal of the stream.
                return stream.ToArray();
            }
        }

		#region PROPERTIES

        //custom_height
		[ProtoMember(3083)]
        public Int32 custom_height { get; set; }

        //custom_left
		[ProtoMember(3084)]
        public Int32 custom_left { get; set; }

        //custom_top
		[ProtoMember(3085)]
        public Int32 custom_top { get; set; }


        //custom_width
		[ProtoMember(3086)]
        public Int32 custom_width { get; set; }

        //eroc_code
		[ProtoMember(3087)]
        public String eroc_code { get; set; }

        //is_default
		[ProtoMember(3088)]
        public String is_default { get; set; }

        //mode_indicator
		[ProtoMember(3089)]
        public String mode_indicator { get; set; }

        //page
		[ProtoMember(3090)]
        public String page { get; set; }

        //page_offset
		[ProtoMember(3091)]
        public Int32 page_offset { get; set; }

        //position_type
		[ProtoMember(3092)]
        public String position_type { get; set; }

        //rec_guid
		[ProtoMember(3093)]
        public override byte[] rec_guid { get; set; }

        //title
		[ProtoMember(3094)]
        public String title { get; set; }

		#endregion PROPERTIES

		#region SAVE/LOAD STREAM
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DOC_SIG_POSITION_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging keeps the current value of any member the message lacks, so on a new
            // instance an omitted string stays empty rather than null.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion SAVE/LOAD STREAM
    }
    // end of DOC_SIG_POSITION_dto class
}
// end of file
