/*
 * Describes one constraint entry: its name, type and order, the table and column it applies to,
 * and a check statement. It also holds the rtable_name, rcolumn_name, rcascade, qas, qcs and rms
 * strings. It is serialized with protobuf-net using Base128 length-prefixed framing, and the
 * constructor leaves every string empty.
 */
using System;
using System.IO;
using ProtoBuf;
namespace DataTransferObjects
{
	[ProtoContract]
    public class CONSTRAINTS_dto : DataTransferObject
	{
        #region Constructors
        public CONSTRAINTS_dto() : base()
		{
			SetStandardDefaults();
		}
        #endregion

        #region Standard Private methods
        /// <summary>
        /// All eleven string properties are set here, so only constraint_order (zero) and rec_guid
        /// (null) are left at language defaults.
        /// </summary>
        private void SetStandardDefaults()
        {
            check_statement = "";
            column_name = "";
            constraint_name = "";
            constraint_type = "";
            qas = "";
            qcs = "";
            rcascade = "";
            rcolumn_name = "";
            rms = "";
            rtable_name = "";
            table_name = "";
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Produces the same bytes SaveToStream would write, length prefix included.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (var ms = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
                {
                Serializer.SerializeWithLengthPrefix<CONSTRAINTS_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
                }
        }
        #endregion

        #region Serializable properties
        [ProtoMember(1708)]
        public string check_statement { get; set; }

        [ProtoMember(1709)]
        public string column_name { get; set; }

        [ProtoMember(1710)]
        public string constraint_name { get; set; }

        /// <summary>
        /// An int, so a message lacking it leaves a new instance at 0.
        /// </summary>
        [ProtoMember(1711)]
        public int constraint_order { get; set; }

        [ProtoMember(1712)]
        public string constraint_type { get; set; }

        [ProtoMember(1713)]
        public string qas { get; set; }

        [ProtoMember(1714)]
        public string qcs { get; set; }

        [ProtoMember(1715)]
        public string rcascade { get; set; }

        [ProtoMember(1716)]
        public string rcolumn_name { get; set; }

        [ProtoMember(1717)]
        public string rms { get; set; }

        [ProtoMember(1718)]
        public string rtable_name { get; set; }

        [ProtoMember(1719)]
        public string table_name { get; set; }

        #endregion

        #region Save/Load methods
        /// <summary>
        /// Several objects can be written in sequence; each carries its own length, so each
        /// LoadFromStream call reads exactly one.
        /// </summary>
        public void SaveToStream(Stream s) 
		{
			Serializer.SerializeWithLengthPrefix<CONSTRAINTS_dto>(s, this, PrefixStyle.Base128);
		}
        public void LoadFromStream(Stream s)
		{
			Serializer.MergeWithLengthPrefix<CONSTRAINTS_dto>(s, this, PrefixStyle.Base128);
		}
        #endregion
	}
}
