/*
 * Holds contract_id, db_id, emp_id_no and office_id strings with two references kept as byte
 * arrays, offices_gref and staff_gref, each exposed through a Guid view. The constructor sets the
 * four strings to empty values. Serialization uses protobuf-net with a base-128 varint length
 * prefix in ToProtoBufByteArray and SaveToStream. LoadFromStream merges one framed message into
 * the object.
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
    public class ROLE_CONTRACTS_dto : DataTransferObject
    {   
	    public ROLE_CONTRACTS_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.contract_id = "";
            this.db_id = "";
            this.emp_id_no = "";
            this.office_id = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<ROLE_CONTRACTS_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(9056)]public string contract_id{get; set;}
    		
		    		[ProtoMember(9057)]public string db_id{get; set;}
    		
		    		[ProtoMember(9058)]public string emp_id_no{get; set;}
    		
		    		[ProtoMember(9060)]public string office_id{get; set;}
                /// <summary>
                /// Declared after office_id but tagged 9059, below its 9060. Only the numbers
                /// decide the wire layout, so reordering lines is harmless while renumbering is
                /// not.
                /// </summary>
                [ProtoMember(9059)]public byte[] offices_gref{get; set;}
                
                public Guid offices_gref_GUID
                {   
                    get{
                        if(this.offices_gref != null) 
	                        return this.offices_gref.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    [ProtoMember(9063)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(9064)]public byte[] staff_gref{get; set;}
    		
                /// <summary>
                /// Read-only and not serialized. It returns Guid.Empty while staff_gref is null, as
                /// it is after construction.
                /// </summary>
                public Guid staff_gref_GUID
                {   
                    get{
                        if(this.staff_gref != null) 
	                        return this.staff_gref.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<ROLE_CONTRACTS_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    Serializer.MergeWithLengthPrefix<ROLE_CONTRACTS_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
