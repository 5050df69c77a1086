/*
 * Represents one modification header as twenty-four string properties, tagged 9886 to 9909, that
 * protobuf-net reads and writes. Amounts, dates and flags are all text. The constructor sets every
 * property to an empty string. Bytes from ToProtoBufByteArray or SaveToStream carry a Base128
 * length prefix, and LoadFromStream merges one such message into the instance it is called on.
 */
using System.IO;
using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract]
public class SPS_UPDT_MOD_dto : DataTransferObject
{
    

    #region Constructors

    public SPS_UPDT_MOD_dto() {
        SetStandardDefaults();
    }

    #endregion
    // Standard defaults are set for non-nullable columns
    
    private void SetStandardDefaults()
    {
        // A null string is not written by protobuf-net, so these empty strings are what a loaded
        // instance holds for any property the writer left null.
        awd_delord = "";
		awd_piin = "";
		currency_cd = "";
		eroc_code = "";
		filename = "";
		funding_loc_fl = "";
		hold = "";
		mod_admin_by = "";
		mod_auth_nm = "";
		mod_issue = "";
		mod_num = "";
		mod_rel_date = "";
		mod_type_fl = "";
		moddate = "";
		num_copy = "";
		pr_num = "";
		ref_num = "";
		rms_cntrct_id = "";
		sequence = "";
		sign_fl = "";
		spline = "";
		// updatedmod_amount and updatedmod_oblig are strings, so any numeric format is kept
		// exactly as written and never checked here.
		updatedmod_amount = "";
		updatedmod_oblig = "";
		vend_id = "";


    }

    public override byte[] ToProtoBufByteArray() {
            // ToArray copies the bytes out before the using block disposes the stream, so the
            // returned array remains usable.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

    // Table Properties
    [ProtoMember(9886)]
    public string awd_delord { get; set; }
	[ProtoMember(9887)]
    public string awd_piin { get; set; }
	[ProtoMember(9888)]
    public string currency_cd { get; set; }
	[ProtoMember(9889)]
    public string eroc_code { get; set; }
	[ProtoMember(9890)]
    public string filename { get; set; }
	[ProtoMember(9891)]
    public string funding_loc_fl { get; set; }
	[ProtoMember(9892)]
    public string hold { get; set; }
	[ProtoMember(9894)]
    public string mod_admin_by { get; set; }
	[ProtoMember(9895)]
    public string mod_auth_nm { get; set; }
	[ProtoMember(9896)]
    public string mod_issue { get; set; }
	[ProtoMember(9897)]
    public string mod_num { get; set; }
	[ProtoMember(9898)]
    public string mod_rel_date { get; set; }
	[ProtoMember(9899)]
    public string mod_type_fl { get; set; }
	/// <summary>
	/// moddate carries tag 9893 although it is declared after 9899. protobuf-net matches fields by
	/// tag, not position, so its place in the class can change but its number cannot without
	/// breaking stored messages.
	/// </summary>
	[ProtoMember(9893)]
    public string moddate { get; set; }
	[ProtoMember(9900)]
    public string num_copy { get; set; }
	[ProtoMember(9901)]
    public string pr_num { get; set; }
	[ProtoMember(9902)]
    public string ref_num { get; set; }
	[ProtoMember(9903)]
    public string rms_cntrct_id { get; set; }
	[ProtoMember(9904)]
    public string sequence { get; set; }
	[ProtoMember(9905)]
    public string sign_fl { get; set; }
	[ProtoMember(9906)]
    public string spline { get; set; }
	[ProtoMember(9907)]
    public string updatedmod_amount { get; set; }
	[ProtoMember(9908)]
    public string updatedmod_oblig { get; set; }
	[ProtoMember(9909)]
    public string vend_id { get; set; }

    #region Serialization
    ///<summary>
    /// Method to save this object to a stream
    ///<summary>
    public void SaveToStream(Stream s)
    {
        // The varint length prefix frames one record, so several can be written back to back into
        // the same stream.
        global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SPS_UPDT_MOD_dto>(s, this, PrefixStyle.Base128);
    }

    ///<summary>
    /// Method to load this object from a stream
    ///<summary>
    public void LoadFromStream(Stream s)
    {
        // Merge replaces only fields present in the message; everything else keeps its current
        // value.
        global::ProtoBuf.Serializer.MergeWithLengthPrefix<SPS_UPDT_MOD_dto>(s, this, PrefixStyle.Base128);
    }
    #endregion


}

} // end namespace
