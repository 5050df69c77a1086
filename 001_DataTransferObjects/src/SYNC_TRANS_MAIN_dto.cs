/*
 * Holds one transaction record as a protobuf-net contract and moves it in and out of binary form.
 * The constructor sets all five string properties to empty strings, while the byte arrays and
 * nullable dates start null. ToProtoBufByteArray and SaveToStream write the same Base128
 * length-prefixed message, which LoadFromStream reads back.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_TRANS_MAIN_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_TRANS_MAIN_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.eroc_code = "";
      this.session_mode = "";
      this.sync_id = "";
      this.sync_user_id = "";
      this.trans_result = "";
    }

    #endregion


    #region some base overrides that help anything using this DTO to serialize or copy it easily -- just do not modify anything in this overrides portion

    /// <summary>
    /// The bytes come from ToArray, taken before the using block disposes the stream. They start
    /// with the varint length of the message, so a reader must use a length-prefixed call with the
    /// same Base128 style, not a plain Deserialize.
    /// </summary>
    public override byte[] ToProtoBufByteArray()
    {
      using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
      {
        Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
        return stream.ToArray();
      }
    }


    #endregion


    #region these are the public members (Fields and Properties)

  [ProtoMember(10393)]
  public int change_count { get; set; }

  [ProtoMember(10394)]
  public DateTime? created { get; set; }

  [ProtoMember(10395)]
  public string eroc_code { get; set; }

  [ProtoMember(10396)]
  public int local_trans_no { get; set; }

  [ProtoMember(10397)]
  public DateTime? processed { get; set; }

  [ProtoMember(10398)]
  public string session_mode { get; set; }

  [ProtoMember(10399)]
  public byte[] site_id { get; set; }
  /// <summary>
  /// Not a ProtoMember, so it is never serialized. It converts site_id on each read and gives
  /// Guid.Empty when site_id is null.
  /// </summary>
  public Guid site_id_GUID
  {
    get
    {
      if (this.site_id != null)
        return this.site_id.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10400)]
  public string sync_id { get; set; }

  [ProtoMember(10401)]
  public string sync_user_id { get; set; }

  [ProtoMember(10402)]
  public byte[] trans_guid { get; set; }
  public Guid trans_guid_GUID
  {
    get
    {
      if (this.trans_guid != null)
        return this.trans_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10403)]
  public string trans_result { get; set; }

  [ProtoMember(10404)]
  public int wav_id { get; set; }


    public void SaveToStream(Stream s)
    {
      Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    public void LoadFromStream(Stream s)
    {
      Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    #endregion
  }
}
