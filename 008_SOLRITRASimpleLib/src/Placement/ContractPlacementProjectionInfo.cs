using ProtoBuf;
using System;
using System.IO;



namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// Protobuf contract. The ProtoMember numbers are the wire identity of each field, so
    /// renumbering or reusing one breaks records that are already stored.
    /// </summary>
    [ProtoContract]
    public class ContractPlacementProjectionInfo : IStreamable
    {
        /// <summary>
        /// Contract ID for this contract
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        public string ContractID { get; set; }

        /// <summary>
        /// Currency Type for the Contract either "US" or "FC"
        /// </summary>
        [ProtoMember(2, OverwriteList = true)]
        public string CurrencyType { get; set; }

        /// <summary>
        /// Obligation Number from CRS.
        /// </summary>
        [ProtoMember(3, OverwriteList = true)]
        public string ObliNo { get; set; }

        /// <summary>
        /// Delivery Order from CRS.
        /// </summary>
        [ProtoMember(4, OverwriteList = true)]
        public string DeliveryOrder { get; set; }

        /// <summary>
        /// Year month that this placement record applies to in the format yyyyMM.
        /// </summary>
        [ProtoMember(5, OverwriteList = true)]
        public string YearMonth { get; set; }

        /// <summary>
        /// Contract start date
        /// </summary>
        [ProtoMember(6, OverwriteList = true)]
        public DateTime PlacementStartDate { get; set; }

        /// <summary>
        /// Contract end date
        /// </summary>
        [ProtoMember(7, OverwriteList = true)]
        public DateTime PlacementEndDate { get; set; }

        /// <summary>
        /// Notice to Proceed date. Or in our case the date to start charging. If no contract start date, use this
        /// </summary>
        [ProtoMember(8, OverwriteList = true)]
        public DateTime? NTPDate { get; set; }

        /// <summary>
        /// Method to compute the time placement which is either EvenlyOverPeriod or SCurve
        /// </summary>
        [ProtoMember(9, OverwriteList = true)]
        public string PlacementMethod { get; set; }

        /// <summary>
        /// Percentage of the contract amount that is scheduled thruough the current month
        /// </summary>
        [ProtoMember(10, OverwriteList = true)]
        public decimal PlacementPercent { get; set; }

        /// <summary>
        /// Time based placement amount for current month in US
        /// </summary>
        [ProtoMember(11, OverwriteList = true)]
        public decimal PlacementAmount { get; set; }

        /// <summary>
        /// Time based placement amount for current month in Foreign Currency
        /// </summary>
        [ProtoMember(12, OverwriteList = true)]
        public decimal PlacementFCAmount { get; set; }

        /// <summary>
        /// Current expenditures to date, through last month in US
        /// </summary>
        [ProtoMember(13, OverwriteList = true)]
        public decimal ActualPlacementToDateUS { get; set; }

        /// <summary>
        /// Current expenditures to date, through last month in Foreign Currency
        /// </summary>
        [ProtoMember(14, OverwriteList = true)]
        public decimal ActualPlacementToDateFC { get; set; }

        /// <summary>
        /// ID of the SCurve used to compute placement
        /// </summary>
        [ProtoMember(15, OverwriteList = true)]
        public string SCurveID { get; set; }

        /// <summary>
        /// Title of the SCurve used to compute placement
        /// </summary>
        [ProtoMember(16, OverwriteList = true)]
        public string SCurveTitle { get; set; }

        /// <summary>
        /// This is the current contract amount in US
        /// </summary>
        [ProtoMember(17, OverwriteList = true)]
        public decimal CurrentContract { get; set; }

        /// <summary>
        /// This is a yyyyMM for the month after the current placement record month
        /// </summary>
        [ProtoMember(18, OverwriteList = true)]
        public string SubsequentPeriod { get; set; }

        /// <summary>
        /// This is the projected amount for the month after the current  month in US
        /// </summary>
        [ProtoMember(19, OverwriteList = true)]
        public decimal SubsequentPeriodAmount { get; set; }

        /// <summary>
        /// This is the projected amount for the month after the current  month in Foreign Currency
        /// </summary>
        [ProtoMember(20, OverwriteList = true)]
        public decimal SubsequentPeriodAmountFC { get; set; }

        /// <summary>
        /// This is the projected monthly average payment for the whole contract in US
        /// </summary>
        [ProtoMember(21, OverwriteList = true)]
        public decimal AverageMonthlyPayment { get; set; }

        /// <summary>
        /// This is a setting on the contract used in the placement calculation process that defines how much higher and low
        /// the placement amount for that month is compared to the average payment for the entire contract before its capped.
        /// </summary>
        [ProtoMember(22, OverwriteList = true)]
        public decimal AveragePaymentMultiple { get; set; }

        /// <summary>
        /// This is the current contract amount in non ForeignCurrency
        /// </summary>
        [ProtoMember(23, OverwriteList = true)]
        public decimal CurrentContractFC { get; set; }


        /// <summary>
        /// The Base128 length prefix lets several records sit back to back on one stream.
        /// LoadFromStream must read with the same prefix style.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into this instance, so any field absent from the stream keeps its current value
        /// instead of being reset.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Copies one projected month into this record. CurrencyType must be set first. Only the
        /// exact value "US" fills PlacementAmount; any other value, null included, fills
        /// PlacementFCAmount. The amount field not chosen keeps whatever it held.
        /// </summary>
        public void LoadFromPlacementMonth(PlacementMonth month)
        {
            DateTime FirstDay = month.FirstOfMonth;
            // Gives the year and month as yyyyMM, e.g. March 2020 becomes "202003".
            YearMonth = FirstDay.ToString("yyyyMM");
            if (CurrencyType == "US")
            {
                PlacementAmount = month.PeriodAmt;
            }
            else
            {
                PlacementFCAmount = month.PeriodAmt;
            }

            PlacementPercent = month.PlacementPercentageThruMonth;
            FirstDay = month.FirstOfMonth;
            // AddMonths rolls the year over, so December 2020 gives "202101".
            FirstDay = FirstDay.AddMonths(1);
            SubsequentPeriod = FirstDay.ToString("yyyyMM");
            
        }

        /// <summary>
        /// This method makes a deep copy of the Contract Placement Projection Info.
        /// </summary>
        /// <returns></returns>
        public ContractPlacementProjectionInfo Clone()
        {
            // Deep copy by serializing and reading back. Only ProtoMember properties are carried
            // into the copy.
            MemoryStream memoryStream = MemoryStreamProvider.Instance.GetMemoryStream();

            SaveToStream(memoryStream);

            // SaveToStream leaves the position at the end, so it must be rewound before reading
            // back.
            memoryStream.Position = 0;

            ContractPlacementProjectionInfo result = new ContractPlacementProjectionInfo();

            result.LoadFromStream(memoryStream);

            return result;
        }
    }
}
