/*
 * Holds five string fields and a rec_guid byte array as a protobuf-net message, and turns it into
 * length-prefixed bytes and back. The constructor fills every string property with an empty
 * string, so a new object starts with no null text. ToProtoBufByteArray and SaveToStream write the
 * same framing, a base-128 varint length followed by the message. LoadFromStream reads that
 * framing back by merging one message into the existing instance.
 */
using System.IO;
using ProtoBuf;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{   
	[ProtoContract]
    public class RMS_EVENT_LOG_dto : DataTransferObject
    {   
	    public RMS_EVENT_LOG_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.emp_id_no = "";
            this.event_id = "";
            this.event_text = "";
            this.event_time = "";
            this.key_value = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RMS_EVENT_LOG_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(8973)]public string emp_id_no{get; set;}
    		
		    		[ProtoMember(8974)]public string event_id{get; set;}
    		
		    		[ProtoMember(8975)]public string event_text{get; set;}
    		
		    		[ProtoMember(8976)]public string event_time{get; set;}
    		
		    		[ProtoMember(8977)]public string key_value{get; set;}
    		
		    [ProtoMember(8978)]public override byte[] rec_guid{get; set;}
		
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_EVENT_LOG_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    // Merging keeps the current value of any property the message does not carry, so call
		    // this on a new object unless carrying values over is wanted.
		    Serializer.MergeWithLengthPrefix<RMS_EVENT_LOG_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
