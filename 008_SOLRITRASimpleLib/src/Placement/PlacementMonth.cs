using ProtoBuf;
using System;
using System.IO;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// This class contains the details for each month
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class PlacementMonth
    {
        /// <summary>
        /// This is the first of the month being discussed here
        /// </summary>
        [ProtoMember(1)]
        public DateTime FirstOfMonth { get; set; }

        /// <summary>
        /// This is the placement amount for that month
        /// </summary>
        [ProtoMember(2)]
        public decimal PeriodAmt { get; set; }

        /// <summary>
        /// This is the percentage of placement through that month
        /// </summary>
        [ProtoMember(3)]
        public decimal PlacementPercentageThruMonth { get; set; }

        /// <summary>
        /// The Base128 length prefix lets many months share one stream. LoadFromStream must read
        /// with the same prefix style.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into this instance, so fields absent from the stream keep their current values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
