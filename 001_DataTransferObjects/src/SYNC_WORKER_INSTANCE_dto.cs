/*
 * Holds one worker instance record as a protobuf-net contract, with two GUID byte arrays exposed
 * as read-only Guid properties and Base128 length-prefixed save and load helpers. The constructor
 * sets its four string properties to empty strings, while status_time starts null and wav_id
 * starts at zero.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_WORKER_INSTANCE_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_WORKER_INSTANCE_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.admin_command = "";
      this.database_eroc = "";
      this.monitor_command = "";
      this.status = "";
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

  [ProtoMember(10507)]
  public string admin_command { get; set; }

  [ProtoMember(10508)]
  public byte[] config_guid { get; set; }
  /// <summary>
  /// Derived on each read from config_guid and never serialized. A null array gives Guid.Empty.
  /// </summary>
  public Guid config_guid_GUID
  {
    get
    {
      if (this.config_guid != null)
        return this.config_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10509)]
  public string database_eroc { get; set; }

  [ProtoMember(10510)]
  public string monitor_command { get; set; }

  [ProtoMember(10511)]
  public byte[] monitor_guid { get; set; }
  /// <summary>
  /// Applies the same conversion as config_guid_GUID to monitor_guid.
  /// </summary>
  public Guid monitor_guid_GUID
  {
    get
    {
      if (this.monitor_guid != null)
        return this.monitor_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  /// <summary>
  /// Overrides the base rec_guid so that it is serialized under tag 10512.
  /// </summary>
  [ProtoMember(10512)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10513)]
  public string status { get; set; }

  [ProtoMember(10514)]
  public DateTime? status_time { get; set; }

  [ProtoMember(10515)]
  public int wav_id { get; set; }


    public void SaveToStream(Stream s)
    {
      Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    /// <summary>
    /// Reads one length-prefixed message from the current position and merges it in. Data written
    /// by SaveToStream or ToProtoBufByteArray can be read here because all three use Base128
    /// prefixes.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
      Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    #endregion
  }
}
