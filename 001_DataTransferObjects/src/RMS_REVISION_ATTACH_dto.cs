/*
 * Holds a revision attachment record: a binary payload in revision_attachment_h, three strings,
 * and several references stored as byte arrays with Guid views beside them. The constructor fills
 * the strings with empty values and leaves every byte array null. Data moves as protobuf-net
 * messages framed by a base-128 varint length. ToProtoBufByteArray or SaveToStream produces them,
 * and LoadFromStream consumes them.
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
    public class RMS_REVISION_ATTACH_dto : DataTransferObject
    {   
	    public RMS_REVISION_ATTACH_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.revision_name = "";
            this.revision_table = "";
            this.sync_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from MemoryStreamProvider and is disposed when the using block
            // ends, after ToArray has taken the prefix and body.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RMS_REVISION_ATTACH_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    [ProtoMember(9036)]public override byte[] rec_guid{get; set;}
    		
		    		/// <summary>
		    		/// The payload is carried as-is in one length-delimited field and has no Guid
		    		/// view; only the reference arrays below get one.
		    		/// </summary>
		    		[ProtoMember(9038)]public byte[] revision_attachment_h{get; set;}
    		
		    		[ProtoMember(9039)]public byte[] revision_id{get; set;}
    		
                /// <summary>
                /// A null revision_id gives Guid.Empty, so callers reading a new or partly loaded
                /// object get that value rather than a conversion of null.
                /// </summary>
                public Guid revision_id_GUID
                {   
                    get{
                        if(this.revision_id != null) 
	                        return this.revision_id.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9040)]public string revision_name{get; set;}
    		
		    		[ProtoMember(9041)]public string revision_table{get; set;}
    		
		    		[ProtoMember(9042)]public byte[] rms_revision_gref{get; set;}
    		
                public Guid rms_revision_gref_GUID
                {   
                    get{
                        if(this.rms_revision_gref != null) 
	                        return this.rms_revision_gref.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9043)]public byte[] source_revision_id{get; set;}
    		
                public Guid source_revision_id_GUID
                {   
                    get{
                        if(this.source_revision_id != null) 
	                        return this.source_revision_id.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9044)]public string sync_id{get; set;}
    		
		    		[ProtoMember(9045)]public byte[] trans_guid{get; set;}
    		
                public Guid trans_guid_GUID
                {   
                    get{
                        if(this.trans_guid != null) 
	                        return this.trans_guid.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_REVISION_ATTACH_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    // Expects the stream to be positioned at a length prefix written by SaveToStream or
		    // ToProtoBufByteArray, and consumes just that one message.
		    Serializer.MergeWithLengthPrefix<RMS_REVISION_ATTACH_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
