/*
 * Holds one reason row as a protocol buffer message. The constructor defaults its five string
 * properties to "", while the rec_guid bytes, which override a base-class member, start unset. The
 * three serialization methods share one Base128 length-prefixed framing, so written bytes can be
 * merged back by LoadFromStream.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class REASON_dto : DataTransferObject
	{
		/// <summary>
		/// rec_guid is not defaulted here, so it stays at whatever the base class gives it until it
		/// is set or loaded.
		/// </summary>
		public REASON_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			active = "";
			code_type = "";
			fl_code = "";
			nogrowth = "";
			title = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                // The copied array includes the length prefix as well as the message body.
                return ms.ToArray();
            }
		}

        [ProtoMember(8359)]
		public string active { get; set; } //reason.active [char(1)]     
		
        [ProtoMember(8360)]
		public string code_type { get; set; } //reason.code_type [varchar(15)]     
		
        [ProtoMember(8361)]
		public string fl_code { get; set; } //reason.fl_code [char(1)]     
		
        [ProtoMember(8362)]
		public string nogrowth { get; set; } //reason.nogrowth [char(1)]     
		
        /// <summary>
        /// Overriding rec_guid lets this class carry the key under its own tag, 8363.
        /// </summary>
        [ProtoMember(8363)]
		public override byte[] rec_guid { get; set; } //reason.rec_guid [uuid] PK   
		
        /// <summary>
        /// Renumbering this or any other tag breaks reading data stored under the earlier number.
        /// </summary>
        [ProtoMember(8365)]
		public string title { get; set; } //reason.title [varchar(255)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Only fields present in the message are overwritten; absent ones keep their values.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
