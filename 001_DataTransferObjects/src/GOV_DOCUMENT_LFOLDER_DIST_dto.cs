/*
 * Holds one record for protobuf-net made of an eroc_code, a folder_id and three document_*
 * strings. The constructor empties all five strings. ToProtoBufByteArray and SaveToStream emit one
 * Base128 length-prefixed message, and LoadFromStream merges such a message back in.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using System.IO;
using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract()]
public class GOV_DOCUMENT_LFOLDER_DIST_dto : DataTransferObject
{
    public GOV_DOCUMENT_LFOLDER_DIST_dto() { SetStandardDefaults(); }

    private void SetStandardDefaults()
    {
        // The five strings default to "", while rec_guid is left null.
        this.document_autoenter = "";
        this.document_entry = "";
        this.document_entry_edit = "";
        this.eroc_code = "";
        this.folder_id = "";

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
    /// Tags run 4401 through 4405, then rec_guid takes 4408. No member of this class uses 4406 or
    /// 4407, and changing any number breaks reading of earlier bytes.
    /// </summary>
    [ProtoMember(4401)]
    public string document_autoenter { get; set; }
    [ProtoMember(4402)]
    public string document_entry { get; set; }
    [ProtoMember(4403)]
    public string document_entry_edit { get; set; }
    [ProtoMember(4404)]
    public string eroc_code { get; set; }
    [ProtoMember(4405)]
    public string folder_id { get; set; }
    [ProtoMember(4408)]
    public override byte[] rec_guid { get; set; }

    /// <summary>
    /// The caller's stream is left open and is not rewound, so records written back to back stay in
    /// order.
    /// </summary>
    public void SaveToStream(Stream s)
    {
        Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }

    /// <summary>
    /// The stream must be positioned at the start of a length prefix. Only fields present in the
    /// message overwrite current values.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
        Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }
}
}
