/*
 * Maps one funding-account record to a protobuf-net message and back. The constructor fills every
 * string member with an empty string. Numbers stay 0, nullable dates stay null and byte arrays
 * stay null. ToProtoBufByteArray and SaveToStream write the same Base128 length-prefixed message,
 * and LoadFromStream reads one such message back into an existing instance. Each ProtoMember
 * number below is the field's identity on the wire, so the numbers must stay stable for stored or
 * transmitted bytes to remain readable. The two *_GUID properties are computed views over
 * byte-array fields and are not written themselves.
 */
using System;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.IO;
using SOLRITRA.SimpleLib;

using ProtoBuf;
using System.Security.AccessControl;

namespace DataTransferObjects
{
/// <summary>
/// With ProtoContract, protobuf-net writes only the members marked ProtoMember. Properties without
/// that marker, such as cwe_gref_GUID and proj_gref_GUID, never reach the wire.
/// </summary>
[ProtoContract()]
public class FUNDING_ACCOUNT_dto : DataTransferObject
{
    /// <summary>
    /// Defaults are set before any LoadFromStream call. A field that is absent from a merged
    /// message therefore keeps its empty-string default rather than becoming null.
    /// </summary>
    public FUNDING_ACCOUNT_dto() { SetStandardDefaults(); }

    /// <summary>
    /// Only string members are assigned here. Decimal members keep 0, the DateTime? members keep
    /// null, and cwe_gref, proj_gref and rec_guid keep null, so callers must still check those for
    /// null.
    /// </summary>
    private void SetStandardDefaults()
    {
        this.appro_code = "";
        this.appro_no = "";
        this.basic_appro = "";
        this.basic_src_appro = "";
        this.budget_local_code = "";
        this.cefms_validated = "";
        this.coi_no = "";
        this.contract_fundable = "";
        this.contract_id = "";
        this.dept_code = "";
        this.download_time = "";
        this.fa_wi_code = "";
        this.flux_account = "";
        this.funding_code = "";
        this.fund_acct_no = "";
        this.fund_reg_no = "";
        this.fund_type = "";
        this.fund_type_code = "";
        this.is_mgt_reserve = "";
        this.is_military = "";
        this.long_appro_no = "";
        this.p2_proj_short_name = "";
        this.program_year = "";
        this.prog_type = "";
        this.project_no = "";
        this.shared_account = "";
        this.src_appro_no = "";
        this.symbol = "";
        this.task_id = "";
        this.task_no = "";
        this.track_contingency = "";
        this.wi_name = "";
 
    }

    /// <summary>
    /// Produces the same bytes SaveToStream would write: a Base128 varint length followed by the
    /// message body. For example, a 300-byte body gets the two-byte prefix 0xAC 0x02, so the array
    /// is 302 bytes long. The result can be fed to LoadFromStream through any stream that wraps it.
    /// </summary>
    public override byte[] ToProtoBufByteArray() 
    { 
        // The stream comes from the shared provider rather than being created here. The using
        // block disposes it once the bytes have been copied out.
        using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, ProtoBuf.PrefixStyle.Base128);
            // ToArray copies the whole content of the stream whatever its Position is. The
            // returned array therefore holds both the prefix and the body, and it stays valid
            // after the stream is disposed.
            var bytes = stream.ToArray();
            return bytes;
        }
    }

    /// <summary>
    /// Tags in this class run from 4205 to 4363. A property can be renamed without affecting the
    /// wire format, but changing a number, or reusing one for a different type, makes earlier bytes
    /// deserialize into the wrong field or not at all.
    /// </summary>
    [ProtoMember(4205)]
    public DateTime? adjust_exp_date { get; set; }
    [ProtoMember(4206)]
    public string appro_code { get; set; }
    [ProtoMember(4207)]
    public string appro_no { get; set; }
    [ProtoMember(4208)]
    public decimal authorized_amt { get; set; }
    [ProtoMember(4209)]
    public decimal available_for_contract { get; set; }
    [ProtoMember(4210)]
    public decimal available_for_contract_fc { get; set; }
    [ProtoMember(4211)]
    public decimal available_payment { get; set; }
    [ProtoMember(4212)]
    public decimal avail_appr { get; set; }
    [ProtoMember(4213)]
    public decimal avail_cert { get; set; }
    [ProtoMember(4214)]
    public decimal avail_request { get; set; }
    [ProtoMember(4215)]
    public decimal award_ae_de { get; set; }
    [ProtoMember(4216)]
    public decimal award_allocated { get; set; }
    [ProtoMember(4217)]
    public decimal award_authorized_amt { get; set; }
    [ProtoMember(4218)]
    public decimal award_contingency { get; set; }
    [ProtoMember(4219)]
    public decimal award_contingency_fc { get; set; }
    [ProtoMember(4220)]
    public decimal award_contract { get; set; }
    [ProtoMember(4221)]
    public decimal award_contract_fc { get; set; }
    [ProtoMember(4222)]
    public decimal award_cwe { get; set; }
    [ProtoMember(4223)]
    public decimal award_exchange_rate { get; set; }
    [ProtoMember(4224)]
    public decimal award_gov_review { get; set; }
    [ProtoMember(4225)]
    public decimal award_mgt_reserve { get; set; }
    [ProtoMember(4226)]
    public decimal award_obli { get; set; }
    [ProtoMember(4227)]
    public decimal award_obli_variance { get; set; }
    [ProtoMember(4228)]
    public decimal award_option4_amt { get; set; }
    [ProtoMember(4229)]
    public decimal award_option5_amt { get; set; }
    [ProtoMember(4230)]
    public decimal award_option6_amt { get; set; }
    [ProtoMember(4231)]
    public decimal award_sa { get; set; }
    [ProtoMember(4232)]
    public decimal award_supporting_contract { get; set; }
    [ProtoMember(4233)]
    public decimal award_wosa { get; set; }
    [ProtoMember(4234)]
    public string basic_appro { get; set; }
    [ProtoMember(4235)]
    public string basic_src_appro { get; set; }
    [ProtoMember(4236)]
    public string budget_local_code { get; set; }
    [ProtoMember(4237)]
    public decimal budget_rate_id { get; set; }
    [ProtoMember(4238)]
    public decimal cefms_contract_value { get; set; }
    [ProtoMember(4239)]
    public decimal cefms_contract_value_fc { get; set; }
    [ProtoMember(4240)]
    public string cefms_validated { get; set; }
    [ProtoMember(4241)]
    public decimal clin_total { get; set; }
    [ProtoMember(4242)]
    public decimal clin_variance { get; set; }
    [ProtoMember(4243)]
    public string coi_no { get; set; }
    [ProtoMember(4244)]
    public decimal contingency_threshold { get; set; }
    [ProtoMember(4245)]
    public string contract_fundable { get; set; }
    [ProtoMember(4246)]
    public string contract_id { get; set; }
    [ProtoMember(4247)]
    public decimal contract_pracs { get; set; }
    [ProtoMember(4248)]
    public decimal contract_pracs_fc { get; set; }
    [ProtoMember(4249)]
    public decimal controllable_mod4_amt { get; set; }
    [ProtoMember(4250)]
    public decimal controllable_mod5_amt { get; set; }
    [ProtoMember(4251)]
    public decimal controllable_mod6_amt { get; set; }
    [ProtoMember(4252)]
    public decimal current_ae_de { get; set; }
    [ProtoMember(4253)]
    public decimal current_allocated { get; set; }
    [ProtoMember(4254)]
    public decimal current_contingency { get; set; }
    [ProtoMember(4255)]
    public decimal current_contingency_fc { get; set; }
    [ProtoMember(4256)]
    public decimal current_contract { get; set; }
    [ProtoMember(4257)]
    public decimal current_contract_fc { get; set; }
    [ProtoMember(4258)]
    public decimal current_cwe { get; set; }
    [ProtoMember(4259)]
    public decimal current_exchange_rate { get; set; }
    [ProtoMember(4260)]
    public decimal current_gov_review { get; set; }
    [ProtoMember(4261)]
    public decimal current_placement { get; set; }
    [ProtoMember(4262)]
    public decimal current_sa { get; set; }
    [ProtoMember(4263)]
    public decimal current_supporting_contract { get; set; }
    [ProtoMember(4264)]
    public decimal current_wosa { get; set; }
    /// <summary>
    /// These raw bytes are what gets serialized. cwe_gref_GUID below only reads them.
    /// </summary>
    [ProtoMember(4265)]
    public byte[] cwe_gref { get; set; }
    /// <summary>
    /// Read-only and not serialized. A null array yields Guid.Empty. Any non-null array, including
    /// an empty one, is passed to GuidExtensions.NormalByteArrayToGuid, so the result then depends
    /// entirely on that helper.
    /// </summary>
    public Guid cwe_gref_GUID
    {
        get
        {
            if (this.cwe_gref != null)
            {
                return GuidExtensions.NormalByteArrayToGuid(this.cwe_gref);
            }
            else
            {
                return Guid.Empty;
            }
        }
    }
    [ProtoMember(4266)]
    public string dept_code { get; set; }
    [ProtoMember(4267)]
    public DateTime? desig_retire_date { get; set; }
    [ProtoMember(4268)]
    public string download_time { get; set; }
    [ProtoMember(4269)]
    public decimal est_ae_de { get; set; }
    [ProtoMember(4270)]
    public decimal est_allocated { get; set; }
    [ProtoMember(4271)]
    public decimal est_contingency { get; set; }
    [ProtoMember(4272)]
    public decimal est_contingency_fc { get; set; }
    [ProtoMember(4273)]
    public decimal est_contract { get; set; }
    [ProtoMember(4274)]
    public decimal est_contract_fc { get; set; }
    [ProtoMember(4275)]
    public decimal est_cwe { get; set; }
    [ProtoMember(4276)]
    public decimal est_gov_review { get; set; }
    [ProtoMember(4277)]
    public decimal est_mgt_reserve { get; set; }
    [ProtoMember(4278)]
    public decimal est_sa { get; set; }
    [ProtoMember(4279)]
    public decimal est_supporting_contract { get; set; }
    [ProtoMember(4280)]
    public decimal est_wosa { get; set; }
    [ProtoMember(4281)]
    public decimal fa_appr_amt { get; set; }
    [ProtoMember(4282)]
    public decimal fa_authorized_amt { get; set; }
    [ProtoMember(4283)]
    public decimal fa_cert_amt { get; set; }
    [ProtoMember(4284)]
    public decimal fa_request_amt { get; set; }
    [ProtoMember(4285)]
    public string fa_wi_code { get; set; }
    [ProtoMember(4286)]
    public decimal fc_authorized_amt { get; set; }
    [ProtoMember(4287)]
    public decimal fc_requested_amt { get; set; }
    [ProtoMember(4288)]
    public string flux_account { get; set; }
    [ProtoMember(4289)]
    public decimal flux_todate { get; set; }
    [ProtoMember(4290)]
    public string funding_code { get; set; }
    [ProtoMember(4291)]
    public string fund_acct_no { get; set; }
    [ProtoMember(4292)]
    public string fund_reg_no { get; set; }
    [ProtoMember(4293)]
    public string fund_type { get; set; }
    [ProtoMember(4294)]
    public string fund_type_code { get; set; }
    [ProtoMember(4295)]
    public decimal gmod456_amt { get; set; }
    [ProtoMember(4296)]
    public decimal gmod56_amt { get; set; }
    [ProtoMember(4297)]
    public decimal gmod6_amt { get; set; }
    [ProtoMember(4298)]
    public string is_mgt_reserve { get; set; }
    [ProtoMember(4299)]
    public string is_military { get; set; }
    [ProtoMember(4300)]
    public decimal local_award_contract { get; set; }
    [ProtoMember(4301)]
    public string long_appro_no { get; set; }
    /// <summary>
    /// Like the other DateTime? members, this is null until assigned, because the defaults routine
    /// does not touch it.
    /// </summary>
    [ProtoMember(4302)]
    public System.DateTime? manually_added { get; set; }
    [ProtoMember(4303)]
    public decimal mod4_amt { get; set; }
    [ProtoMember(4304)]
    public decimal mod5_amt { get; set; }
    [ProtoMember(4305)]
    public decimal mod6_amt { get; set; }
    [ProtoMember(4306)]
    public decimal mods_ae_de { get; set; }
    [ProtoMember(4307)]
    public decimal mods_contract { get; set; }
    [ProtoMember(4308)]
    public decimal mods_contract_fc { get; set; }
    [ProtoMember(4309)]
    public decimal mods_gov_review { get; set; }
    [ProtoMember(4310)]
    public decimal mods_sa { get; set; }
    [ProtoMember(4311)]
    public decimal mods_supporting_contract { get; set; }
    [ProtoMember(4312)]
    public decimal mods_wosa { get; set; }
    [ProtoMember(4313)]
    public decimal obligated_contract_amt { get; set; }
    [ProtoMember(4314)]
    public decimal obligated_sa_amt { get; set; }
    [ProtoMember(4315)]
    public decimal oli_approved_amt { get; set; }
    [ProtoMember(4316)]
    public decimal other_pracs { get; set; }
    [ProtoMember(4317)]
    public decimal other_pracs_fc { get; set; }
    [ProtoMember(4318)]
    public string p2_proj_short_name { get; set; }
    [ProtoMember(4319)]
    public decimal pendmods_ae_de { get; set; }
    [ProtoMember(4320)]
    public decimal pendmods_contract { get; set; }
    [ProtoMember(4321)]
    public decimal pendmods_contract_fc { get; set; }
    [ProtoMember(4322)]
    public decimal pendmods_gov_review { get; set; }
    [ProtoMember(4323)]
    public decimal pendmods_sa { get; set; }
    [ProtoMember(4324)]
    public decimal pendmods_supporting_contract { get; set; }
    [ProtoMember(4325)]
    public decimal pendmods_wosa { get; set; }
    [ProtoMember(4326)]
    public string program_year { get; set; }
    [ProtoMember(4327)]
    public string prog_type { get; set; }
    [ProtoMember(4328)]
    public string project_no { get; set; }
    [ProtoMember(4329)]
    public byte[] proj_gref { get; set; }
    /// <summary>
    /// Works the same way as cwe_gref_GUID but reads proj_gref: null gives Guid.Empty, and anything
    /// else goes through the same helper.
    /// </summary>
    public Guid proj_gref_GUID
    {
        get
        {
            if (proj_gref != null)
            {
                return GuidExtensions.NormalByteArrayToGuid(proj_gref);
            }
            else
            {
                return Guid.Empty;
            }
        }
    }
    [ProtoMember(4330)]
    public System.DateTime? rate_begin_date { get; set; }
    [ProtoMember(4331)]
    public System.DateTime? rate_end_date { get; set; }
    /// <summary>
    /// This overrides the base class member so that it can carry its own tag in this contract. Each
    /// DTO below gives rec_guid a different number.
    /// </summary>
    [ProtoMember(4332)]
    public override byte[] rec_guid { get; set; }
    [ProtoMember(4333)]
    public decimal revaluation_adjustment { get; set; }
    [ProtoMember(4334)]
    public decimal sa_rate { get; set; }
    [ProtoMember(4335)]
    public string shared_account { get; set; }
    [ProtoMember(4336)]
    public string src_appro_no { get; set; }
    [ProtoMember(4337)]
    public string symbol { get; set; }
    /// <summary>
    /// The numbering jumps from 4337 to 4339, so no member of this class uses 4338.
    /// </summary>
    [ProtoMember(4339)]
    public string task_id { get; set; }
    [ProtoMember(4340)]
    public string task_no { get; set; }
    [ProtoMember(4341)]
    public string track_contingency { get; set; }
    [ProtoMember(4342)]
    public decimal uncontrollable_mod4_amt { get; set; }
    [ProtoMember(4343)]
    public decimal uncontrollable_mod5_amt { get; set; }
    [ProtoMember(4344)]
    public decimal uncontrollable_mod6_amt { get; set; }
    [ProtoMember(4345)]
    public decimal unfmods_ae_de { get; set; }
    [ProtoMember(4346)]
    public decimal unfmods_contract { get; set; }
    [ProtoMember(4347)]
    public decimal unfmods_contract_fc { get; set; }
    [ProtoMember(4348)]
    public decimal unfmods_gov_review { get; set; }
    [ProtoMember(4349)]
    public decimal unfmods_sa { get; set; }
    [ProtoMember(4350)]
    public decimal unfmods_supporting_contract { get; set; }
    [ProtoMember(4351)]
    public decimal unfmods_wosa { get; set; }
    [ProtoMember(4352)]
    public decimal unfunded_ae_de { get; set; }
    [ProtoMember(4353)]
    public decimal unfunded_allocated { get; set; }
    [ProtoMember(4354)]
    public decimal unfunded_contingency { get; set; }
    [ProtoMember(4355)]
    public decimal unfunded_contingency_fc { get; set; }
    [ProtoMember(4356)]
    public decimal unfunded_contract { get; set; }
    [ProtoMember(4357)]
    public decimal unfunded_contract_fc { get; set; }
    [ProtoMember(4358)]
    public decimal unfunded_cwe { get; set; }
    [ProtoMember(4359)]
    public decimal unfunded_gov_review { get; set; }
    [ProtoMember(4360)]
    public decimal unfunded_sa { get; set; }
    [ProtoMember(4361)]
    public decimal unfunded_supporting_contract { get; set; }
    [ProtoMember(4362)]
    public decimal unfunded_wosa { get; set; }
    [ProtoMember(4363)]
    public string wi_name { get; set; }

    /// <summary>
    /// Writes one length-prefixed message at the caller's stream position and leaves the stream
    /// open. Because every record carries its own length, several records can be written one after
    /// another and later read back one at a time with LoadFromStream.
    /// </summary>
    public void SaveToStream(Stream s)
    {
        Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }

    /// <summary>
    /// Reads one length-prefixed message and merges it into this instance. A field present in the
    /// message overwrites the current value, and a field not present keeps whatever the object
    /// already held. For example, on a freshly constructed object, a message that carries only
    /// appro_no leaves every other string as "" and every decimal as 0.
    /// </summary>
    public void LoadFromStream(Stream s)
    {
        Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
    }
}
}
