/*
 * Holds one fund-type record for protobuf-net. The record has three grouping levels, and each
 * level has a value, an abbreviation and a "_ds" string. The constructor empties every string, and
 * SaveToStream, ToProtoBufByteArray and LoadFromStream share the same Base128 length-prefixed
 * format.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using System.IO;
using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract()]
public class FUNDTYPE_dto : DataTransferObject
{
    public FUNDTYPE_dto() { SetStandardDefaults(); }

    /// <summary>
    /// Every string member is set here, so after construction none of them is null. Only rec_guid
    /// stays null until it is assigned or loaded.
    /// </summary>
    private void SetStandardDefaults()
    {
        this.eroc_code = "";
        this.fund_abbrev = "";
        this.fund_ds = "";
        this.fund_type = "";
        this.group1 = "";
        this.group1_abbrev = "";
        this.group1_ds = "";
        this.group2 = "";
        this.group2_abbrev = "";
        this.group2_ds = "";
        this.group3 = "";
        this.group3_abbrev = "";
        this.group3_ds = "";
        this.show_record = "";

    }

    public override byte[] ToProtoBufByteArray() 
    { 
        using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            // The output is a varint length followed by the message, so it can be read back with
            // LoadFromStream.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
            var bytes = stream.ToArray();
            return bytes;
        }
    }

    /// <summary>
    /// Tags run 4367 through 4381 with no gaps, ordered alphabetically by property name. rec_guid
    /// takes 4380 between group3_ds and show_record.
    /// </summary>
    [ProtoMember(4367)]
    public string eroc_code { get; set; }
    [ProtoMember(4368)]
    public string fund_abbrev { get; set; }
    [ProtoMember(4369)]
    public string fund_ds { get; set; }
    [ProtoMember(4370)]
    public string fund_type { get; set; }
    [ProtoMember(4371)]
    public string group1 { get; set; }
    [ProtoMember(4372)]
    public string group1_abbrev { get; set; }
    [ProtoMember(4373)]
    public string group1_ds { get; set; }
    [ProtoMember(4374)]
    public string group2 { get; set; }
    [ProtoMember(4375)]
    public string group2_abbrev { get; set; }
    [ProtoMember(4376)]
    public string group2_ds { get; set; }
    [ProtoMember(4377)]
    public string group3 { get; set; }
    [ProtoMember(4378)]
    public string group3_abbrev { get; set; }
    [ProtoMember(4379)]
    public string group3_ds { get; set; }
    /// <summary>
    /// This overrides the base member so that it can carry a tag of its own in this contract.
    /// </summary>
    [ProtoMember(4380)]
    public override byte[] rec_guid { get; set; }
    [ProtoMember(4381)]
    public string show_record { get; set; }

    public void SaveToStream(Stream s)
    {
        Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }

    /// <summary>
    /// Reads exactly one prefixed message. Fields absent from it keep their current values, which
    /// on a new instance are the empty strings set above.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
        Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }
}
}
