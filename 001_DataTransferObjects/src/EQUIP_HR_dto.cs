/*
 * Carries one equipment hours entry as a protobuf-net contract, with operating and standby hours
 * as decimals, an inspection date and a byte-array link. Only contract_id and item get
 * empty-string defaults; the hours start at zero, while insp_date and the byte arrays start at
 * null.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class EQUIP_HR_dto : DataTransferObject
        {
        public EQUIP_HR_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.contract_id = "";
		this.item = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            // Writing the length prefix here keeps the byte array in the form LoadFromStream
            // expects, so the bytes can be replayed through a MemoryStream.
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            return m.ToArray();
        }
        }

        		[ProtoMember(3426)]
		public string  contract_id { get; set; }
		[ProtoMember(3427)]
		public DateTime?  insp_date { get; set; }
		[ProtoMember(3428)]
		public string  item { get; set; }
		[ProtoMember(3429)]
		public decimal  operate_hr { get; set; }
		[ProtoMember(3434)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(3435)]
		public byte[]  safe_ck_gref { get; set; }
        /// <summary>
        /// safe_ck_gref_GUID is computed from safe_ck_gref each time and has no tag, so it is never
        /// serialized; null bytes give Guid.Empty.
        /// </summary>
        public Guid  safe_ck_gref_GUID { get {if (safe_ck_gref != null){return safe_ck_gref.NormalByteArrayToGuid();}return Guid.Empty;} }
		[ProtoMember(3436)]
		public decimal  standby_hr { get; set; }
		
	
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }


    }
}
