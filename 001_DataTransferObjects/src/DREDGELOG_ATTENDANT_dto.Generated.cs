/*
 * Holds one record of Int32 keys, horsepower, minutes_used, int_01 and int_02, along with three
 * strings, dredgelog_gref and rec_guid, as a protobuf-net contract. Construction sets
 * attendant_type, contract_id and name to empty text. ToProtoBufByteArray and SaveToStream both
 * write a Base128 length-prefixed message tagged 3278 to 3292, and LoadFromStream merges such a
 * message back into an instance. dredgelog_gref_GUID only derives a Guid from dredgelog_gref and
 * is not part of the wire format.
 */
using System;
using ProtoBuf;
using System.IO;
using System.IO.Compression;
using SOLRITRA.SimpleLib;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DREDGELOG_ATTENDANT_dto : DataTransferObject
    {
        #region constructor
        public DREDGELOG_ATTENDANT_dto()
        {
            // Running this before any load is what lets LoadFromStream leave these strings empty,
            // not null, when the message omits them.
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
            attendant_type = "";
            contract_id = "";
            name = "";
        }
        #endregion constructor

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The message is written into a stream from MemoryStreamProvider and then copied
                // out with ToArray, which gives a standalone array; the using block disposes the
                // stream only after the copy is taken.
                ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_ATTENDANT_dto>(stream, this, ProtoBuf.PrefixStyle.Base128);
                return stream.ToArray();
            }
        }

		#region PROPERTIES

        //attendant_type
		[ProtoMember(3278)]
        public String attendant_type { get; set; }

        //contract_id
		[ProtoMember(3279)]
        public String contract_id { get; set; }

        //dredgelog_attendant_key
		[ProtoMember(3280)]
        public Int32 dredgelog_attendant_key { get; set; }

        //dredgelog_gref
		[ProtoMember(3281)]
        public byte[] dredgelog_gref { get; set; }
        //dredgelog_gref helpers
        public Guid dredgelog_gref_GUID
        {
            get
            {
                // The null check keeps the extension from being called on a null reference, and
                // Guid.Empty is returned in that case.
                if(dredgelog_gref != null) return dredgelog_gref.NormalByteArrayToGuid();
                return Guid.Empty;
            }
        }

        //dredgelog_key
		[ProtoMember(3282)]
        public Int32 dredgelog_key { get; set; }

        //horsepower
		[ProtoMember(3283)]
        public Int32 horsepower { get; set; }

        //int_01
		[ProtoMember(3284)]
        public Int32 int_01 { get; set; }

        //int_02
		[ProtoMember(3285)]
        public Int32 int_02 { get; set; }

        //minutes_used
		[ProtoMember(3286)]
        public Int32 minutes_used { get; set; }

        //name
		[ProtoMember(3287)]
        public String name { get; set; }

        //rec_guid
		[ProtoMember(3292)]
        public override byte[] rec_guid { get; set; }

		#endregion PROPERTIES

		#region SAVE/LOAD STREAM
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DREDGELOG_ATTENDANT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        #endregion SAVE/LOAD STREAM
    }
    // end of DREDGELOG_ATTENDANT_dto class
}
// end of file
