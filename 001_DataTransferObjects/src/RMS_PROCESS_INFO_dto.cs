/*
 * Holds processing-state fields as a protobuf-net message: three strings, a nullable
 * last_processed_date and a decimal last_processed_ver. The constructor gives the three strings
 * empty values; last_processed_date stays null and last_processed_ver stays 0. SaveToStream and
 * LoadFromStream use the same length-prefixed framing as ToProtoBufByteArray, so the bytes from
 * one can be read back by the other.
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
    public class RMS_PROCESS_INFO_dto : DataTransferObject
    {   
	    public RMS_PROCESS_INFO_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.rms_process_code = "";
            this.source_name = "";
            this.sync_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RMS_PROCESS_INFO_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(9002)]public DateTime? last_processed_date{get; set;}
    		
		    		[ProtoMember(9003)]public decimal last_processed_ver{get; set;}
    		
		    [ProtoMember(9004)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9005)]public string rms_process_code{get; set;}
    		
		    		[ProtoMember(9006)]public string source_name{get; set;}
    		
		    		[ProtoMember(9007)]public string sync_id{get; set;}
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_PROCESS_INFO_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    // Merge reads one framed message and overwrites only the properties it contains,
		    // leaving the rest as they were.
		    Serializer.MergeWithLengthPrefix<RMS_PROCESS_INFO_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
