/*
 * Holds one per-user information record as a protobuf-net contract and converts it to and from
 * Base128 length-prefixed bytes. The constructor sets all five string properties to empty strings,
 * while created, rec_guid and sync_user_guid start null.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_USER_INFO_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_USER_INFO_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.executive_override = "";
      this.placement_projx_access_level = "";
      this.rms_support_staff = "";
      this.xo_access_level = "";
      this.xo_symbol = "";
    }

    #endregion


    #region some base overrides that help anything using this DTO to serialize or copy it easily -- just do not modify anything in this overrides portion

    /// <summary>
    /// Returns a new array on each call. Its leading varint is the message length, which is what
    /// lets LoadFromStream find where the record ends.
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

  [ProtoMember(10468)]
  public DateTime? created { get; set; }

  [ProtoMember(10469)]
  public string executive_override { get; set; }

  [ProtoMember(10470)]
  public string placement_projx_access_level { get; set; }

  [ProtoMember(10471)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10472)]
  public string rms_support_staff { get; set; }

  [ProtoMember(10473)]
  public byte[] sync_user_guid { get; set; }
  /// <summary>
  /// A read-only view of sync_user_guid, computed on every get and absent from the wire. A null
  /// array gives Guid.Empty.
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

  [ProtoMember(10474)]
  public string xo_access_level { get; set; }

  [ProtoMember(10475)]
  public string xo_symbol { get; set; }


    /// <summary>
    /// Writes one length-prefixed message at the stream's current position and does not dispose the
    /// caller's stream.
    /// </summary>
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
