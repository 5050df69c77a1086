/*
 * Moves one ten-string record through protobuf-net by tags 9944 to 9953, with the same layout as
 * the modification record plus mod_line at 9949. Construction empties every string. Serialization
 * to a byte array or to a caller's stream writes one Base128 length-prefixed message, and loading
 * merges one such message into this instance.
 */
using System.IO;
using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract]
public class SPS_UPDT_MOD_LI_DS_dto : DataTransferObject
{
    

    #region Constructors

    public SPS_UPDT_MOD_LI_DS_dto() {
        SetStandardDefaults();
    }

    #endregion
    // Standard defaults are set for non-nullable columns
    
    private void SetStandardDefaults()
    {
        // Defaults exist only for strings; a null string is never written, so it reads back as
        // this empty value.
        awd_delord = "";
		awd_piin = "";
		eroc_code = "";
		filename = "";
		mod_desc = "";
		mod_line = "";
		mod_num = "";
		mod_seq = "";
		ref_num = "";
		sequence = "";


    }

    public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // The varint prefix lets several records sit back to back in one stream: a
                // 200-byte body is preceded by 0xC8 0x01.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

    // Table Properties
    [ProtoMember(9944)]
    public string awd_delord { get; set; }
	[ProtoMember(9945)]
    public string awd_piin { get; set; }
	[ProtoMember(9946)]
    public string eroc_code { get; set; }
	[ProtoMember(9947)]
    public string filename { get; set; }
	[ProtoMember(9948)]
    public string mod_desc { get; set; }
	[ProtoMember(9949)]
    public string mod_line { get; set; }
	[ProtoMember(9950)]
    public string mod_num { get; set; }
	[ProtoMember(9951)]
    public string mod_seq { get; set; }
	[ProtoMember(9952)]
    public string ref_num { get; set; }
	[ProtoMember(9953)]
    public string sequence { get; set; }

    #region Serialization
    ///<summary>
    /// Method to save this object to a stream
    ///<summary>
    public void SaveToStream(Stream s)
    {
        global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SPS_UPDT_MOD_LI_DS_dto>(s, this, PrefixStyle.Base128);
    }

    ///<summary>
    /// Method to load this object from a stream
    ///<summary>
    public void LoadFromStream(Stream s)
    {
        // Merging leaves properties absent from the message at their prior values, so a reused
        // instance can keep data from an earlier record.
        global::ProtoBuf.Serializer.MergeWithLengthPrefix<SPS_UPDT_MOD_LI_DS_dto>(s, this, PrefixStyle.Base128);
    }
    #endregion


}

} // end namespace
