/*
 * Holds a currency definition (code, name, symbol, symbol position, decimal places and three
 * format strings) and moves it through protobuf-net as one length-prefixed message. The
 * constructor sets every string to empty, while decimal_places is left at 0. ToProtoBufByteArray
 * and SaveToStream write the same framing, and LoadFromStream reads it back by merging into the
 * current instance.
 */
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FOREIGN_CURRENCY_dto : DataTransferObject
    {
        public FOREIGN_CURRENCY_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        private void SetStandardDefaults()
        {
            currency_code = "";
            currency_name = "";
            currency_symbol = "";
            display_format = "";
            edit_format = "";
            numeric_format = "";
            symbol_location = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FOREIGN_CURRENCY_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                // The array is copied out inside the using block, before the stream from the
                // provider is disposed.
                return memStrm.ToArray();
            }
        }
        [ProtoMember(3639)]
        public string currency_code { get; set; }
        [ProtoMember(3640)]
        public string currency_name { get; set; }
        [ProtoMember(3641)]
        public string currency_symbol { get; set; }
        /// <summary>
        /// Not set by SetStandardDefaults, so it is 0 until it is assigned or loaded.
        /// </summary>
        [ProtoMember(3642)]
        public decimal decimal_places { get; set; }
        [ProtoMember(3643)]
        public string display_format { get; set; }
        [ProtoMember(3644)]
        public string edit_format { get; set; }
        [ProtoMember(3645)]
        public string numeric_format { get; set; }
        [ProtoMember(3646)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(3647)]
        public string symbol_location { get; set; }
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Merge keeps any field the message lacks, so loading into a reused instance can leave
            // values from its earlier contents.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
