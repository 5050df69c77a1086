/*
 * Defines a protobuf-net message for a file attached to an office: its raw bytes, date, name, type
 * and remarks. Strings default to "", while attach_date and attachment_h stay null. The object is
 * saved and loaded as length-prefixed frames like the other DTOs.
 */
using System;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib   ;



namespace DataTransferObjects
{
		[ProtoContract]
		public class OFFICE_ATTACH_dto : DataTransferObject
		{
    	public OFFICE_ATTACH_dto()
    	: base()
	    {
		    SetStandardDefaults();

      }

      private void SetStandardDefaults()
      {
        this.doc_type = "";
        this.file_name = "";
        this.office_attach_id = "";
        this.office_id = "";
        this.remarks = "";
        this.title = "";


      }
   
      

      /// <summary>
      /// This returns a new array holding one Base128 length-prefixed message. Its body includes
      /// the whole attachment_h array when that is set.
      /// </summary>
      public override byte[] ToProtoBufByteArray() 
			{ 
			 using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
      Serializer.SerializeWithLengthPrefix<OFFICE_ATTACH_dto>(ms, this, PrefixStyle.Base128);
      return ms.ToArray();
      }
			}
			

      /// <summary>
      /// attach_date (5454) is declared before attachment_h (5453). Only the numbers define the
      /// wire layout.
      /// </summary>
      [ProtoMember(5454)]
      public DateTime? attach_date {get; set;}
      
      [ProtoMember(5453)]
      public byte[] attachment_h {get; set;}
      
      [ProtoMember(5455)]
      public string doc_type {get; set;}
      
      [ProtoMember(5456)]
      public string file_name {get; set;}
      
      [ProtoMember(5457)]
      public string office_attach_id {get; set;}
      
      [ProtoMember(5458)]
      public string office_id {get; set;}
      
      /// <summary>
      /// This overrides the base rec_guid with tag 5459.
      /// </summary>
      [ProtoMember(5459)]
      public override byte[] rec_guid {get; set;}
      
      [ProtoMember(5460)]
      public string remarks {get; set;}

      [ProtoMember(5462)]
      public string title {get; set;}
      
      public void SaveToStream(Stream s)
      {
      Serializer.SerializeWithLengthPrefix<OFFICE_ATTACH_dto>(s, this, PrefixStyle.Base128);
      }
			
      /// <summary>
      /// Merges one frame into this instance. Members absent from the frame keep their values.
      /// </summary>
      public void LoadFromStream(Stream s)
      {
      Serializer.MergeWithLengthPrefix<OFFICE_ATTACH_dto>(s, this,  PrefixStyle.Base128);
      }

		}
}
