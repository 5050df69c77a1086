/*
 * Represents one modification line item as twenty-five string properties with protobuf-net tags
 * 9919 to 9943. Quantities, amounts and dates are held as text, so nothing here validates or
 * parses them. The constructor empties every string before any load. ToProtoBufByteArray and
 * SaveToStream write the same Base128 length-prefixed form, and LoadFromStream merges exactly one
 * such message into the current instance.
 */
using System.IO;
using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract]
public class SPS_UPDT_MOD_LI_dto : DataTransferObject
{
    

    #region Constructors

    public SPS_UPDT_MOD_LI_dto() {
        SetStandardDefaults();
    }

    #endregion
    // Standard defaults are set for non-nullable columns
    
    private void SetStandardDefaults()
    {
        // Setting every string here means a reader never sees null for a property that the writer
        // left null, because protobuf-net omits null strings.
        awd_delord = "";
		awd_fsc = "";
		awd_naics = "";
		awd_piin = "";
		awd_prog = "";
		awd_wsc = "";
		eroc_code = "";
		filename = "";
		fob = "";
		// fund_amt, lfc_qty, lus_cost and spdeldate are plain strings, so any number or date
		// format is whatever the writer put in.
		fund_amt = "";
		hold = "";
		lfc_qty = "";
		lfc_um = "";
		lus_cost = "";
		lus_um = "";
		mod_line = "";
		mod_num = "";
		mod_qty = "";
		oblig_fc_amt = "";
		pr_num = "";
		ref_num = "";
		sequence = "";
		spdeldate = "";
		spldeliver = "";
		spline = "";


    }

    public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // Same framing as SaveToStream: the varint length comes first, e.g. 0xAC 0x02 for
                // a 300-byte body.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

    // Table Properties
    [ProtoMember(9919)]
    public string awd_delord { get; set; }
	/// <summary>
	/// Each key costs three varint bytes at these tag sizes: 9920 × 8 + 2 = 79362 needs 17 bits,
	/// and each varint byte holds 7.
	/// </summary>
	[ProtoMember(9920)]
    public string awd_fsc { get; set; }
	[ProtoMember(9921)]
    public string awd_naics { get; set; }
	[ProtoMember(9922)]
    public string awd_piin { get; set; }
	[ProtoMember(9923)]
    public string awd_prog { get; set; }
	[ProtoMember(9924)]
    public string awd_wsc { get; set; }
	[ProtoMember(9925)]
    public string eroc_code { get; set; }
	[ProtoMember(9926)]
    public string filename { get; set; }
	[ProtoMember(9927)]
    public string fob { get; set; }
	[ProtoMember(9928)]
    public string fund_amt { get; set; }
	[ProtoMember(9929)]
    public string hold { get; set; }
	[ProtoMember(9930)]
    public string lfc_qty { get; set; }
	[ProtoMember(9931)]
    public string lfc_um { get; set; }
	[ProtoMember(9932)]
    public string lus_cost { get; set; }
	[ProtoMember(9933)]
    public string lus_um { get; set; }
	[ProtoMember(9934)]
    public string mod_line { get; set; }
	[ProtoMember(9935)]
    public string mod_num { get; set; }
	[ProtoMember(9936)]
    public string mod_qty { get; set; }
	[ProtoMember(9937)]
    public string oblig_fc_amt { get; set; }
	[ProtoMember(9938)]
    public string pr_num { get; set; }
	[ProtoMember(9939)]
    public string ref_num { get; set; }
	[ProtoMember(9940)]
    public string sequence { get; set; }
	[ProtoMember(9941)]
    public string spdeldate { get; set; }
	[ProtoMember(9942)]
    public string spldeliver { get; set; }
	[ProtoMember(9943)]
    public string spline { get; set; }

    #region Serialization
    ///<summary>
    /// Method to save this object to a stream
    ///<summary>
    public void SaveToStream(Stream s)
    {
        global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SPS_UPDT_MOD_LI_dto>(s, this, PrefixStyle.Base128);
    }

    ///<summary>
    /// Method to load this object from a stream
    ///<summary>
    public void LoadFromStream(Stream s)
    {
        // Only fields present in the stream are overwritten; the rest keep this instance's current
        // values.
        global::ProtoBuf.Serializer.MergeWithLengthPrefix<SPS_UPDT_MOD_LI_dto>(s, this, PrefixStyle.Base128);
    }
    #endregion


}

} // end namespace
