/*
 * Carries a file record as a protobuf-net message, including a raw byte payload in file_data_h and
 * an optional file_date. The constructor sets only the string properties to empty strings; the
 * byte arrays and the nullable date start out null. ToProtoBufByteArray writes a base-128 varint
 * length ahead of the message into a stream from MemoryStreamProvider, and SaveToStream writes the
 * same into the caller's stream. LoadFromStream merges one such framed message into the current
 * object.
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
    public class RMS_FILES_dto : DataTransferObject
    {   
	    public RMS_FILES_dto()
        {   
		    SetStandardDefaults();   
	    }  
			  
	    private void SetStandardDefaults()
        {   
            this.contract_ref = "";
            this.description = "";
            this.file_id = "";
            this.file_name = "";
            this.file_type = "";
            this.govt_only = "";
            this.office_id = "";
            this.source_table = "";
	    }
		
	    public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream()){
                Serializer.SerializeWithLengthPrefix<RMS_FILES_dto>(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
		
		    		[ProtoMember(8979)]public string contract_ref{get; set;}
    		
		    		[ProtoMember(8980)]public string description{get; set;}
    		
		    		[ProtoMember(8982)]public byte[] file_data_h{get; set;}
    		
		    		[ProtoMember(8983)]public DateTime? file_date{get; set;}
    		
		    		[ProtoMember(8984)]public string file_id{get; set;}
    		
		    		[ProtoMember(8985)]public string file_name{get; set;}
    		
		    		[ProtoMember(8986)]public string file_type{get; set;}
    		
		    		[ProtoMember(8987)]public string govt_only{get; set;}
    		
		    		[ProtoMember(8989)]public string office_id{get; set;}
                /// <summary>
                /// Wire identity comes from the ProtoMember number, not from declaration order, so
                /// 8988 sitting after 8989 here changes nothing. Altering either number would make
                /// previously written bytes land in the wrong property.
                /// </summary>
                [ProtoMember(8988)]public byte[] offices_gref{get; set;}
                
                /// <summary>
                /// Read-only and not a ProtoMember, so it is never serialized. A null offices_gref
                /// gives Guid.Empty; otherwise the bytes go through NormalByteArrayToGuid.
                /// </summary>
                public Guid offices_gref_GUID
                {   
                    get{
                        if(this.offices_gref != null) 
	                        return this.offices_gref.NormalByteArrayToGuid();		                
	                        else return Guid.Empty;
                    }
                }   	    		
    		
		    [ProtoMember(8990)]public override byte[] rec_guid{get; set;}
    		
		    		[ProtoMember(8991)]public string source_table{get; set;}
	
	    public void SaveToStream(System.IO.Stream s)
        {
		    Serializer.SerializeWithLengthPrefix<RMS_FILES_dto>(s, this, PrefixStyle.Base128);
	    }

	    public void LoadFromStream(System.IO.Stream s)
        { 
		    Serializer.MergeWithLengthPrefix<RMS_FILES_dto>(s, this, PrefixStyle.Base128);  
	    }  
    }
}
