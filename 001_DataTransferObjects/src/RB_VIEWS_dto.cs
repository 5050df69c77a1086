/*
 * Holds one rb_views row as a protocol buffer message. The constructor sets its six string
 * properties to "", while the int properties item_id and view_id start at 0. ToProtoBufByteArray
 * and SaveToStream both write a Base128 length prefix before the message, and LoadFromStream reads
 * that same framing back into the existing instance.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RB_VIEWS_dto : DataTransferObject
	{
		/// <summary>
		/// Only the string properties need defaults; view_id and item_id are value types and are
		/// already 0 on construction.
		/// </summary>
		public RB_VIEWS_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			emp_id_no = "";
			rep_desc = "";
			rep_id = "";
			rep_title = "";
			view_text = "";
			view_title = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // ToArray copies out the prefix and the message bytes, so the result is
                // independent of the stream disposed just after.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

        [ProtoMember(8308)]
		public string emp_id_no { get; set; } //rb_views.emp_id_no [varchar(20)]     
		
        /// <summary>
        /// An unset item_id stays 0 on the object, so 0 cannot be told apart from a value that was
        /// never loaded.
        /// </summary>
        [ProtoMember(8309)]
		public int item_id { get; set; } //rb_views.item_id [int4]     
		
        [ProtoMember(8310)]
		public string rep_desc { get; set; } //rb_views.rep_desc [varchar(500)]     
		
        [ProtoMember(8311)]
		public string rep_id { get; set; } //rb_views.rep_id [varchar(50)]     
		
        [ProtoMember(8312)]
		public string rep_title { get; set; } //rb_views.rep_title [varchar(50)]     
		
        [ProtoMember(8313)]
		public int view_id { get; set; } //rb_views.view_id [int4] PK   
		
        /// <summary>
        /// view_text is held as an ordinary string; this class puts no length limit on it.
        /// </summary>
        [ProtoMember(8314)]
		public string view_text { get; set; } //rb_views.view_text [text(65535)]     
		
        [ProtoMember(8315)]
		public string view_title { get; set; } //rb_views.view_title [varchar(200)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Each call consumes exactly one prefixed message, so objects saved one after another
            // are read back in the same order.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
