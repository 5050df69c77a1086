/*
 * Holds one register record for a contract, as a protobuf-net contract, with a group of projnet_
 * text fields and two nullable dates. The constructor sets all ten strings to empty, while the
 * dates and rec_guid start null. ToProtoBufByteArray and SaveToStream write one Base128
 * length-prefixed message, and LoadFromStream merges such a message into the current instance.
 */
using System;
using System.Linq;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class REGISTERS_dto : DataTransferObject
	{
		public REGISTERS_dto(): base()
		{
			SetStandardDefaults();
		}
		private void SetStandardDefaults()
		{
			contract_id = "";
			projnet_fkey = "";
			projnet_id = "";
			projnet_name = "";
			projnet_password = "";
			projnet_reviewkey = "";
			projnet_status = "";
			projnet_user = "";
			register = "";
			title = "";
		}
		public override byte[] ToProtoBufByteArray()
		{
		    using (var mStream = MemoryStreamProvider.Instance.GetMemoryStream())
		    {
			    Serializer.SerializeWithLengthPrefix<REGISTERS_dto>(mStream, this, PrefixStyle.Base128);
				return mStream.ToArray();
			}
		}
		[ProtoMember(8556)]
		public string contract_id
		{ get; set; }
		/// <summary>
		/// Both dates are nullable and the constructor does not set them. They stay null, and are
		/// left out of the output, until they are assigned.
		/// </summary>
		[ProtoMember(8557)]
		public DateTime? projnet_date_lastreceived
		{ get; set; }
		[ProtoMember(8558)]
		public DateTime? projnet_date_sent
		{ get; set; }
		[ProtoMember(8559)]
		public string projnet_fkey
		{ get; set; }
		[ProtoMember(8560)]
		public string projnet_id
		{ get; set; }
		[ProtoMember(8561)]
		public string projnet_name
		{ get; set; }
		[ProtoMember(8562)]
		public string projnet_password
		{ get; set; }
		[ProtoMember(8563)]
		public string projnet_reviewkey
		{ get; set; }
		[ProtoMember(8564)]
		public string projnet_status
		{ get; set; }
		[ProtoMember(8565)]
		public string projnet_user
		{ get; set; }
		/// <summary>
		/// This property overrides the base identifier so that it is written under this class's
		/// tag.
		/// </summary>
		[ProtoMember(8568)]
		public override byte[] rec_guid
		{ get; set; }
		[ProtoMember(8569)]
		public string register
		{ get; set; }
		[ProtoMember(8571)]
		public string title
		{ get; set; }
		public void SaveToStream(Stream s)
		{
            Serializer.SerializeWithLengthPrefix<REGISTERS_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<REGISTERS_dto>(s, this, PrefixStyle.Base128);
		}



	}
}
