/*
 * Carries one activity QA record as a protobuf-net message. The constructor sets each string
 * member to an empty value, while the nullable dates stay null and tot_float_merge stays 0.
 * ToProtoBufByteArray and SaveToStream write the same length-prefixed bytes, one to a new array
 * and one to a caller's stream. LoadFromStream reads that format back into an existing instance.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract]
	public class QCI_ACTIVITY_QA_dto : DataTransferObject
	{
		public QCI_ACTIVITY_QA_dto ()
		{
			SetStandardDefaults();
		}
	    void SetStandardDefaults ()
		{

			contract_id = @"";
			display_status = @"";
			fu_rating = @"";
			id = @"";
			processed = @"";
			qcstatus = @"";
		}
	    public override byte[] ToProtoBufByteArray()
	    {
	        using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
	        {
	            // PrefixStyle.Base128 puts the message's byte count in front of it as a varint, so
	            // a 300-byte body is preceded by the two bytes 0xAC 0x02.
	            Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
	            return ms.ToArray();
	        }
	    }
		
		[ProtoMember(7368)]
		public DateTime? actf { get; set; }
		
		[ProtoMember(7369)]
		public DateTime? acts { get; set; }
		
		[ProtoMember(7370)]
		public string contract_id { get; set; }
		
		[ProtoMember(7371)]
		public string display_status { get; set; }
		
		[ProtoMember(7372)]
		public DateTime? efdate_merge { get; set; }
		
		[ProtoMember(7373)]
		public DateTime? esdate_merge { get; set; }
		
		[ProtoMember(7374)]
		public DateTime? fu { get; set; }
		
		[ProtoMember(7375)]
		public string fu_rating { get; set; }
		
		[ProtoMember(7376)]
		public string id { get; set; }
		
		[ProtoMember(7377)]
		public DateTime? lfdate_merge { get; set; }
		
		[ProtoMember(7378)]
		public DateTime? lsdate_merge { get; set; }
		
		[ProtoMember(7379)]
		public string processed { get; set; }
		
		/// <summary>
		/// Tags 7380 to 7382 and 7384 are not used by this class; readers match members by tag, so
		/// renumbering a member stops stored bytes from loading into it.
		/// </summary>
		[ProtoMember(7383)]
		public string qcstatus { get; set; }
		
		[ProtoMember(7385)]
		public Int32 tot_float_merge { get; set; }
		
			public void SaveToStream (System.IO.Stream s)
			{
			  Serializer.SerializeWithLengthPrefix<QCI_ACTIVITY_QA_dto> (s, this, PrefixStyle.Base128);
			}

			public void LoadFromStream (System.IO.Stream s)
			{
			  // Only members present in the message are overwritten, so a reused instance keeps
			  // values left from an earlier load.
			  Serializer.MergeWithLengthPrefix<QCI_ACTIVITY_QA_dto> (s, this, PrefixStyle.Base128);
			}

	}//end QCI_ACTIVITY_QA_dto

}//end namespace DataTransferObjects
