using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using ProtoBuf;

using SOLRITRA.SimpleLib;

using DataTransferObjects;



namespace DataTransferObjects
{
	/// <summary>
	/// Wire contract for one public notice. It uses the same framing and merge rules as PROJ_dto.
	/// Numbers 7179 to 7188 identify the fields in stored bytes and must not be changed or reused.
	/// </summary>
	[ProtoContract()]
	public class PUBLIC_NOTIFICATIONS_dto : DataTransferObject
	{
		//** Constructors ************
		// Default Constructor
		public PUBLIC_NOTIFICATIONS_dto()
		{
			//Call Standard Defaults method in consructor
			SetStandardDefaults();

		}

		//** Standard Initialization Methods ******************
		// Standard Defaults - call this method in default constructor and also in class factory method
		private void SetStandardDefaults()
		{
			// The dates and rec_guid get no start value and stay null until set.
			author_email = "";
			author_name = "";
			category = "";
			description = "";
			external_media = "";
			external_url = "";
			title = "";
			}


		//** Protobuff method to write object to an array of bytes***
		// This is a better way to serialize
		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream memStream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				ProtoBuf.Serializer.SerializeWithLengthPrefix<PUBLIC_NOTIFICATIONS_dto>(memStream, this, PrefixStyle.Base128);
				return memStream.ToArray();
			}
		}

		[ProtoMember(7179)]
		public string author_email { get; set; }

		[ProtoMember(7180)]
		public string author_name { get; set; }

		[ProtoMember(7181)]
		public string category { get; set; }

		[ProtoMember(7182)]
		public string description { get; set; }

		[ProtoMember(7183)]
		public DateTime? expiration_dt { get; set; }

		[ProtoMember(7184)]
		public string external_media { get; set; }

		[ProtoMember(7185)]
		public string external_url { get; set; }

		[ProtoMember(7186)]
		public DateTime? pub_dt { get; set; }

		[ProtoMember(7187)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(7188)]
		public string title { get; set; }

		public void SaveToStream(Stream s)
		{
			ProtoBuf.Serializer.SerializeWithLengthPrefix<PUBLIC_NOTIFICATIONS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s)
		{
			// Merges onto this instance. Fields not in the message, including null dates, keep
			// their current values.
			ProtoBuf.Serializer.MergeWithLengthPrefix<PUBLIC_NOTIFICATIONS_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		}
	}
