/*
 * Serializes an agent record of four strings with protobuf-net. The constructor makes all four
 * non-null, and ToProtoBufByteArray and SaveToStream write the Base128 length-prefixed form that
 * LoadFromStream merges back.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class AGENT_dto : DataTransferObject
	{
		public AGENT_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			agent_code = "";
			agent_name = "";
			agent_type = "";
			site_id = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<AGENT_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		/// <summary>
		/// Tags 206 to 209 cover the four declared properties, and no other member of this class
		/// carries a tag.
		/// </summary>
		[ProtoMember(206)]
		public String agent_code
		{
			get;
			set;
		}

		[ProtoMember(207)]
		public String agent_name
		{
			get;
			set;
		}

		[ProtoMember(208)]
		public String agent_type
		{
			get;
			set;
		}

		[ProtoMember(209)]
		public String site_id
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		/// <summary>
		/// Writing starts at the stream's current position, so repeated calls append records back
		/// to back, and LoadFromStream reads one per call in the same order.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<AGENT_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<AGENT_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
