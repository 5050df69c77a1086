/*
 * Holds five strings plus an int role_version as a protobuf-net message. The constructor gives
 * every string an empty value, and role_version starts at 0. ToProtoBufByteArray and SaveToStream
 * frame the message with a base-128 varint length, and LoadFromStream reads one framed message and
 * merges it into this object.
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
    public class ROLE_DEFINITION_dto : DataTransferObject
    {   
	    public ROLE_DEFINITION_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.eroc_code = "";
            this.rights = "";
            this.role_id = "";
            this.session_mode = "";
            this.title = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<ROLE_DEFINITION_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(9066)]public string eroc_code{get; set;}
    		
		    [ProtoMember(9069)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9070)]public string rights{get; set;}
    		
		    		[ProtoMember(9071)]public string role_id{get; set;}
    		
		    		/// <summary>
		    		/// Unlike the strings, this is not touched by SetStandardDefaults; 0 is simply
		    		/// the int default.
		    		/// </summary>
		    		[ProtoMember(9072)]public int role_version{get; set;}
    		
		    		[ProtoMember(9073)]public string session_mode{get; set;}
    		
		    		[ProtoMember(9075)]public string title{get; set;}
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<ROLE_DEFINITION_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    // Only one length-prefixed message is read, so a stream holding several records needs
		    // one call per record.
		    Serializer.MergeWithLengthPrefix<ROLE_DEFINITION_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
