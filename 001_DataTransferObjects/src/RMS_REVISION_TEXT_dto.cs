/*
 * Carries a revision text record as a protobuf-net message. It holds a string revision_text and a
 * separate byte array revision_text_h, next to several references kept as byte arrays with
 * read-only Guid views. The constructor sets the four strings to empty values, and the arrays
 * start null. ToProtoBufByteArray and SaveToStream emit a base-128 varint length followed by the
 * message, and LoadFromStream merges one such message back in.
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
    public class RMS_REVISION_TEXT_dto : DataTransferObject
    {   
	    public RMS_REVISION_TEXT_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.revision_name = "";
            this.revision_table = "";
            this.revision_text = "";
            this.sync_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            // A body below 128 bytes gets a one-byte prefix, so a 100-byte message comes back as
            // 101 bytes.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RMS_REVISION_TEXT_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    [ProtoMember(9046)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9047)]public byte[] revision_id{get; set;}
    		
                /// <summary>
                /// Computed on every read from revision_id and not serialized. Null gives
                /// Guid.Empty; otherwise NormalByteArrayToGuid does the conversion.
                /// </summary>
                public Guid revision_id_GUID
                {   
                    get{
                        if(this.revision_id != null) 
	                        return this.revision_id.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9048)]public string revision_name{get; set;}
    		
		    		[ProtoMember(9049)]public string revision_table{get; set;}
    		
		    		[ProtoMember(9050)]public string revision_text{get; set;}
    		
		    		/// <summary>
		    		/// Serialized independently of revision_text under its own tag, 9051; nothing
		    		/// in this class keeps the two in step.
		    		/// </summary>
		    		[ProtoMember(9051)]public byte[] revision_text_h{get; set;}
    		
		    		[ProtoMember(9052)]public byte[] rms_revision_gref{get; set;}
    		
                public Guid rms_revision_gref_GUID
                {   
                    get{
                        if(this.rms_revision_gref != null) 
	                        return this.rms_revision_gref.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9053)]public byte[] source_revision_id{get; set;}
    		
                public Guid source_revision_id_GUID
                {   
                    get{
                        if(this.source_revision_id != null) 
	                        return this.source_revision_id.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9054)]public string sync_id{get; set;}
    		
		    		[ProtoMember(9055)]public byte[] trans_guid{get; set;}
    		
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
		    Serializer.SerializeWithLengthPrefix<RMS_REVISION_TEXT_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    // Calling this on a reused object keeps any property the incoming message lacks, so a
		    // string may hold either its empty default or an earlier value.
		    Serializer.MergeWithLengthPrefix<RMS_REVISION_TEXT_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
