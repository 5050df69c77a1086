/*
 * Holds one user-to-staff record as a protobuf-net contract, with two GUID byte arrays, each
 * exposed through a read-only Guid property, and Base128 length-prefixed binary helpers. The
 * constructor sets its four string properties to empty strings.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_USER_KTR_PRIME_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_USER_KTR_PRIME_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.district_database = "";
      this.district_eroc = "";
      this.ktr_full_name = "";
      this.prime_ktr_id = "";
    }

    #endregion


    #region some base overrides that help anything using this DTO to serialize or copy it easily -- just do not modify anything in this overrides portion

    /// <summary>
    /// Produces the same bytes that SaveToStream would write to an empty stream, returned as an
    /// array copied out before the stream is disposed.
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

  [ProtoMember(10476)]
  public string district_database { get; set; }

  [ProtoMember(10477)]
  public string district_eroc { get; set; }

  [ProtoMember(10478)]
  public string ktr_full_name { get; set; }

  [ProtoMember(10479)]
  public byte[] ktr_staff_guid { get; set; }
  /// <summary>
  /// Computed on each read and not serialized. A null ktr_staff_guid gives Guid.Empty.
  /// </summary>
  public Guid ktr_staff_guid_GUID
  {
    get
    {
      if (this.ktr_staff_guid != null)
        return this.ktr_staff_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10480)]
  public string prime_ktr_id { get; set; }

  /// <summary>
  /// Overrides the base rec_guid so that it travels under tag 10481.
  /// </summary>
  [ProtoMember(10481)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10482)]
  public byte[] sync_user_guid { get; set; }
  public Guid sync_user_guid_GUID
  {
    get
    {
      if (this.sync_user_guid != null)
        return this.sync_user_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }


    public void SaveToStream(Stream s)
    {
      Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    /// <summary>
    /// Merges rather than replaces: a field missing from the message keeps its current value, such
    /// as "" for the strings after construction.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
      Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    #endregion
  }
}
