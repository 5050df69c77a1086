/*
 * Holds one user record as a protobuf-net contract and moves it in and out of length-prefixed
 * binary. The constructor sets every string property to an empty string, so flag-like columns such
 * as emailverified or twofactorenabled start as "" rather than null. Byte arrays and nullable
 * dates start null, and numbers start at zero. ToProtoBufByteArray, SaveToStream and
 * LoadFromStream all use Base128 length prefixes, so each can read what the others write.
 */
using System;
using System.IO;
using ProtoBuf;

using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
  [ProtoContract]
  public class SYNC_USERS_dto : DataTransferObject
  {
    #region Constructors / Disposers

    public SYNC_USERS_dto()
    {
      this.SetStandardDefaults();
    }


    /// <summary>
    /// Runs once from the constructor. Because LoadFromStream merges rather than replaces, a string
    /// absent from the incoming message keeps the "" set here. For example, a sender whose username
    /// is null writes no field for it, and the receiver still reads "".
    /// </summary>
    void SetStandardDefaults()
    {
      this.cert_id = "";
      this.emailverificationcode = "";
      this.emailverified = "";
      this.forcemanualuserlogin = "";
      this.is_developer = "";
      this.is_vip = "";
      this.lockoutenabled = "";
      this.notification_block = "";
      this.notification_email = "";
      this.notification_phone = "";
      this.password_reset_code = "";
      this.passwordchangerequired = "";
      this.passwordsalt = "";
      this.qcs_user = "";
      this.rms_user = "";
      this.rpublic = "";
      this.rpublicprivate = "";
      this.session_mode = "";
      this.subject_email = "";
      this.subject_name = "";
      this.subs_email = "";
      this.subs_mode = "";
      this.subscribed = "";
      this.support_email = "";
      this.support_email_code = "";
      this.sync_user_id = "";
      this.twofactorenabled = "";
      this.username = "";
    }

    #endregion


    #region some base overrides that help anything using this DTO to serialize or copy it easily -- just do not modify anything in this overrides portion

    /// <summary>
    /// Each call serializes the whole object into a stream from MemoryStreamProvider. ToArray
    /// copies the bytes before the using block disposes the stream, and the result carries the
    /// Base128 length prefix ahead of the message.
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

  [ProtoMember(10414)]
  public decimal accessfailedcount { get; set; }

  [ProtoMember(10415)]
  public decimal account_status { get; set; }

  [ProtoMember(10416)]
  public byte[] cert_data { get; set; }

  [ProtoMember(10417)]
  public byte[] cert_data2 { get; set; }

  [ProtoMember(10418)]
  public string cert_id { get; set; }

  [ProtoMember(10419)]
  public DateTime? created { get; set; }

  [ProtoMember(10420)]
  public byte[] creator_guid { get; set; }
  /// <summary>
  /// Computed on each read and not serialized. A null creator_guid yields Guid.Empty.
  /// </summary>
  public Guid creator_guid_GUID
  {
    get
    {
      if (this.creator_guid != null)
        return this.creator_guid.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10421)]
  public string emailverificationcode { get; set; }

  [ProtoMember(10422)]
  public DateTime? emailverificationcode_expire { get; set; }

  [ProtoMember(10423)]
  public string emailverified { get; set; }

  [ProtoMember(10424)]
  public string forcemanualuserlogin { get; set; }

  [ProtoMember(10425)]
  public string is_developer { get; set; }

  [ProtoMember(10426)]
  public string is_vip { get; set; }

  [ProtoMember(10427)]
  public string lockoutenabled { get; set; }

  [ProtoMember(10428)]
  public DateTime? lockoutend_dt { get; set; }

  [ProtoMember(10429)]
  public string notification_block { get; set; }

  [ProtoMember(10430)]
  public string notification_email { get; set; }

  [ProtoMember(10431)]
  public string notification_phone { get; set; }

  [ProtoMember(10432)]
  public byte[] otp_secret { get; set; }

  /// <summary>
  /// Tags 10439 and 10440 are declared ahead of 10433 to 10438. protobuf-net matches fields by tag,
  /// not by position, so only renumbering a tag affects compatibility.
  /// </summary>
  [ProtoMember(10439)]
  public string password_reset_code { get; set; }

  [ProtoMember(10440)]
  public DateTime? password_reset_code_expire { get; set; }

  [ProtoMember(10433)]
  public string passwordchangerequired { get; set; }

  [ProtoMember(10434)]
  public DateTime? passwordexpire_dt { get; set; }

  [ProtoMember(10435)]
  public byte[] passwordhash { get; set; }

  [ProtoMember(10436)]
  public byte[] passwordhash_reg { get; set; }

  [ProtoMember(10437)]
  public int passworditerations { get; set; }

  [ProtoMember(10438)]
  public string passwordsalt { get; set; }

  [ProtoMember(10441)]
  public DateTime? pii_training_expiration_date { get; set; }

  [ProtoMember(10442)]
  public string qcs_user { get; set; }

  /// <summary>
  /// Overrides the base rec_guid so that it is written under this class's tag 10443.
  /// </summary>
  [ProtoMember(10443)]
  public override byte[] rec_guid { get; set; }

  [ProtoMember(10444)]
  public int reset_code_failed_count { get; set; }

  [ProtoMember(10445)]
  public string rms_user { get; set; }

  [ProtoMember(10446)]
  public string rpublic { get; set; }

  /// <summary>
  /// Tag 11009 lies outside the 10414–10463 run used by the other members. It must stay unchanged
  /// for existing data to load into this property.
  /// </summary>
  [ProtoMember(11009)]
  public string rpublicprivate { get; set; }

  [ProtoMember(10448)]
  public DateTime? session_expiration { get; set; }

  [ProtoMember(10449)]
  public byte[] session_key { get; set; }

  [ProtoMember(10450)]
  public string session_mode { get; set; }

  [ProtoMember(10451)]
  public byte[] session_token { get; set; }
  /// <summary>
  /// Derived from session_token on each read and never serialized. A null token gives Guid.Empty.
  /// </summary>
  public Guid session_token_GUID
  {
    get
    {
      if (this.session_token != null)
        return this.session_token.NormalByteArrayToGuid();

      return Guid.Empty;
    }
  }

  [ProtoMember(10452)]
  public decimal session_wav_id { get; set; }

  [ProtoMember(10453)]
  public string subject_email { get; set; }

  [ProtoMember(10454)]
  public string subject_name { get; set; }

  [ProtoMember(10456)]
  public string subs_email { get; set; }

  [ProtoMember(10457)]
  public string subs_mode { get; set; }

  [ProtoMember(10455)]
  public string subscribed { get; set; }

  [ProtoMember(10458)]
  public string support_email { get; set; }

  [ProtoMember(10459)]
  public string support_email_code { get; set; }

  [ProtoMember(10460)]
  public string sync_user_id { get; set; }

  [ProtoMember(10461)]
  public string twofactorenabled { get; set; }

  /// <summary>
  /// user_key (10463) is declared before username (10462). As above, only the tag values matter on
  /// the wire.
  /// </summary>
  [ProtoMember(10463)]
  public byte[] user_key { get; set; }

  [ProtoMember(10462)]
  public string username { get; set; }


    public void SaveToStream(Stream s)
    {
      Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    /// <summary>
    /// Reads one length-prefixed message from the current position and merges it into this
    /// instance. Fields present in the message overwrite, and absent ones keep their current
    /// values.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
      Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
    }


    #endregion
  }
}
