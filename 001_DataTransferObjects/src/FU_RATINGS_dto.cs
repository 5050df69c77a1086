/*
 * Serializes a code, description and priority record, all held as strings, through protobuf-net
 * with a Base128 length prefix. Defaults are set in the constructor, and the three I/O methods
 * share one wire format.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using System.IO;
using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract()]
public class FU_RATINGS_dto : DataTransferObject
{
    public FU_RATINGS_dto() { SetStandardDefaults(); }

    private void SetStandardDefaults()
    {
        this.code = "";
        this.description = "";
        // priority is a string like the other two fields, so its default is "" rather than a
        // number.
        this.priority = "";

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
    /// The tags are 4383, 4384, 4385 and 4388. No member of this class uses 4386 or 4387.
    /// </summary>
    [ProtoMember(4383)]
    public string code { get; set; }
    [ProtoMember(4384)]
    public string description { get; set; }
    [ProtoMember(4385)]
    public string priority { get; set; }
    [ProtoMember(4388)]
    public override byte[] rec_guid { get; set; }

    public void SaveToStream(Stream s)
    {
        Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }

    /// <summary>
    /// Merges one prefixed message into the existing object, so unsent fields keep their prior
    /// values.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
        Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }
}
}
