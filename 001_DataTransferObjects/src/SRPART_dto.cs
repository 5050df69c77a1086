/*
 * Holds one submittal-style record whose properties mix strings, nullable dates, ints, decimals
 * and byte arrays, all tagged for protobuf-net between 9954 and 10030. The constructor defaults
 * only the strings: value types start at zero, and nullable dates and byte arrays start null. Five
 * read-only properties turn tagged byte arrays into Guid values on each read; they carry no tag
 * and never travel in the message. rec_guid overrides a member of the base class and gets its own
 * tag here. The writing and loading methods use the same Base128 length-prefixed framing.
 */
using System;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects
{
[ProtoContract]
public class SRPART_dto : DataTransferObject
{
    

    #region Constructors

    /// <summary>
    /// Runs before any load, so properties absent from the incoming message keep the defaults set
    /// here.
    /// </summary>
    public SRPART_dto() {
        SetStandardDefaults();
    }

    #endregion
    // Standard defaults are set for non-nullable columns
    
    private void SetStandardDefaults()
    {
        // Only strings get defaults. Dates stay null, ints and decimals stay zero, and the byte
        // arrays stay null, so their Guid views return Guid.Empty until set.
        coe_completed = "";
		contract_id = "";
		contractor_remarks = "";
		drawing = "";
		ds = "";
		electronic_transmission = "";
		flstatus = "";
		fltype = "";
		gov_remarks_internal = "";
		gov_remarks_public = "";
		gov_reviewer_name = "";
		gov_status = "";
		id = "";
		info_only = "";
		ktr_completed = "";
		ktr_reviewer_name = "";
		officecode = "";
		paragraph = "";
		projnet_action = "";
		projnet_actiondesc = "";
		projnet_actionuser = "";
		projnet_approvalby = "";
		projnet_cn = "";
		projnet_completed = "";
		projnet_fkey = "";
		projnet_id = "";
		projnet_itemtype = "";
		projnet_name = "";
		projnet_rms_status = "";
		projnet_rmskey = "";
		projnet_status = "";
		qa_code = "";
		qc_code = "";
		qc_reviewer = "";
		qcqa_no = "";
		register = "";
		rev_office = "";
		reviewer = "";
		sdno = "";
		section = "";
		transmital = "";
		variation = "";


    }

    public override byte[] ToProtoBufByteArray() {
            // The stream comes from the shared provider and is disposed when the using block ends.
            // ToArray copies the bytes first, so the returned array remains valid.
            using (MemoryStream ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
                // A 300-byte body is prefixed by the varint 0xAC 0x02; bodies under 128 bytes take
                // a single prefix byte.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

    // Table Properties
    [ProtoMember(9954)]
    public string coe_completed { get; set; }
	/// <summary>
	/// A null date is not written, so it reads back as null rather than as a default DateTime.
	/// </summary>
	[ProtoMember(9955)]
    public Nullable<DateTime> coe_transfer_date { get; set; }
	[ProtoMember(9958)]
    public Nullable<DateTime> cont_date_in { get; set; }
	/// <summary>
	/// contract_id has tag 9957 but is declared before 9956. protobuf-net matches by tag, so
	/// declaration order does not affect the wire format, but changing a number does.
	/// </summary>
	[ProtoMember(9957)]
    public string contract_id { get; set; }
	[ProtoMember(9956)]
    public string contractor_remarks { get; set; }
	/// <summary>
	/// Non-nullable ints such as copies cannot express a missing value: an unset field reads back
	/// as 0.
	/// </summary>
	[ProtoMember(9959)]
    public int copies { get; set; }
	[ProtoMember(9960)]
    public Nullable<DateTime> created_date { get; set; }
	[ProtoMember(9961)]
    public Nullable<DateTime> date_due { get; set; }
	[ProtoMember(9962)]
    public Nullable<DateTime> date_in { get; set; }
	[ProtoMember(9963)]
    public Nullable<DateTime> date_out { get; set; }
	[ProtoMember(9964)]
    public Nullable<DateTime> date_prepared { get; set; }
	[ProtoMember(9965)]
    public Nullable<DateTime> date_user { get; set; }
	[ProtoMember(9966)]
    public string drawing { get; set; }
	[ProtoMember(9967)]
    public string ds { get; set; }
	[ProtoMember(9968)]
    public Nullable<DateTime> duedate { get; set; }
	[ProtoMember(9969)]
    public Nullable<DateTime> edited_date { get; set; }
	[ProtoMember(9970)]
    public string electronic_transmission { get; set; }
	[ProtoMember(9971)]
    public string flstatus { get; set; }
	[ProtoMember(9972)]
    public string fltype { get; set; }
	[ProtoMember(9973)]
    public string gov_remarks_internal { get; set; }
	[ProtoMember(9974)]
    public string gov_remarks_public { get; set; }
	[ProtoMember(9975)]
    public string gov_reviewer_name { get; set; }
	[ProtoMember(9976)]
    public string gov_status { get; set; }
	[ProtoMember(9977)]
    public string id { get; set; }
	[ProtoMember(9978)]
    public string info_only { get; set; }
	/// <summary>
	/// item is a decimal while item_ext and item_pre are ints, so these parts do not share one
	/// numeric type.
	/// </summary>
	[ProtoMember(9979)]
    public decimal item { get; set; }
	[ProtoMember(9980)]
    public int item_ext { get; set; }
	[ProtoMember(9981)]
    public int item_pre { get; set; }
	[ProtoMember(9982)]
    public string ktr_completed { get; set; }
	[ProtoMember(9983)]
    public string ktr_reviewer_name { get; set; }
	/// <summary>
	/// The raw reference bytes are what travel in the message; the Guid view below is derived from
	/// them.
	/// </summary>
	[ProtoMember(9984)]
    public byte[] ktr_staff_gref { get; set; }
    /// <summary> Converted from ktr_staff_gref </summary>
    public System.Guid ktr_staff_gref_GUID { get {
            // This getter has no tag and is recomputed on every read from ktr_staff_gref, so
            // setting the bytes is the only way to change it.
            if(ktr_staff_gref != null) {
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(ktr_staff_gref);
            }
            // A null array maps to Guid.Empty; a non-null array of any length is handed to the
            // converter as is.
            return Guid.Empty;
        }}
	[ProtoMember(9985)]
    public Nullable<DateTime> ktr_transfer_date { get; set; }
	[ProtoMember(9986)]
    public int lag_lead { get; set; }
	[ProtoMember(9987)]
    public Nullable<DateTime> need_approval { get; set; }
	[ProtoMember(9988)]
    public Nullable<DateTime> need_material { get; set; }
	[ProtoMember(9989)]
    public Nullable<DateTime> need_submit { get; set; }
	[ProtoMember(9990)]
    public string officecode { get; set; }
	[ProtoMember(9991)]
    public string paragraph { get; set; }
	[ProtoMember(9992)]
    public int proc_days { get; set; }
	[ProtoMember(9993)]
    public string projnet_action { get; set; }
	[ProtoMember(9994)]
    public string projnet_actiondesc { get; set; }
	[ProtoMember(9995)]
    public string projnet_actionuser { get; set; }
	[ProtoMember(9996)]
    public string projnet_approvalby { get; set; }
	[ProtoMember(9997)]
    public string projnet_cn { get; set; }
	[ProtoMember(9998)]
    public string projnet_completed { get; set; }
	[ProtoMember(9999)]
    public string projnet_fkey { get; set; }
	[ProtoMember(10000)]
    public string projnet_id { get; set; }
	[ProtoMember(10001)]
    public string projnet_itemtype { get; set; }
	[ProtoMember(10002)]
    public string projnet_name { get; set; }
	[ProtoMember(10004)]
    public string projnet_rms_status { get; set; }
	[ProtoMember(10003)]
    public string projnet_rmskey { get; set; }
	[ProtoMember(10005)]
    public string projnet_status { get; set; }
	[ProtoMember(10008)]
    public string qa_code { get; set; }
	[ProtoMember(10012)]
    public string qc_code { get; set; }
	[ProtoMember(10013)]
    public string qc_reviewer { get; set; }
	[ProtoMember(10010)]
    public string qcqa_no { get; set; }
	/// <summary>
	/// rec_guid overrides the base class member and takes tag 10014 in this message, so its bytes
	/// are serialized with the rest of the record.
	/// </summary>
	[ProtoMember(10014)]
    public override byte[] rec_guid { get; set; }
	[ProtoMember(10015)]
    public string register { get; set; }
	[ProtoMember(10016)]
    public byte[] registers_gref { get; set; }
    /// <summary> Converted from registers_gref </summary>
    public System.Guid registers_gref_GUID { get {
            // Same pattern as ktr_staff_gref_GUID: recomputed from registers_gref on each read,
            // and Guid.Empty when the array is null.
            if(registers_gref != null) {
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(registers_gref);
            }
            return Guid.Empty;
        }}
	[ProtoMember(10019)]
    public string rev_office { get; set; }
	/// <summary>
	/// review_day uses 10018 and reviewer 10017, in reverse of their declaration order; only the
	/// numbers matter on the wire.
	/// </summary>
	[ProtoMember(10018)]
    public int review_day { get; set; }
	[ProtoMember(10017)]
    public string reviewer { get; set; }
	[ProtoMember(10020)]
    public string sdno { get; set; }
	[ProtoMember(10021)]
    public string section { get; set; }
	[ProtoMember(10022)]
    public byte[] spec_sec_contract_gref { get; set; }
    /// <summary> Converted from spec_sec_contract_gref </summary>
    public System.Guid spec_sec_contract_gref_GUID { get {
            // Derived from spec_sec_contract_gref on every read; a null array gives Guid.Empty.
            if(spec_sec_contract_gref != null) {
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(spec_sec_contract_gref);
            }
            return Guid.Empty;
        }}
	[ProtoMember(10023)]
    public Nullable<DateTime> start_date { get; set; }
	[ProtoMember(10024)]
    public byte[] submit_gref { get; set; }
    /// <summary> Converted from submit_gref </summary>
    public System.Guid submit_gref_GUID { get {
            // Derived from submit_gref on every read and never serialized itself.
            if(submit_gref != null) {
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(submit_gref);
            }
            return Guid.Empty;
        }}
	/// <summary>
	/// transmit_gref uses tag 10029 although it is declared before transmital at 10026.
	/// </summary>
	[ProtoMember(10029)]
    public byte[] transmit_gref { get; set; }
    /// <summary> Converted from transmit_gref </summary>
    public System.Guid transmit_gref_GUID { get {
            // Recomputed from transmit_gref on each access; when the array is null the result is
            // Guid.Empty.
            if(transmit_gref != null) {
                return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(transmit_gref);
            }
            return Guid.Empty;
        }}
	[ProtoMember(10026)]
    public string transmital { get; set; }
	/// <summary>
	/// transmittal_extension and transmittal_prefix are decimals, and an unset one reads back as 0.
	/// </summary>
	[ProtoMember(10027)]
    public decimal transmittal_extension { get; set; }
	[ProtoMember(10028)]
    public decimal transmittal_prefix { get; set; }
	[ProtoMember(10030)]
    public string variation { get; set; }
	

    #region Serialization
    ///<summary>
    /// Method to save this object to a stream
    ///<summary>
    public void SaveToStream(Stream s)
    {
        // Writes one Base128 length-prefixed message to the caller's stream, the same bytes
        // ToProtoBufByteArray returns, so a reader can pull records one at a time.
        global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SRPART_dto>(s, this, PrefixStyle.Base128);
    }

    ///<summary>
    /// Method to load this object from a stream
    ///<summary>
    public void LoadFromStream(Stream s)
    {
        // Merge fills only fields present in the message. Dates, byte arrays and numbers absent
        // from it keep this instance's current values, so a fresh instance keeps null dates and
        // zero numbers.
        global::ProtoBuf.Serializer.MergeWithLengthPrefix<SRPART_dto>(s, this, PrefixStyle.Base128);
    }
    #endregion


}

} // end namespace
