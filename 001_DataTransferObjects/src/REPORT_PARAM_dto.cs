/*
 * Holds one report parameter as a name/value string pair tied to a run_id, as a protobuf-net
 * contract. The constructor sets three strings to empty, leaving param_id and run_id at 0 and
 * rec_guid null. All three serialization methods use the same Base128 length prefix.
 */
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class REPORT_PARAM_dto : DataTransferObject
	{
		public REPORT_PARAM_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			eroc_code = "";
			param_name = "";
			param_value = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<REPORT_PARAM_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8596)]
		public string eroc_code
		{ get; set; }
		[ProtoMember(8597)]
		public int param_id
		{ get; set; }
		[ProtoMember(8598)]
		public string param_name
		{ get; set; }
		[ProtoMember(8599)]
		public string param_value
		{ get; set; }
		[ProtoMember(8600)]
		public override byte[] rec_guid
		{ get; set; }
		/// <summary>
		/// run_id is an int here, the same type as run_id on the report run record.
		/// </summary>
		[ProtoMember(8601)]
		public int run_id
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<REPORT_PARAM_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<REPORT_PARAM_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
