/*
 * Serializes an agency record of two strings and a record guid with protobuf-net, using one
 * Base128 length-prefixed format across ToProtoBufByteArray, SaveToStream and LoadFromStream.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class AGENCY_dto : DataTransferObject
	{
		public AGENCY_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			fl_code = "";
			title = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<AGENCY_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		[ProtoMember(202)]
		public String fl_code
		{
			get;
			set;
		}

		/// <summary>
		/// Tag 203 sits between the string tags 202 and 205, and 204 is unused here. Keep the
		/// numbers fixed so stored bytes still map to the same fields.
		/// </summary>
		[ProtoMember(203)]
		public override byte[] rec_guid
		{
			get;
			set;
		}

		[ProtoMember(205)]
		public String title
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<AGENCY_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<AGENCY_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
