/*
 * Represents one feature of a dredge waterway as a protobuf-net contract, with three decimal
 * depths, text fields, an entry date and a byte-array link to its waterway. The constructor fills
 * all eleven string members with "" so none starts null, while the decimals start at zero and
 * date_of_entry at null. ToProtoBufByteArray and SaveToStream emit the same length-prefixed form,
 * which LoadFromStream reads back by merging it into the current instance.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract()]
        public class DREDGE_WATERWAY_FEATURE_dto : DataTransferObject
        {
        public DREDGE_WATERWAY_FEATURE_dto()
        {
        SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
        this.centerline = "";
		this.comments = "";
		this.coordinates = "";
		this.datum = "";
		this.dredge_waterway_feature_id = "";
		this.dredge_waterway_id = "";
		this.emp_id_no = "";
		this.eroc_code = "";
		this.feature_type = "";
		this.id_of_next_version = "";
		this.name = "";

        }

        public override byte[] ToProtoBufByteArray()
        {
        using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
        {
            Serializer.SerializeWithLengthPrefix(m, this, ProtoBuf.PrefixStyle.Base128);
            // ToArray copies the buffered bytes out before the using block disposes the stream, so
            // the returned array stays valid.
            return m.ToArray();
        }
        }

        		[ProtoMember(3386)]
		public decimal  adv_maint_depth { get; set; }
		[ProtoMember(3387)]
		public decimal  allowable_depth { get; set; }
		[ProtoMember(3388)]
		public string  centerline { get; set; }
		[ProtoMember(3389)]
		public string  comments { get; set; }
		[ProtoMember(3390)]
		public string  coordinates { get; set; }
		[ProtoMember(3391)]
		public DateTime?  date_of_entry { get; set; }
		[ProtoMember(3392)]
		public string  datum { get; set; }
		[ProtoMember(3393)]
		public string  dredge_waterway_feature_id { get; set; }
		[ProtoMember(3394)]
		public byte[]  dredge_waterway_gref { get; set; }
        /// <summary>
        /// Derived on each read from dredge_waterway_gref and not written to the wire; a null byte
        /// array yields Guid.Empty rather than an exception.
        /// </summary>
        public Guid  dredge_waterway_gref_GUID { get {if (dredge_waterway_gref != null){return dredge_waterway_gref.NormalByteArrayToGuid();}return Guid.Empty;} }
		[ProtoMember(3395)]
		public string  dredge_waterway_id { get; set; }
		[ProtoMember(3396)]
		public string  emp_id_no { get; set; }
		[ProtoMember(3397)]
		public string  eroc_code { get; set; }
		[ProtoMember(3398)]
		public string  feature_type { get; set; }
		[ProtoMember(3399)]
		public string  id_of_next_version { get; set; }
		[ProtoMember(3400)]
		public string  name { get; set; }
		[ProtoMember(3401)]
		public decimal  project_depth { get; set; }
		/// <summary>
		/// rec_guid overrides the base member and takes this class's own tag, so each record type
		/// carries it under a different number.
		/// </summary>
		[ProtoMember(3402)]
		public override byte[] rec_guid { get; set; }
		
	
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
