/*
 * Holds a certificate record tied to a staff member as a protobuf-net contract: identifiers,
 * issuer, subject, serial number and the notbefore/notafter dates. The staff link is kept as raw
 * bytes in staff_gref and exposed as a Guid through staff_gref_GUID, which is computed and not
 * serialized. All paths to and from bytes use the same Base128 length-prefixed framing.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CERT_STORE_dto : DataTransferObject
	{
        #region Constructors
        public CERT_STORE_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// Six strings are emptied here; both dates, rec_guid and staff_gref remain null.
        /// </summary>
        private void SetStandardDefaults()
        {
            cert_id = "";
            emp_id_no = "";
            eroc_code = "";
            issuer = "";
            serial_number = "";
            subject = "";
        }
        #endregion

        #region Public methods
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CERT_STORE_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1668)]
        public string cert_id { get; set; }

        [ProtoMember(1669)]
        public string emp_id_no { get; set; }

        [ProtoMember(1670)]
        public string eroc_code { get; set; }

        [ProtoMember(1671)]
        public string issuer { get; set; }

        /// <summary>
        /// Both date bounds are nullable and are left out of the message when null.
        /// </summary>
        [ProtoMember(1672)]
        public DateTime? notafter { get; set; }

        [ProtoMember(1673)]
        public DateTime? notbefore { get; set; }

        [ProtoMember(1676)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(1677)]
        public string serial_number { get; set; }

        [ProtoMember(1678)]
        public byte[] staff_gref { get; set; }

        [ProtoMember(1679)]
        public string subject { get; set; }

        /// <summary>
        /// A null staff_gref maps to Guid.Empty, so callers can compare against Guid.Empty instead
        /// of checking for null.
        /// </summary>
        public Guid staff_gref_GUID { get { return staff_gref == null ? Guid.Empty : SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(staff_gref); } }
        #endregion

        #region Save/Load methods
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CERT_STORE_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CERT_STORE_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
