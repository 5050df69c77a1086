/*
 * Defines a protobuf-net message holding one user-defined field value for an office as name, data
 * and office id strings. The constructor sets all three to "". Records are written and read as
 * Base128 length-prefixed frames.
 */
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib   ;



namespace DataTransferObjects
{
		[ProtoContract]
		public class OFFICE_FIELDS_DATA_dto : DataTransferObject
		{
    	public OFFICE_FIELDS_DATA_dto()
    	: base()
	    {
		    SetStandardDefaults();

      }

      private void SetStandardDefaults()
      {
        this.field_data = "";
        this.office_id = "";
        this.udf_name = "";


      }
   
      

      /// <summary>
      /// This returns a copied array of one length-prefixed message built in a stream from
      /// MemoryStreamProvider.Instance.
      /// </summary>
      public override byte[] ToProtoBufByteArray() 
			{ 
			 using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
      Serializer.SerializeWithLengthPrefix<OFFICE_FIELDS_DATA_dto>(ms, this, PrefixStyle.Base128);
      return ms.ToArray();
      }
			}
			

      [ProtoMember(5463)]
      public string field_data {get; set;}
      
      [ProtoMember(5464)]
      public string office_id {get; set;}
      
      /// <summary>
      /// This overrides the base rec_guid with tag 5465. udf_name then uses 5467.
      /// </summary>
      [ProtoMember(5465)]
      public override byte[] rec_guid {get; set;}
      
      [ProtoMember(5467)]
      public string udf_name {get; set;}
      
      public void SaveToStream(Stream s)
      {
      Serializer.SerializeWithLengthPrefix<OFFICE_FIELDS_DATA_dto>(s, this, PrefixStyle.Base128);
      }
			
      /// <summary>
      /// Merges the next frame from the stream into this object, leaving members not present in the
      /// frame unchanged.
      /// </summary>
      public void LoadFromStream(Stream s)
      {
      Serializer.MergeWithLengthPrefix<OFFICE_FIELDS_DATA_dto>(s, this,  PrefixStyle.Base128);
      }

		}
}
