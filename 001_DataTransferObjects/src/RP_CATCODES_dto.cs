/*
 * Stores seven string fields and rec_guid as a protobuf-net message, and turns it into
 * length-prefixed bytes and back. The constructor sets all seven strings to empty values, leaving
 * rec_guid null. ToProtoBufByteArray and SaveToStream write a base-128 varint length before the
 * message. LoadFromStream reads one such framed message and merges it into the current object.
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
    public class RP_CATCODES_dto : DataTransferObject
    {   
	    public RP_CATCODES_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.cat_code = "";
            this.cat_type = "";
            this.descr = "";
            this.rp_catcode_type = "";
            this.short_title = "";
            this.unit = "";
            this.unit2 = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RP_CATCODES_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(9076)]public string cat_code{get; set;}
    		
		    		[ProtoMember(9077)]public string cat_type{get; set;}
    		
		    		[ProtoMember(9078)]public string descr{get; set;}
    		
		    /// <summary>
		    /// The override carries this class's own tag, 9081, for the rec_guid declared on the
		    /// base type.
		    /// </summary>
		    [ProtoMember(9081)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9082)]public string rp_catcode_type{get; set;}
    		
		    		[ProtoMember(9083)]public string short_title{get; set;}
    		
		    		[ProtoMember(9085)]public string unit{get; set;}
    		
		    		[ProtoMember(9086)]public string unit2{get; set;}
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RP_CATCODES_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    Serializer.MergeWithLengthPrefix<RP_CATCODES_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
