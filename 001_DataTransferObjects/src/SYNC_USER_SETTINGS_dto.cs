/*
 * Holds one setting record as a protobuf-net contract, with string, date, decimal and GUID
 * byte-array value members and Base128 length-prefixed save and load helpers. The constructor sets
 * all five string properties, bool_value included, to empty strings, so an unset bool_value reads
 * as "" rather than null.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_USER_SETTINGS_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_USER_SETTINGS_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.bool_value = "";
      this.item_id = "";
      this.setting_id = "";
      this.string_value = "";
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

  [ProtoMember(10489)]
  public string bool_value { get; set; }

  [ProtoMember(10490)]
  public DateTime? date_value { get; set; }

  [ProtoMember(10491)]
  public byte[] guid_value { get; set; }
  /// <summary>
  /// Derived from guid_value on each read and not serialized. A null guid_value gives Guid.Empty.
  /// </summary>
  public Guid guid_value_GUID
  {
    get
    {
      if (this.guid_value != null)
        return this.guid_value.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10492)]
  public string item_id { get; set; }

  [ProtoMember(10493)]
  public decimal number_value { get; set; }

  [ProtoMember(10494)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10495)]
  public string setting_id { get; set; }

  [ProtoMember(10496)]
  public string string_value { get; set; }

  [ProtoMember(10497)]
  public byte[] sync_user_guid { get; set; }
  /// <summary>
  /// Applies the same conversion as guid_value_GUID to sync_user_guid.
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

  [ProtoMember(10498)]
  public string sync_user_id { get; set; }


    public void SaveToStream(Stream s)
    {
      Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    /// <summary>
    /// Merges one length-prefixed message into this instance. Fields absent from the message keep
    /// their current values rather than being reset.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
      Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    #endregion
  }
}
