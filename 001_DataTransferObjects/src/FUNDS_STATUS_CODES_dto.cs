/*
 * Carries a code and its description as a protobuf-net message with a length prefix. It follows
 * the same pattern as the other DTOs: defaults first, then save, load or convert to a byte array.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using System.IO;
using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract()]
public class FUNDS_STATUS_CODES_dto : DataTransferObject
{
    public FUNDS_STATUS_CODES_dto() { SetStandardDefaults(); }

    private void SetStandardDefaults()
    {
        // Both strings start empty, so a merge that omits them leaves "" rather than null.
        this.code = "";
        this.description = "";

    }

    public override byte[] ToProtoBufByteArray() 
    { 
        using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
            var bytes = stream.ToArray();
            return bytes;
        }
    }

    /// <summary>
    /// Tags run 4364 through 4366, continuing the numbers used by FUNDING_ACCOUNT_dto.
    /// </summary>
    [ProtoMember(4364)]
    public string code { get; set; }
    [ProtoMember(4365)]
    public string description { get; set; }
    [ProtoMember(4366)]
    public override byte[] rec_guid { get; set; }

    public void SaveToStream(Stream s)
    {
        Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }

    /// <summary>
    /// This merges rather than replaces. Values already on the instance survive unless the message
    /// contains that field.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
        Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }
}
}
