/*
 * Records one logged error as a protobuf-net contract, with nineteen text fields, an integer key,
 * a line number and a timestamp. The constructor sets every string member to "", which leaves
 * errorlog_key and line_number at zero and date_stamp at null. ToProtoBufByteArray and
 * SaveToStream both put the message's length in front of it as a varint. LoadFromStream consumes
 * exactly that framing and merges the values into the existing object.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class ERRORLOG_dto : DataTransferObject
        {
        public ERRORLOG_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.app_name = "";
		this.class_name = "";
		this.contract_ref = "";
		this.control_name = "";
		this.exception_name = "";
		this.exe_version = "";
		this.form_name = "";
		this.machine_name = "";
		this.method_name = "";
		this.office_id = "";
		this.rms_id = "";
		this.schema_version = "";
		this.site_id = "";
		this.status = "";
		this.status_comments = "";
		this.title = "";
		this.unit_name = "";
		this.user_comments = "";
		this.user_name = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		[ProtoMember(3438)]
		public string  app_name { get; set; }
		[ProtoMember(3439)]
		public string  class_name { get; set; }
		[ProtoMember(3440)]
		public string  contract_ref { get; set; }
		[ProtoMember(3441)]
		public string  control_name { get; set; }
		/// <summary>
		/// date_stamp is nullable, so a record built without a time keeps null instead of
		/// DateTime.MinValue.
		/// </summary>
		[ProtoMember(3442)]
		public DateTime?  date_stamp { get; set; }
		[ProtoMember(3443)]
		public int  errorlog_key { get; set; }
		[ProtoMember(3445)]
		public string  exception_name { get; set; }
		[ProtoMember(3446)]
		public string  exe_version { get; set; }
		[ProtoMember(3447)]
		public string  form_name { get; set; }
		/// <summary>
		/// line_number is a plain int, so after loading into a new instance a message that omits it
		/// leaves zero, which cannot be told apart from an explicit zero.
		/// </summary>
		[ProtoMember(3448)]
		public int  line_number { get; set; }
		[ProtoMember(3449)]
		public string  machine_name { get; set; }
		[ProtoMember(3450)]
		public string  method_name { get; set; }
		[ProtoMember(3451)]
		public string  office_id { get; set; }
		[ProtoMember(3452)]
		public string  rms_id { get; set; }
		[ProtoMember(3453)]
		public string  schema_version { get; set; }
		[ProtoMember(3455)]
		public string  site_id { get; set; }
		[ProtoMember(3456)]
		public string  status { get; set; }
		[ProtoMember(3457)]
		public string  status_comments { get; set; }
		[ProtoMember(3458)]
		public string  title { get; set; }
		[ProtoMember(3459)]
		public string  unit_name { get; set; }
		[ProtoMember(3460)]
		public string  user_comments { get; set; }
		[ProtoMember(3461)]
		public string  user_name { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merging rather than replacing means that loading into an instance that already holds
            // data overwrites only the members present in the message, so a reused instance can
            // mix values from two records.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
