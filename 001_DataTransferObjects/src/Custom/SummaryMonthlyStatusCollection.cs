/*
 * Monthly progress summaries in three levels. SummaryMonthlyStatusCollection holds
 * SummaryMonthlyStatus entries, each status owns a SummaryMonthlyScheduleCollection, and that
 * collection holds dated SummaryMonthlyScheduleItem rows with actual and scheduled percentages.
 * Rows enter through SummaryMonthlyStatus.AddItem, which passes them to the schedule collection's
 * Add overload, which builds the item. Each collection keeps ItemCount equal to Items.Count only
 * through its own Add or Merge methods.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransferObjects.Custom
{
    [ProtoContract]
    public class SummaryMonthlyScheduleCollection
    {
        /// <summary>
        /// Items is created at declaration, so the null check in Add matters only after Items has
        /// been set to null.
        /// </summary>
        [ProtoMember(1)]
        public List<SummaryMonthlyScheduleItem> Items { get; set; } = new List<SummaryMonthlyScheduleItem>();

        [ProtoMember(2)]
        public int ItemCount { get; set; }

        public void Add(SummaryMonthlyScheduleItem item)
        {
            if (Items == null)
            {
                Items = new List<SummaryMonthlyScheduleItem>();
            }
            Items.Add(item);
            ItemCount = Items.Count;
        }

        /// <summary>
        /// Builds the item and goes through the single-item Add, so ItemCount is updated as well.
        /// </summary>
        public void Add(string contractID, DateTime scheduleDate, int actualProgressPercent, int scheduledProgressPercent)
        {
            Add(new SummaryMonthlyScheduleItem(contractID, scheduleDate, actualProgressPercent, scheduledProgressPercent));
        }
    }

    [ProtoContract]
    public class SummaryMonthlyScheduleItem
    {
        #region Construction

        #endregion
        #region Data Tag Numbers
        [ProtoMember(1)]
        public string ContractID { get; set; }

        [ProtoMember(2)]
        public DateTime ScheduleDate { get; set; }

        /// <summary>
        /// These are plain integers; no range is checked here.
        /// </summary>
        [ProtoMember(3)]
        public int PercentProgressActual { get; set; }

        [ProtoMember(4)]
        public int PercentProgressScheduled { get; set; }


        #endregion
        #region Methods

        public SummaryMonthlyScheduleItem()
        { }

        public SummaryMonthlyScheduleItem(string contractID, DateTime scheduleDate, int actualProgressPercent, int scheduledProgressPercent)
        {
            ContractID = contractID;
            ScheduleDate = scheduleDate;
            PercentProgressActual = actualProgressPercent;
            PercentProgressScheduled = scheduledProgressPercent;
        }
        #endregion
    }

    [ProtoContract]
    public class SummaryMonthlyStatus
    {
        [ProtoMember(1)]
        public string ContractID { get; set; }

        [ProtoMember(2)]
        public DateTime? ProgressThroughDate { get; set; }

        [ProtoMember(3)]
        public DateTime? ScheduleStartDate { get; set; }

        [ProtoMember(4)]
        public DateTime? ScheduleEndDate { get; set; }

        [ProtoMember(5)]
        public SummaryMonthlyScheduleCollection ScheduleItems { get; set; }

        public SummaryMonthlyStatus()
        { }

        /// <summary>
        /// Creates an empty schedule collection up front. The parameterless constructor leaves
        /// ScheduleItems null, which AddItem handles.
        /// </summary>
        public SummaryMonthlyStatus(string contractID, DateTime? progressDate, DateTime? scheduleStart, DateTime? scheduleEnd)
        {
            ContractID = contractID;
            ProgressThroughDate = progressDate;
            ScheduleStartDate = scheduleStart;
            ScheduleEndDate = scheduleEnd;
            ScheduleItems = new SummaryMonthlyScheduleCollection();
        }

        /// <summary>
        /// A status keeps rows for one contract only. A status with no ContractID adopts the first
        /// contractID it is given, and later rows for a different ID are dropped without notice.
        /// For example, after AddItem("C1", ...), a call to AddItem("C2", ...) returns without
        /// adding. The comparison is ordinal and case-sensitive.
        /// </summary>
        public void AddItem(string contractID, DateTime scheduleDate, int actualProgressPercent, int scheduledProgressPercent)
        {
            if (string.IsNullOrEmpty(ContractID))
            {
                ContractID = contractID;
            }

            if (contractID != ContractID)
            {
                return;
            }

            if (ScheduleItems == null)
            {
                ScheduleItems = new SummaryMonthlyScheduleCollection();
            }
            ScheduleItems.Add(contractID, scheduleDate, actualProgressPercent, scheduledProgressPercent);
        }
    }

    [ProtoContract]
    public class SummaryMonthlyStatusCollection
    {
        #region Construction

        /// <summary>
        /// Items stays null until the first Add or Merge, when VerifyItems creates it.
        /// </summary>
        public SummaryMonthlyStatusCollection()
        {
            ItemCount = 0;
        }
        #endregion

        #region Data Tag Numbers
        [ProtoMember(1)]
        public List<SummaryMonthlyStatus> Items { get; set; }

        [ProtoMember(2)]
        public int ItemCount { get; set; }


        #endregion
        #region Methods

        public void Add(SummaryMonthlyStatus item)
        {
            VerifyItems();
            Items.Add(item);
            ItemCount = Items.Count;
        }

        /// <summary>
        /// Appends the list after the current items and replaces Items with a new List, so
        /// references held to the old list no longer see changes. Duplicates are kept: 2 items
        /// merged with 3 gives ItemCount 5. A null list makes Concat throw ArgumentNullException.
        /// </summary>
        public void Merge(List<SummaryMonthlyStatus> list)
        {
            VerifyItems();
            Items = Items.Concat(list).ToList();
            ItemCount = Items.Count;
        }

        private void VerifyItems()
        {
            if (Items == null)
            {
                Items = new List<SummaryMonthlyStatus>();
            }
        }
        #endregion
    }
}
