/*
 * Holds one activity schedule record as a protobuf-net message whose dates are nullable and whose
 * two float totals are plain integers. The constructor sets each string member to an empty value
 * before any load. ToProtoBufByteArray returns the same length-prefixed bytes that SaveToStream
 * writes onto a caller's stream. LoadFromStream reads that framing back by merging into an
 * existing instance.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract]
	public class QCI_ACTIVITY_SCHEDULE_dto : DataTransferObject
	{
		public QCI_ACTIVITY_SCHEDULE_dto ()
		{
			SetStandardDefaults();
		}
	    void SetStandardDefaults ()
		{

			cal_code = @"";
			contract_id = @"";
			display_status = @"";
			id = @"";
			processed = @"";
			qcstatus = @"";
		}
	    public override byte[] ToProtoBufByteArray()
	    {
	        using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
	        {
	            Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
	            // The array is copied out inside the using block, before the stream obtained from
	            // MemoryStreamProvider is disposed.
	            return ms.ToArray();
	        }
	    }
		
		[ProtoMember(7386)]
		public string cal_code { get; set; }
		
		[ProtoMember(7387)]
		public string contract_id { get; set; }
		
		[ProtoMember(7388)]
		public string display_status { get; set; }
		
		[ProtoMember(7389)]
		public DateTime? efdate { get; set; }
		
		[ProtoMember(7390)]
		public DateTime? efdate_merge { get; set; }
		
		[ProtoMember(7391)]
		public DateTime? esdate { get; set; }
		
		[ProtoMember(7392)]
		public DateTime? esdate_merge { get; set; }
		
		[ProtoMember(7393)]
		public string id { get; set; }
		
		[ProtoMember(7394)]
		public DateTime? lfdate { get; set; }
		
		[ProtoMember(7395)]
		public DateTime? lfdate_merge { get; set; }
		
		[ProtoMember(7396)]
		public DateTime? lsdate { get; set; }
		
		[ProtoMember(7397)]
		public DateTime? lsdate_merge { get; set; }
		
		[ProtoMember(7398)]
		public DateTime? nas_actf { get; set; }
		
		[ProtoMember(7399)]
		public DateTime? nas_acts { get; set; }
		
		[ProtoMember(7400)]
		public string processed { get; set; }
		
		/// <summary>
		/// Tags 7401 to 7403 and 7405 are not used here.
		/// </summary>
		[ProtoMember(7404)]
		public string qcstatus { get; set; }
		
		/// <summary>
		/// Unlike the nullable dates, tot_float and tot_float_merge cannot signal absence: 0 is
		/// both their default and a storable value.
		/// </summary>
		[ProtoMember(7406)]
		public Int32 tot_float { get; set; }
		
		[ProtoMember(7407)]
		public Int32 tot_float_merge { get; set; }
		
			public void SaveToStream (System.IO.Stream s)
			{
			  // Each call writes one self-delimited record, so several records can follow each
			  // other on one stream.
			  Serializer.SerializeWithLengthPrefix<QCI_ACTIVITY_SCHEDULE_dto> (s, this, PrefixStyle.Base128);
			}

			public void LoadFromStream (System.IO.Stream s)
			{
			  // Consumes only the next length-prefixed record and applies its members onto this
			  // instance, keeping current values for any member it lacks.
			  Serializer.MergeWithLengthPrefix<QCI_ACTIVITY_SCHEDULE_dto> (s, this, PrefixStyle.Base128);
			}

	}//end QCI_ACTIVITY_SCHEDULE_dto

}//end namespace DataTransferObjects
