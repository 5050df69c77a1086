/*
 * Represents one metrics log entry as a protobuf-net message that can be framed into bytes and
 * read back. Its string fields start as empty strings from the constructor, while event_utc and
 * sync_user_guid start null. Both ToProtoBufByteArray and SaveToStream write a base-128 varint
 * length before the message body, and LoadFromStream expects exactly that framing.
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
    public class RMS_METRICS_LOG_dto : DataTransferObject
    {   
	    public RMS_METRICS_LOG_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.contract_id = "";
            this.database_id = "";
            this.event_text = "";
            this.event_type = "";
            this.other_id = "";
            this.sync_user_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            // The returned array holds the length prefix as well as the body. A 300-byte body gets
            // the two prefix bytes 0xAC 0x02, giving 302 bytes in all.
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RMS_METRICS_LOG_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(8993)]public string contract_id{get; set;}
    		
		    		[ProtoMember(8994)]public string database_id{get; set;}
    		
		    		[ProtoMember(8995)]public string event_text{get; set;}
    		
		    		[ProtoMember(8996)]public string event_type{get; set;}
    		
		    		[ProtoMember(8997)]public DateTime? event_utc{get; set;}
    		
		    		[ProtoMember(8998)]public string other_id{get; set;}
    		
		    [ProtoMember(8999)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9000)]public byte[] sync_user_guid{get; set;}
    		    	    		
                    [ProtoMember(9001)]public string sync_user_id{get; set;}
                    
                    /// <summary>
                    /// Derived on each read and not serialized. While sync_user_guid is still null,
                    /// as it is after construction, this returns Guid.Empty.
                    /// </summary>
                    public Guid sync_user_guid_GUID
                    {   
                        get{
                            if(this.sync_user_guid != null) 
	                            return this.sync_user_guid.NormalByteArrayToGuid();		                
	                            else return Guid.Empty;
                        }
                    }   	    		    
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_METRICS_LOG_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    Serializer.MergeWithLengthPrefix<RMS_METRICS_LOG_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
