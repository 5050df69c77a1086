/*
 * Holds one report run, with its output file, progress, result code and creation date, as a
 * protobuf-net contract. The constructor sets the six strings to empty, while date_created starts
 * null and the three ints start at 0. ToProtoBufByteArray and SaveToStream write one Base128
 * length-prefixed message, which LoadFromStream merges into an existing instance.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class REPORT_RUN_dto : DataTransferObject
	{
		public REPORT_RUN_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			dbservice = "";
			eroc_code = "";
			output_file = "";
			report_name = "";
			rms_output_type = "";
			user_id = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<REPORT_RUN_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8603)]
		public DateTime? date_created
		{ get; set; }
		[ProtoMember(8604)]
		public string dbservice
		{ get; set; }
		[ProtoMember(8605)]
		public string eroc_code
		{ get; set; }
		[ProtoMember(8606)]
		public string output_file
		{ get; set; }
		/// <summary>
		/// This is a plain int with no range check, so nothing here keeps it between 0 and 100.
		/// </summary>
		[ProtoMember(8607)]
		public int percent_complete
		{ get; set; }
		[ProtoMember(8608)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8609)]
		public string report_name
		{ get; set; }
		[ProtoMember(8610)]
		public int result_code
		{ get; set; }
		[ProtoMember(8611)]
		public string rms_output_type
		{ get; set; }
		[ProtoMember(8612)]
		public int run_id
		{ get; set; }
		[ProtoMember(8614)]
		public string user_id
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<REPORT_RUN_dto>(s, this, PrefixStyle.Base128);
		}

		/// <summary>
		/// Fields missing from the incoming message keep their current values instead of being
		/// reset.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<REPORT_RUN_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
