/*
 * Holds one claim record as a protobuf-net contract, with Base128 length-prefixed save and load
 * helpers. The constructor sets claim_id and sync_user_id to empty strings, and the byte array
 * members start null.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_USER_CLAIM_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_USER_CLAIM_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.claim_id = "";
      this.sync_user_id = "";
    }

    #endregion


    #region some base overrides that help anything using this DTO to serialize or copy it easily -- just do not modify anything in this overrides portion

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

  [ProtoMember(10464)]
  public string claim_id { get; set; }

  [ProtoMember(10465)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10466)]
  public byte[] sync_user_guid { get; set; }
  /// <summary>
  /// Not serialized. It converts sync_user_guid on each read and returns Guid.Empty when the array
  /// is null.
  /// </summary>
  public Guid sync_user_guid_GUID
  {
    get
    {
      if (this.sync_user_guid != null)
        return this.sync_user_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10467)]
  public string sync_user_id { get; set; }


    public void SaveToStream(Stream s)
    {
      Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    /// <summary>
    /// Merges one length-prefixed message into this instance and advances the stream past it.
    /// Several records written back to back by SaveToStream can therefore be read in turn with
    /// repeated calls.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
      Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    #endregion
  }
}
