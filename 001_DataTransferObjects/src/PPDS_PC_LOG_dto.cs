/*
 * Carries one row of the PPDS_PC_LOG table as a protobuf-net contract with tags 6468 to 6482:
 * strings, decimal amounts and a nullable cancelled date. The constructor empties the strings. The
 * byte-array and stream writers emit one base-128 length-prefixed record, and LoadFromStream
 * merges one such record into the existing object.
 */
namespace DataTransferObjects
{
    using ProtoBuf;
    using SOLRITRA.SimpleLib;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Database table PPDS_PC_LOG mapped to a DataTransferObject
    /// Schema= dbo
    /// ClassPrefix= 
    /// TableName= PPDS_PC_LOG
    /// DtoName= PPDS_PC_LOG_dto
    /// </summary>
    [ProtoContract]
    public class PPDS_PC_LOG_dto : DataTransferObject
    {
        public PPDS_PC_LOG_dto()
        { SetStandardDefaults(); }

        /// <summary>
        /// Strings start as empty text, decimals at 0 and cancelled at null. A string absent from a
        /// loaded record therefore stays empty in a fresh object.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.cont_no = "";
            this.contract_id = "";
            this.delivery = "";
            this.mod_no = "";
            this.pc_ds = "";
            this.pc_no = "";
            this.reasoncode = "";
            this.sps_no = "";
            this.tran_code = "";
        }

        /// <summary>
        /// Serialize this DataTransferObject to a Byte Array
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream m = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The output has the varint length in front of the body, so it is not a bare
                // protobuf message; any reader must expect the prefix.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(m, this, PrefixStyle.Base128);
                return m.ToArray();
            }
        }


        #region PPDS_PC_LOG properties

        /// <returns>System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]</returns>
        [ProtoMember(6468)]
        public DateTime? cancelled { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6470)]
        public string cont_no { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6469)]
        public string contract_id { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6471)]
        public string delivery { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6472)]
        public string mod_no { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6473)]
        public decimal p2_proj_id { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6474)]
        public decimal p2_task_id { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6475)]
        public string pc_ds { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6476)]
        public string pc_no { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6477)]
        public string reasoncode { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6478)]
        public string sps_no { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6479)]
        public decimal target_amt { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6480)]
        public decimal target_time { get; set; }

        /// <returns>System.String</returns>
        [ProtoMember(6481)]
        public string tran_code { get; set; }

        /// <returns>System.Decimal</returns>
        [ProtoMember(6482)]
        public decimal us_amt { get; set; }

        #endregion

        /// <summary>
        /// Serialize PPDS_PC_LOG to Stream
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // Appends one record at the current position. Successive calls build a stream that
            // LoadFromStream reads back record by record.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }


        /// <summary>
        /// Deserialize PPDS_PC_LOG_dto from Stream
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Merges rather than replaces: a field missing from the record keeps whatever value
            // this object already held.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
            return;
        }
    }


}
