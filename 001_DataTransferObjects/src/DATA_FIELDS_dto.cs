/*
 * Describes a single field as a protobuf-net contract: its table, name, label, type, size,
 * default, nullability, lookup details, display order and several flag strings. The constructor
 * clears the strings. ToProtoBufByteArray and SaveToStream write a Base128 length-prefixed
 * message, and LoadFromStream merges one such message back into an instance.
 */
using System.IO;

namespace DataTransferObjects
{
	using SOLRITRA.SimpleLib;
	using ProtoBuf;
	
	[ProtoContract()]
	public class DATA_FIELDS_dto : DataTransferObject
	{
		public DATA_FIELDS_dto()
		{
			this.SetStandardDefaults();
		}
		
		/// <summary>
		/// These are all eighteen string properties; category_id, displayorder, field_id and
		/// fieldsize start at zero.
		/// </summary>
		private void SetStandardDefaults()
		{
			this.crms_copy = "";
			this.currency = "";
			this.description = "";
			this.fielddefault = "";
			this.fieldlabel = "";
			this.fieldname = "";
			this.fieldnullable = "";
			this.fieldtype = "";
			this.lookup_path = "";
			this.lookupfield = "";
			this.macroname = "";
			this.qas = "";
			this.qcs = "";
			this.qcs3 = "";
			this.rms = "";
			this.sync_flags = "";
			this.tablename = "";
			this.tablesource = "";
		}
		
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, ProtoBuf.PrefixStyle.Base128);
				return ms.ToArray();
			}	
		}
		
		[ProtoMember(2882)]
		public int category_id {get; set;}
		[ProtoMember(2883)]
		public string crms_copy {get; set;}
		[ProtoMember(2884)]
		public string currency {get; set;}
		[ProtoMember(2885)]
		public string description {get; set;}
		[ProtoMember(2886)]
		public int displayorder {get; set;}
		/// <summary>
		/// field_id is tag 2893 even though it is declared among lower numbers, and lookup_path
		/// (2895) comes before lookupfield (2894). Data is matched by these numbers alone.
		/// </summary>
		[ProtoMember(2893)]
		public int field_id {get; set;}
		[ProtoMember(2887)]
		public string fielddefault {get; set;}
		[ProtoMember(2888)]
		public string fieldlabel {get; set;}
		[ProtoMember(2889)]
		public string fieldname {get; set;}
		[ProtoMember(2890)]
		public string fieldnullable {get; set;}
		[ProtoMember(2891)]
		public decimal fieldsize {get; set;}
		[ProtoMember(2892)]
		public string fieldtype {get; set;}
		[ProtoMember(2895)]
		public string lookup_path {get; set;}
		[ProtoMember(2894)]
		public string lookupfield {get; set;}
		[ProtoMember(2896)]
		public string macroname {get; set;}
		[ProtoMember(2897)]
		public string qas {get; set;}
		[ProtoMember(2898)]
		public string qcs {get; set;}
		[ProtoMember(2899)]
		public string qcs3 {get; set;}
		[ProtoMember(2900)]
		public string rms {get; set;}
		[ProtoMember(2901)]
		public string sync_flags {get; set;}
		[ProtoMember(2902)]
		public string tablename {get; set;}
		[ProtoMember(2903)]
		public string tablesource {get; set;}
		
		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Consumes exactly one record from the stream and merges it into this object, leaving the
		/// stream positioned for the next record.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
	}
}
