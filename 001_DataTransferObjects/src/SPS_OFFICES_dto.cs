/*
 * Holds one office record as ten string properties that protobuf-net reads and writes by numeric
 * tag. The constructor sets every property to an empty string. ToProtoBufByteArray and
 * SaveToStream emit the same length-prefixed message, so LoadFromStream can read the output of
 * either, one record per call.
 */
using System.IO;
using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract]
public class SPS_OFFICES_dto : DataTransferObject
{
    

    #region Constructors

    public SPS_OFFICES_dto() {
        SetStandardDefaults();
    }

    #endregion
    // Standard defaults are set for non-nullable columns
    
    private void SetStandardDefaults()
    {
        // protobuf-net writes no field for a null string, so a property the writer left null reads
        // back as this empty string when it is loaded into a newly constructed instance.
        address = "";
		city = "";
		country = "";
		eroc_code = "";
		fax = "";
		name = "";
		office_code = "";
		phone = "";
		state = "";
		zip = "";


    }

    public override byte[] ToProtoBufByteArray() {
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // The Base128 prefix is the body length as a varint: a 300-byte body gets the
                // bytes 0xAC 0x02, and a body under 128 bytes gets one byte.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

    // Table Properties
    [ProtoMember(9876)]
    public string address { get; set; }
	[ProtoMember(9877)]
    public string city { get; set; }
	[ProtoMember(9878)]
    public string country { get; set; }
	[ProtoMember(9879)]
    public string eroc_code { get; set; }
	[ProtoMember(9880)]
    public string fax { get; set; }
	[ProtoMember(9881)]
    public string name { get; set; }
	[ProtoMember(9882)]
    public string office_code { get; set; }
	[ProtoMember(9883)]
    public string phone { get; set; }
	[ProtoMember(9884)]
    public string state { get; set; }
	[ProtoMember(9885)]
    public string zip { get; set; }

    #region Serialization
    ///<summary>
    /// Method to save this object to a stream
    ///<summary>
    public void SaveToStream(Stream s)
    {
        global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SPS_OFFICES_dto>(s, this, PrefixStyle.Base128);
    }

    ///<summary>
    /// Method to load this object from a stream
    ///<summary>
    public void LoadFromStream(Stream s)
    {
        // Merge overwrites only the fields present in the message, and absent ones keep whatever
        // this instance already held.
        global::ProtoBuf.Serializer.MergeWithLengthPrefix<SPS_OFFICES_dto>(s, this, PrefixStyle.Base128);
    }
    #endregion


}

} // end namespace
