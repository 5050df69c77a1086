/*
 * Carries a revision action record with many GUID-valued references held as raw byte arrays, most
 * paired with a read-only Guid view. The constructor empties the five string properties; the byte
 * arrays, revision_stamp and revision_version keep their type defaults of null and 0.
 * Serialization goes through protobuf-net with a base-128 varint length prefix.
 * ToProtoBufByteArray returns the framed bytes, SaveToStream writes them to a caller's stream, and
 * LoadFromStream merges one framed message into this object. Only the ProtoMember properties
 * travel; the _GUID views are recomputed from the arrays on every read.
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
    public class RMS_REVISION_ACTION_dto : DataTransferObject
    {   
	    public RMS_REVISION_ACTION_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.revision_action = "";
            this.revision_table2 = "";
            this.source_module = "";
            this.source_table = "";
            this.sync_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                // Every field tag here is above 2047, so each field written costs a three-byte
                // key. For example, 9022 shifted left three bits plus wire type 2 gives 72178,
                // which needs three varint bytes.
                Serializer.SerializeWithLengthPrefix<RMS_REVISION_ACTION_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    /// <summary>
		    /// rec_guid is declared on the base type and overridden here so this class can give it
		    /// its own tag, 9021. Every class in this set uses a different number for it.
		    /// </summary>
		    [ProtoMember(9021)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9022)]public string revision_action{get; set;}
    		
		    		[ProtoMember(9023)]public byte[] revision_rec_guid2{get; set;}
    		
                /// <summary>
                /// A null revision_rec_guid2 yields Guid.Empty instead of a conversion of null. The
                /// same guard repeats for each _GUID view below.
                /// </summary>
                public Guid revision_rec_guid2_GUID
                {   
                    get{
                        if(this.revision_rec_guid2 != null) 
	                        return this.revision_rec_guid2.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9024)]public byte[] revision_session_id1{get; set;}
    		
                public Guid revision_session_id1_GUID
                {   
                    get{
                        if(this.revision_session_id1 != null) 
	                        return this.revision_session_id1.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9025)]public byte[] revision_session_id2{get; set;}
    		
                public Guid revision_session_id2_GUID
                {   
                    get{
                        if(this.revision_session_id2 != null) 
	                        return this.revision_session_id2.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9026)]public DateTime? revision_stamp{get; set;}
    		
		    		[ProtoMember(9027)]public string revision_table2{get; set;}
    		
		    		/// <summary>
		    		/// This is a plain int, so an object that never set it reads as 0 rather than
		    		/// null, unlike the nullable revision_stamp.
		    		/// </summary>
		    		[ProtoMember(9028)]public int revision_version{get; set;}
    		
		    		[ProtoMember(9029)]public string source_module{get; set;}
    		
		    		[ProtoMember(9030)]public byte[] source_rec_guid{get; set;}
    		
                public Guid source_rec_guid_GUID
                {   
                    get{
                        if(this.source_rec_guid != null) 
	                        return this.source_rec_guid.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9031)]public byte[] source_revision_id1{get; set;}
    		
                public Guid source_revision_id1_GUID
                {   
                    get{
                        if(this.source_revision_id1 != null) 
	                        return this.source_revision_id1.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9032)]public byte[] source_revision_id2{get; set;}
    		
                public Guid source_revision_id2_GUID
                {   
                    get{
                        if(this.source_revision_id2 != null) 
	                        return this.source_revision_id2.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    		[ProtoMember(9033)]public string source_table{get; set;}
    		
		    		[ProtoMember(9034)]public string sync_id{get; set;}
    		
		    		[ProtoMember(9035)]public byte[] sync_user_guid{get; set;}
    		
                public Guid sync_user_guid_GUID
                {   
                    get{
                        if(this.sync_user_guid != null) 
	                        return this.sync_user_guid.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
	
	    /// <summary>
	    /// Writes the same bytes ToProtoBufByteArray would return, so several records can be
	    /// written back to back and read one at a time by LoadFromStream.
	    /// </summary>
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_REVISION_ACTION_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    // Merging into an object that already holds data keeps any property the message omits,
		    // so a reused instance can carry values over from an earlier record.
		    Serializer.MergeWithLengthPrefix<RMS_REVISION_ACTION_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
