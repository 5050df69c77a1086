using ProtoBuf;
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using DataTransferObjects;

/// <summary>
/// Sync record for table "SYNC_GROUP_PUBLISHED". Field numbers 1 to 3 identify each value on the
/// wire, so renumbering makes earlier data unreadable.
/// </summary>
[ProtoContract]
public class SYNC_GROUP_PUBLISHED_CUSTOM_dto : DataTransferObject
{      //	Table Class for entity "SYNC_GROUP_PUBLISHED".

    public SYNC_GROUP_PUBLISHED_CUSTOM_dto()
	{
      SetStandardDefaults();
	}

    /// <summary>
    /// The constructor also runs on deserialize, so a string missing from the stream reads back as
    /// "" instead of null.
    /// </summary>
    private void SetStandardDefaults()
    {
         this.sync_id = "";  
         this.table_name = "";  
    }

    public override byte[] ToProtoBufByteArray()
    {
        MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream();
        // The Fixed32 prefix writes a 4-byte length ahead of the message, so readers must use the
        // same prefix style.
        Serializer.SerializeWithLengthPrefix<SYNC_GROUP_PUBLISHED_CUSTOM_dto>(stream, this, PrefixStyle.Fixed32);
        return stream.ToArray();
    }

    #region Model [source: SYNC_GROUP_PUBLISHED]


    ///<summary>
    ///published_scn	Database Type: numeric	Max Length: 33
    ///</summary>
    [ProtoMember(1)]
	public decimal published_scn { get; set; }					//decimal not null 33

    ///<summary>
    ///sync_id	Database Type: char	Max Length: 40
    ///</summary>
    [ProtoMember(2)]
	public string sync_id { get; set; }					//string not null 40

    ///<summary>
    ///table_name	Database Type: varchar	Max Length: 128
    ///</summary>
    [ProtoMember(3)]
	public string table_name { get; set; }					//string not null 128

    #endregion

}
