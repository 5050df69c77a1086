/*
 * Carries one record of nine string properties through protobuf-net, keyed by tags 9910 to 9918.
 * The constructor gives every property an empty string. The two writers produce identical
 * varint-length-prefixed bytes, which the merge-based loader reads back.
 */
using System.IO;
using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract]
public class SPS_UPDT_MOD_DS_dto : DataTransferObject
{
    

    #region Constructors

    public SPS_UPDT_MOD_DS_dto() {
        SetStandardDefaults();
    }

    #endregion
    // Standard defaults are set for non-nullable columns
    
    private void SetStandardDefaults()
    {
        // These empty strings are what a reader sees for any property the writer sent as null,
        // because protobuf-net omits null strings from the message.
        awd_delord = "";
		awd_piin = "";
		eroc_code = "";
		filename = "";
		mod_desc = "";
		mod_num = "";
		mod_seq = "";
		ref_num = "";
		sequence = "";


    }

    public override byte[] ToProtoBufByteArray() {
            // ToArray copies the written bytes before the using block disposes the stream, so the
            // returned array outlives it.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

    // Table Properties
    [ProtoMember(9910)]
    public string awd_delord { get; set; }
	/// <summary>
	/// A tag is the property's only identity on the wire. Renaming the property is harmless, but
	/// changing the number stops stored messages from loading into it.
	/// </summary>
	[ProtoMember(9911)]
    public string awd_piin { get; set; }
	[ProtoMember(9912)]
    public string eroc_code { get; set; }
	[ProtoMember(9913)]
    public string filename { get; set; }
	[ProtoMember(9914)]
    public string mod_desc { get; set; }
	[ProtoMember(9915)]
    public string mod_num { get; set; }
	[ProtoMember(9916)]
    public string mod_seq { get; set; }
	[ProtoMember(9917)]
    public string ref_num { get; set; }
	[ProtoMember(9918)]
    public string sequence { get; set; }

    #region Serialization
    ///<summary>
    /// Method to save this object to a stream
    ///<summary>
    public void SaveToStream(Stream s)
    {
        global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SPS_UPDT_MOD_DS_dto>(s, this, PrefixStyle.Base128);
    }

    ///<summary>
    /// Method to load this object from a stream
    ///<summary>
    public void LoadFromStream(Stream s)
    {
        // Fields missing from the message keep their current values instead of being reset.
        global::ProtoBuf.Serializer.MergeWithLengthPrefix<SPS_UPDT_MOD_DS_dto>(s, this, PrefixStyle.Base128);
    }
    #endregion


}

} // end namespace
