/*
 * Holds one password record as a protobuf-net contract, with Base128 length-prefixed save and load
 * helpers. Only verification_code is a string, and the constructor sets it to an empty string. The
 * hash and GUID byte arrays and both nullable dates start null.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_USER_PASSWORD_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_USER_PASSWORD_dto()
    {
      this.SetStandardDefaults();
    }


    void SetStandardDefaults()
    {
      this.verification_code = "";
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

  [ProtoMember(10483)]
  public DateTime? password_created { get; set; }

  [ProtoMember(10484)]
  public byte[] password_hash { get; set; }

  [ProtoMember(10485)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10486)]
  public byte[] sync_user_guid { get; set; }
  /// <summary>
  /// Not serialized. It converts sync_user_guid on each get and returns Guid.Empty for null.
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

  [ProtoMember(10487)]
  public string verification_code { get; set; }

  [ProtoMember(10488)]
  public DateTime? verification_code_expire { get; set; }


    /// <summary>
    /// Writes the varint length and then the message. Multiple records can therefore sit one after
    /// another in a stream and be read back in order with LoadFromStream.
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
