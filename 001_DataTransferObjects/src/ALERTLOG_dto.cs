/*
 * Carries an alert log entry, a nullable date and a text string, through protobuf-net in the
 * Base128 length-prefixed form shared by ToProtoBufByteArray, SaveToStream and LoadFromStream.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Xml.Serialization;
using System.IO;

namespace DataTransferObjects
{
	[ProtoContract]
	public class ALERTLOG_dto : DataTransferObject
	{
		public ALERTLOG_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults()
		{
			text = "";
		}

		public override Byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<ALERTLOG_dto>(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		#region Properties

		/// <summary>
		/// A null log_date is not written, so a reused instance loaded through LoadFromStream keeps
		/// its previous date.
		/// </summary>
		[ProtoMember(246)]
		public DateTime? log_date
		{
			get;
			set;
		}

		[ProtoMember(247)]
		public String text
		{
			get;
			set;
		}

		#endregion

		#region Stream Serialization Methods

		public void SaveToStream(Stream s)
		{
			Serializer.SerializeWithLengthPrefix<ALERTLOG_dto>(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<ALERTLOG_dto>(s, this, PrefixStyle.Base128);
		}

		#endregion
	}
}
