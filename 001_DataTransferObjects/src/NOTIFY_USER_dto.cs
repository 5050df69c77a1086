/*
 * Defines a protobuf-net message for a notification record. The constructor sets every string
 * member to "" so none starts null, and ToProtoBufByteArray writes the whole object as one
 * length-prefixed message. The _GUID accessors turn stored byte-array references into Guid values.
 */
using System;
using System.Runtime.InteropServices;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib   ;



namespace DataTransferObjects
{
		[ProtoContract]
		public class NOTIFY_USER_dto : DataTransferObject
		{
    	public NOTIFY_USER_dto()
    	: base()
	    {
		    SetStandardDefaults();

      }

      /// <summary>
      /// Only strings are set here; the DateTime? and byte[] members stay null and urgency_level
      /// stays 0.
      /// </summary>
      private void SetStandardDefaults()
      {
        this.message = "";
        this.msg_source = "";
        this.ref_parent_table = "";
        this.sync_user_id = "";


      }
   
      

      /// <summary>
      /// Serializes into a stream from MemoryStreamProvider.Instance with a Base128 (varint) length
      /// ahead of the body. ms.ToArray() copies the contents into a new array before the using
      /// block disposes the stream.
      /// </summary>
      public override byte[] ToProtoBufByteArray() 
			{ 
			 using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
      Serializer.SerializeWithLengthPrefix<NOTIFY_USER_dto>(ms, this, PrefixStyle.Base128);
      return ms.ToArray();
      }
			}
			

      /// <summary>
      /// The ProtoMember number, not the property name, identifies a member on the wire.
      /// Renumbering one breaks reading bytes written earlier. Numbers may skip, as 3428 does
      /// before urgency_level.
      /// </summary>
      [ProtoMember(3419)]
      public DateTime? auto_delete_date {get; set;}
      
      [ProtoMember(3420)]
      public DateTime? creation {get; set;}
      
      [ProtoMember(3421)]
      public string message {get; set;}
      
      [ProtoMember(3422)]
      public string msg_source {get; set;}
      
      [ProtoMember(3423)]
      public override byte[] rec_guid {get; set;}
      
      [ProtoMember(3424)]
      public byte[] ref_parent_guid {get; set;}
      
      /// <summary>
      /// This property has no ProtoMember, so it is never serialized. A null ref_parent_guid gives
      /// Guid.Empty.
      /// </summary>
      public Guid ref_parent_guid_GUID 
			{ 
        get
        { 
          if (this.ref_parent_guid != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.ref_parent_guid); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(3425)]
      public string ref_parent_table {get; set;}
      
      [ProtoMember(3426)]
      public byte[] staff_gref {get; set;}
      
      public Guid staff_gref_GUID 
			{ 
        get
        { 
          if (this.staff_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.staff_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(3427)]
      public string sync_user_id {get; set;}
      
      [ProtoMember(3429)]
      public int urgency_level {get; set;}

		}
}
