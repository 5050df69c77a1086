/*
 * Describes how a contract summary is chosen and laid out. The selection can come from an office
 * (optionally with its sub-offices), a contract group, or a list of selected entries, together
 * with a set of independent status-range flags. It also carries group and sort codes, a
 * contract-ID clause, a staff ID, and whether permissions are handled on the server. It is a
 * protobuf contract that writes and reads itself with a Base128 length prefix.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// SkipConstructor means the property initializers below run only for instances built with new,
    /// not for ones protobuf-net creates while deserializing.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class SummaryContractSelectionOptions
    {
        [ProtoMember(1)]
        public Guid SelectedOfficeGuid { get; set; } = Guid.Empty;

        [ProtoMember(2)]
        public bool SelectedOfficeIncludesSuboffices { get; set; } = false;

        [ProtoMember(3)]
        public Guid SelectedContractGroupGuid { get; set; } = Guid.Empty;

        [ProtoMember(4)]
        public bool ByStatus { get; set; } = false;

        [ProtoMember(5)]
        public bool BySelected { get; set; } = false;

        [ProtoMember(6)]
        public bool ByContractGroup { get; set; } = false;

        /// <summary>
        /// Has no initializer, so it stays null until it is set or field 7 is read; check it before
        /// use.
        /// </summary>
        [ProtoMember(7)]
        public List<string> SelectedList { get; set; }

        /// <summary>
        /// These flags through field 14 are separate booleans, and any combination may be set.
        /// </summary>
        [ProtoMember(8)]
        public bool IncludeFuture { get; set; } = false;

        [ProtoMember(9)]
        public bool IncludeAwardedNotConstructionComplete { get; set; } = false;

        [ProtoMember(10)]
        public bool IncludeAwardedNotFinalPaid { get; set; } = false;

        [ProtoMember(11)]
        public bool IncludeConstructionCompleteNotPhysicalComplete { get; set; } = false;

        [ProtoMember(12)]
        public bool IncludeConstructionCompleteNotFinalPaid { get; set; } = false;

        [ProtoMember(13)]
        public bool IncludeFinalPaidNotFiscalComplete { get; set; } = false;

        [ProtoMember(14)]
        public bool IncludeFiscalComplete { get; set; } = false;

        [ProtoMember(15)]
        public string GroupByCode { get; set; }

        [ProtoMember(16)]
        public string SortByCode { get; set; }

        [ProtoMember(17)]
        public string ContractGroupContractIDClause { get; set; }

        [ProtoMember(18)]
        public string SOLRITRAStaffID { get; set; }

        [ProtoMember(19)]
        public bool HandlePermissionsOnServer { get; set; } = false;

        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance, so a SelectedList that already exists receives the read
            // items in addition to its current ones.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
