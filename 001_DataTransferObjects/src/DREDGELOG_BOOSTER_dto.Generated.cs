/*
 * Holds one record of distance, horsepower and key values, two strings, dredgelog_gref and
 * rec_guid as a protobuf-net contract. The constructor empties contract_id and disposal_area so
 * that neither starts null. ToProtoBufByteArray and SaveToStream write one Base128 length-prefixed
 * message using tags 3294 to 3305. LoadFromStream reads one such message and merges it into the
 * current instance.
 */
using System;
using ProtoBuf;
using System.IO;
using System.IO.Compression;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DREDGELOG_BOOSTER_dto : DataTransferObject
    {
        #region constructor
        public DREDGELOG_BOOSTER_dto()
        {
            SetStandardDefaults();
        }

        //SetStandardDefaults
        /// <summary>
        /// This makes sure default values are set for all nullable items.
        /// If you update this, update the DefaultDataTransferObject
        /// if you need defaults for items left null.
        /// </summary>
        private void SetStandardDefaults()
        {
            contract_id = "";
            disposal_area = "";
        }
        #endregion constructor

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_BOOSTER_dto>(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		#region PROPERTIES

        //contract_id
		[ProtoMember(3294)]
        public String contract_id { get; set; }

        //disposal_area
		[ProtoMember(3295)]
        public String disposal_area { get; set; }

        //distance
		[ProtoMember(3296)]
        public Int32 distance { get; set; }

        //dredgelog_booster_key
		[ProtoMember(3297)]
        public Int32 dredgelog_booster_key { get; set; }

        //dredgelog_gref
		[ProtoMember(3298)]
        public byte[] dredgelog_gref { get; set; }
        //dredgelog_gref helpers
        public Guid dredgelog_gref_GUID
        {
            get
            {
                // Guid.Empty stands in for a null reference, and any non-null array is handed to
                // NormalByteArrayToGuid.
                if(dredgelog_gref != null) return dredgelog_gref.NormalByteArrayToGuid();
                return Guid.Empty;
            }
        }

        //dredgelog_key
		[ProtoMember(3299)]
        public Int32 dredgelog_key { get; set; }

        //horsepower
		[ProtoMember(3300)]
        public Int32 horsepower { get; set; }

        //rec_guid
		[ProtoMember(3305)]
        public override byte[] rec_guid { get; set; }

		#endregion PROPERTIES

		#region SAVE/LOAD STREAM
        public void SaveToStream(Stream s)
        {
            // Uses the same framing as ToProtoBufByteArray but writes straight to s at its current
            // position, so several records can follow each other in one stream.
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_BOOSTER_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Because loading merges, a reused instance keeps values from its previous load for
            // any member the new message omits.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion SAVE/LOAD STREAM
    }
    // end of DREDGELOG_BOOSTER_dto class
}
// end of file
