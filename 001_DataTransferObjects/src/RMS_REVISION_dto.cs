/*
 * Holds a revision record as a protobuf-net message: six strings, a nullable trans_stamp, and five
 * byte-array references, each with a read-only Guid view, plus rec_guid, which has none. Each view
 * maps null to Guid.Empty and is itself left out of serialization. The constructor only gives the
 * strings empty values. ToProtoBufByteArray and SaveToStream write the message after a base-128
 * varint length, and LoadFromStream reads that length to take exactly one message from the stream.
 */
using System;
using System.IO;
using ProtoBuf;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{   
	[ProtoContract]
    public class RMS_REVISION_dto : DataTransferObject
    {   
	    public RMS_REVISION_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.revision_detail = "";
            this.revision_table = "";
            this.revision_type = "";
            this.source_module = "";
            this.source_table = "";
            this.sync_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                // The framed array equals what SaveToStream writes for the same object.
                Serializer.SerializeWithLengthPrefix<RMS_REVISION_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    /// <summary>
		    /// Tag 9008 is the lowest in this class. Tags only need to be unique, but changing one
		    /// breaks reading of bytes written earlier.
		    /// </summary>
		    [ProtoMember(9008)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9009)]public string revision_detail{get; set;}
    		
		    		[ProtoMember(9010)]public byte[] revision_id{get; set;}
    		
                /// <summary>
                /// A null revision_id yields Guid.Empty instead of a conversion of null; the same
                /// pattern backs each view in this class.
                /// </summary>
                public Guid revision_id_GUID
                {   
                    get{
                        if(this.revision_id != null) 
	                        return this.revision_id.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9011)]public byte[] revision_rec_guid{get; set;}
    		
                public Guid revision_rec_guid_GUID
                {   
                    get{
                        if(this.revision_rec_guid != null) 
	                        return this.revision_rec_guid.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9012)]public string revision_table{get; set;}
    		
		    		[ProtoMember(9013)]public string revision_type{get; set;}
    		
		    		[ProtoMember(9014)]public string source_module{get; set;}
    		
		    		[ProtoMember(9015)]public byte[] source_revision_id{get; set;}
    		
                public Guid source_revision_id_GUID
                {   
                    get{
                        if(this.source_revision_id != null) 
	                        return this.source_revision_id.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9016)]public string source_table{get; set;}
    		
		    		[ProtoMember(9017)]public string sync_id{get; set;}
    		
		    		[ProtoMember(9018)]public byte[] sync_user_guid{get; set;}
    		
                public Guid sync_user_guid_GUID
                {   
                    get{
                        if(this.sync_user_guid != null) 
	                        return this.sync_user_guid.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9019)]public byte[] trans_guid{get; set;}
    		
                public Guid trans_guid_GUID
                {   
                    get{
                        if(this.trans_guid != null) 
	                        return this.trans_guid.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		/// <summary>
		    		/// Nullable, so an unset stamp stays null and is left out of the message
		    		/// instead of being written as a default date.
		    		/// </summary>
		    		[ProtoMember(9020)]public DateTime? trans_stamp{get; set;}
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_REVISION_dto>(s, this, PrefixStyle.Base128);
	    }

	    /// <summary>
	    /// Nothing is returned to signal success. The object is filled in place, and properties
	    /// missing from the message keep their prior values.
	    /// </summary>
	    public void LoadFromStream(System.IO.Stream s)
        { 
		    Serializer.MergeWithLengthPrefix<RMS_REVISION_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
