/*
 * Holds one record of Int32 counts and keys, two strings, a dredgelog_gref byte array and rec_guid
 * as a protobuf-net contract. The constructor starts the strings empty, and dredgelog_gref starts
 * null. dredgelog_gref_GUID is a read-only view of dredgelog_gref as a Guid; it has no ProtoMember
 * tag, so it is never serialized. Saving and loading use Base128 length-prefixed framing.
 */
using System;
using ProtoBuf;
using System.IO;
using System.IO.Compression;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DREDGELOG_ACTIVITY_dto : DataTransferObject
    {
        #region constructor
        public DREDGELOG_ACTIVITY_dto()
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
                // Tags here do not follow declaration order: dredge_yards uses 3270 after 3267 to
                // 3269. The tag is what identifies a field on the wire, so changing any member's
                // number stops data written under the old number from loading into that member.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_ACTIVITY_dto>(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		#region PROPERTIES

        //agitate_yards
		[ProtoMember(3264)]
        public Int32 agitate_yards { get; set; }

        //contract_id
		[ProtoMember(3265)]
        public String contract_id { get; set; }

        //disposal_area
		[ProtoMember(3266)]
        public String disposal_area { get; set; }

        //dredge_yards
		[ProtoMember(3270)]
        public Int32 dredge_yards { get; set; }

        //dredgelog_activity_key
		[ProtoMember(3267)]
        public Int32 dredgelog_activity_key { get; set; }

        //dredgelog_gref
		[ProtoMember(3268)]
        public byte[] dredgelog_gref { get; set; }
        //dredgelog_gref helpers
        public Guid dredgelog_gref_GUID
        {
            get
            {
                // A null array, which is the state after construction when nothing has loaded one,
                // yields Guid.Empty instead of calling the extension. An empty but non-null array
                // still goes to NormalByteArrayToGuid.
                if(dredgelog_gref != null) return dredgelog_gref.NormalByteArrayToGuid();
                return Guid.Empty;
            }
        }

        //dredgelog_key
		[ProtoMember(3269)]
        public Int32 dredgelog_key { get; set; }

        //load_count
		[ProtoMember(3271)]
        public Int32 load_count { get; set; }

        //rec_guid
		[ProtoMember(3276)]
        public override byte[] rec_guid { get; set; }

		#endregion PROPERTIES

		#region SAVE/LOAD STREAM
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_ACTIVITY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Reads one length-prefixed message and merges it in. Call it once per record when
            // several were saved back to back with SaveToStream.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion SAVE/LOAD STREAM
    }
    // end of DREDGELOG_ACTIVITY_dto class
}
// end of file
