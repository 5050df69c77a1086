/*
 * Holds one worker configuration record as a protobuf-net contract and serializes it with Base128
 * length prefixes. The constructor sets database_eroc, disabled and worker_type to empty strings.
 * Because disabled is typed as a string, it starts as "" rather than false.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_WORKER_CONFIG_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_WORKER_CONFIG_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.database_eroc = "";
      this.disabled = "";
      this.worker_type = "";
    }

    #endregion


    #region some base overrides that help anything using this DTO to serialize or copy it easily -- just do not modify anything in this overrides portion

    /// <summary>
    /// Serializes into a stream from MemoryStreamProvider and returns a copy taken with ToArray
    /// before disposal. The bytes carry the length prefix, so they round-trip through
    /// LoadFromStream.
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

  [ProtoMember(10499)]
  public string database_eroc { get; set; }

  [ProtoMember(10500)]
  public string disabled { get; set; }

  [ProtoMember(10501)]
  public decimal instance_count { get; set; }

  [ProtoMember(10502)]
  public byte[] pref_monitor_guid { get; set; }
  /// <summary>
  /// Computed from pref_monitor_guid on each get and not serialized. It gives Guid.Empty when the
  /// array is null.
  /// </summary>
  public Guid pref_monitor_guid_GUID
  {
    get
    {
      if (this.pref_monitor_guid != null)
        return this.pref_monitor_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10503)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10504)]
  public decimal thread_count { get; set; }

  [ProtoMember(10505)]
  public int wav_id { get; set; }

  [ProtoMember(10506)]
  public string worker_type { get; set; }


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
