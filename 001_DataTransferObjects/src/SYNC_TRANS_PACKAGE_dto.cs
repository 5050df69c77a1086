/*
 * Holds one sync package record as a protobuf-net contract, with the same length-prefixed binary
 * helpers as the other DTOs here. The constructor sets the three string properties to empty
 * strings, and created and processed stay null until assigned.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_TRANS_PACKAGE_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_TRANS_PACKAGE_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.process_log = "";
      this.session_mode = "";
      this.sync_id = "";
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

  [ProtoMember(10405)]
  public DateTime? created { get; set; }

  /// <summary>
  /// Tags, not declaration order, set the wire identity: package_no is 10407 while processed,
  /// declared later, is 10408. Changing a tag breaks reading of bytes already written.
  /// </summary>
  [ProtoMember(10407)]
  public decimal package_no { get; set; }

  [ProtoMember(10409)]
  public string process_log { get; set; }

  [ProtoMember(10408)]
  public DateTime? processed { get; set; }

  /// <summary>
  /// Overrides the base rec_guid so that it is serialized under tag 10410.
  /// </summary>
  [ProtoMember(10410)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10411)]
  public string session_mode { get; set; }

  [ProtoMember(10412)]
  public string sync_id { get; set; }

  [ProtoMember(10413)]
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
