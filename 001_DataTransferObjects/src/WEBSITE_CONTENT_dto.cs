using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    /// <summary>
    /// Record for table "WEBSITE_CONTENT". Field numbers run 10901 to 10930 in alphabetical column
    /// order. A new column needs an unused number, because shifting existing numbers breaks stored
    /// data.
    /// </summary>
    [ProtoContract]
    public class WEBSITE_CONTENT_dto : DataTransferObject
    {      //	Table Class for entity "WEBSITE_CONTENT".

        public WEBSITE_CONTENT_dto()
        {
            SetStandardDefaults();
        }

        /// <summary>
        /// The constructor runs on deserialize too, so any string field missing from the stream
        /// comes back as "" rather than null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.body = "";  
            this.content_subtype = "";  
            this.content_type = "";  
            this.event_date = "";  
            this.event_time = "";  
            this.event_type = "";  
            this.image_name = "";  
            this.is_current = "";  
            this.is_visible = "";  
            this.link_text_1 = "";  
            this.link_text_2 = "";  
            this.link_text_3 = "";  
            this.link_url_1 = "";  
            this.link_url_2 = "";  
            this.link_url_3 = "";  
            this.notes = "";  
            this.subtitle = "";  
            this.target_audience = "";  
            this.title = "";  
        }

        /* This does not use the standard ProtoBufByteArray because the base implementation has caused
         * numerous data corruption issues. Therefore changed to a data safe approach.*/
        public override byte[] ToProtoBufByteArray()
        {
            // ToArray copies the buffer before the using block disposes the stream, so the
            // returned array does not depend on the stream.
            using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Uses the same Fixed32 framing as SaveToStream, so LoadFromStream can read bytes
                // from either method.
                Serializer.SerializeWithLengthPrefix<WEBSITE_CONTENT_dto>(stream, this, PrefixStyle.Fixed32);
                return stream.ToArray();
            }
        }

        #region Model [source: WEBSITE_CONTENT]

        /// <summary>
        /// body is numbered 10901 and is not documented like the other fields. Its wire number must
        /// stay fixed all the same.
        /// </summary>
        [ProtoMember(10901)]
	    public string body { get; set; }//string max 2500

		///<summary>
		///content_subtype	Database Type: varchar	Max Length: 128
		///</summary>
		[ProtoMember(10902)]
		public string content_subtype { get; set; }					//string not null 128

		///<summary>
		///content_type	Database Type: varchar	Max Length: 128
		///</summary>
		[ProtoMember(10903)]
		public string content_type { get; set; }					//string not null 128

		///<summary>
		///created_by_guid	Database Type: uniqueidentifier	Max Length: 16
		///</summary>
		[ProtoMember(10904)]
		public Byte[] created_by_guid { get; set; }
		/// <summary>
		/// Derived from created_by_guid. It has no ProtoMember, so it is never serialized. A null
		/// array gives Guid.Empty.
		/// </summary>
		public Guid created_by_guid_GUID
		{
		    get
		    {
		        return created_by_guid != null ? created_by_guid.NormalByteArrayToGuid() : Guid.Empty;
		    }
		}

        /// <summary>
        ///	created_date	Database Type: datetime	Max Length: 23
        /// </summary>
		[ProtoMember(10905)]
		public DateTime? created_date { get; set; }

		///<summary>
		///end_date	Database Type: datetime	Max Length: 23
		///</summary>
		[ProtoMember(10906)]
		public DateTime? end_date { get; set; }

		///<summary>
		///event_date	Database Type: varchar	Max Length: 128
		///</summary>
		[ProtoMember(10907)]
		public string event_date { get; set; }

		///<summary>
		///event_time	Database Type: varchar	Max Length: 64
		///</summary>
		[ProtoMember(10908)]
		public string event_time { get; set; }//string max 64

		///<summary>
		///event_type	Database Type: varchar	Max Length: 64
		///</summary>
		[ProtoMember(10909)]
		public string event_type { get; set; }//string max 64

		///<summary>
		///image_name	Database Type: varchar	Max Length: 128
		///</summary>
		[ProtoMember(10910)]
		public string image_name { get; set; }						//string not null 128

		///<summary>
		///is_current	Database Type: char	Max Length: 2
		///</summary>
		[ProtoMember(10911)]
		public string is_current { get; set; }						//string not null 2

		///<summary>
		///is_visible	Database Type: char	Max Length: 2
		///</summary>
		[ProtoMember(10912)]
		public string is_visible { get; set; }						//string not null 2

		///<summary>
		///link_text_1	Database Type: varchar	Max Length: 256
		///</summary>
		[ProtoMember(10913)]
		public string link_text_1 { get; set; }						//string not null 256

		///<summary>
		///link_text_2	Database Type: varchar	Max Length: 256
		///</summary>
		[ProtoMember(10914)]
		public string link_text_2 { get; set; }						//string not null 256

		///<summary>
		///link_text_3	Database Type: varchar	Max Length: 256
		///</summary>
		[ProtoMember(10915)]
		public string link_text_3 { get; set; }						//string not null 256

		///<summary>
		///link_url_1	Database Type: varchar	Max Length: 1024
		///</summary>
		[ProtoMember(10916)]
		public string link_url_1 { get; set; }						//string not null 1024

		///<summary>
		///link_url_2	Database Type: varchar	Max Length: 1024
		///</summary>
		[ProtoMember(10917)]
		public string link_url_2 { get; set; }						//string not null 1024

		///<summary>
		///link_url_3	Database Type: varchar	Max Length: 1024
		///</summary>
		[ProtoMember(10918)]
		public string link_url_3 { get; set; }						//string not null 1024

		///<summary>
		///modified_by_guid	Database Type: uniqueidentifier	Max Length: 16
		///</summary>
		[ProtoMember(10919)]
		public Byte[] modified_by_guid { get; set; }
		/// <summary>
		/// Derived from modified_by_guid and not serialized. A null array gives Guid.Empty.
		/// </summary>
		public Guid modified_by_guid_GUID
		{
		    get
		    {
		        return modified_by_guid != null ? modified_by_guid.NormalByteArrayToGuid() : Guid.Empty;
		    }
		}

        /// <summary>
        ///	modified_date	Database Type: datetime	Max Length: 23
        /// </summary>
		[ProtoMember(10920)]
		public DateTime? modified_date { get; set; }

		///<summary>
		///notes	Database Type: varchar	Max Length: MAX
		///</summary>
		[ProtoMember(10921)]
		public string notes { get; set; }

        /// <summary>
        /// Overridden only to attach a field number, because the base property has no ProtoMember.
        /// CollectionSegment keys records by the Guid derived from this value.
        /// </summary>
        [ProtoMember(10922)]//binary(16) primary key
        public override Byte[] rec_guid { get; set; }

        /// <summary>
        ///	release_date	Database Type: datetime	Max Length: 23
        /// </summary>
		[ProtoMember(10923)]
		public DateTime? release_date { get; set; }

		///<summary>
		///release_num	Database Type: int	Max Length: 10
		///</summary>
		[ProtoMember(10924)]
		public int release_num { get; set; }						//int not null 10

		///<summary>
		///sort_order	Database Type: int	Max Length: 10
		///</summary>
		[ProtoMember(10925)]
		public int sort_order { get; set; }						//int not null 10

		///<summary>
		///srp_num	Database Type: int	Max Length: 10
		///</summary>
		[ProtoMember(10926)]
		public int srp_num { get; set; }						//int not null 10

		///<summary>
		///start_date	Database Type: datetime	Max Length: 23
		///</summary>
		[ProtoMember(10927)]
		public DateTime? start_date { get; set; }

		///<summary>
		///subtitle	Database Type: varchar	Max Length: 256
		///</summary>
		[ProtoMember(10928)]
		public string subtitle { get; set; }						//string not null 256

		///<summary>
		///target_audience	Database Type: varchar	Max Length: 1024
		///</summary>
		[ProtoMember(10929)]
		public string target_audience { get; set; }					//string not null 1024

		///<summary>
		///title	Database Type: varchar	Max Length: 256
		///</summary>
		[ProtoMember(10930)]
		public string title { get; set; }						//string not null 256

        #endregion

        /// <summary>
        /// Writes a 4-byte length prefix before the message. This is the same format
        /// ToProtoBufByteArray produces.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<WEBSITE_CONTENT_dto>(s, this, PrefixStyle.Fixed32);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into the current instance, so fields absent from the stream keep their
            // values. On a new instance those values are the "" defaults.
            Serializer.MergeWithLengthPrefix<WEBSITE_CONTENT_dto>(s, this, PrefixStyle.Fixed32);
        }
    }

}
