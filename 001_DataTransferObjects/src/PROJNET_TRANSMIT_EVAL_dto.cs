/*
 * Holds one evaluation record tied to a contract and a transmittal as a protobuf-net contract.
 * ToProtoBufByteArray and SaveToStream both frame it with a Base128 length prefix, and
 * LoadFromStream reads that framed form back. The constructor sets every string field to an empty
 * string, while evalon, rec_guid and transmit_gref start as null. transmit_gref_GUID presents the
 * stored transmit_gref bytes as a Guid without being serialized itself.
 */
using System;
using System.IO;
using ProtoBuf;
using JetBrains.Annotations;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
    [ProtoContract]
    public class PROJNET_TRANSMIT_EVAL_dto : DataTransferObject
    {
        public PROJNET_TRANSMIT_EVAL_dto()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            contract_id = "";
            evalby = "";
            evaldesc = "";
            evalstatus = "";
            filename = "";
            name = "";
            projnet_data1 = "";
            projnet_data2 = "";
            projnet_id = "";
            projnet_rmskey = "";
            pte_id = "";
            register = "";
            section = "";
            transmital = "";

        }

        public override byte[] ToProtoBufByteArray()
        {

            // ToArray is called inside the using block, so the bytes are taken before the stream
            // is disposed.
            using (var m = MemoryStreamProvider.Instance.GetMemoryStream())
            {

                Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }

        }

        [ProtoMember(7161)]
        public string contract_id { get; set; }

        [ProtoMember(7162)]
        public string evalby { get; set; }

        [ProtoMember(7163)]
        public string evaldesc { get; set; }

        /// <summary>
        /// The constructor leaves this null, and the nullable type lets a record carry no
        /// evaluation time at all.
        /// </summary>
        [ProtoMember(7164)]
        public DateTime? evalon { get; set; }

        [ProtoMember(7165)]
        public string evalstatus { get; set; }

        [ProtoMember(7166)]
        public string filename { get; set; }

        [ProtoMember(7167)]
        public string name { get; set; }

        [ProtoMember(7168)]
        public string projnet_data1 { get; set; }

        [ProtoMember(7169)]
        public string projnet_data2 { get; set; }

        [ProtoMember(7170)]
        public string projnet_id { get; set; }

        [ProtoMember(7171)]
        public string projnet_rmskey { get; set; }

        [ProtoMember(7172)]
        public string pte_id { get; set; }

        [ProtoMember(7173)]
        public override byte[] rec_guid { get; set; }

        [ProtoMember(7174)]
        public string register { get; set; }

        [ProtoMember(7175)]
        public string section { get; set; }



        #region Synthetic GUIDs

        /// <summary>
        /// Tags 7178 and 7177 are declared out of numeric order, and only their numbers matter on
        /// the wire, so they must stay unchanged for existing data to load.
        /// </summary>
        [ProtoMember(7178)]
        public byte[] transmit_gref { get; set; }
        /// <summary>
        /// Has no ProtoMember attribute, so it is computed each time it is read and never written;
        /// a null transmit_gref gives Guid.Empty instead of calling the conversion.
        /// </summary>
        public Guid transmit_gref_GUID
        {
            get
            {
                if (transmit_gref != null)
                {
                    return transmit_gref.NormalByteArrayToGuid();
                }
                else
                {
                    return Guid.Empty;
                }
            }

        }


        #endregion


        [ProtoMember(7177)]
        public string transmital { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<PROJNET_TRANSMIT_EVAL_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this instance, so fields missing from the stream keep their current
            // values instead of being reset.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
