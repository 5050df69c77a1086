/*
 * Holds milestone records and a factory that returns the standard set in a fixed order, with each
 * record tagged with a CONTRACT or FINISH group.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public class StandardMilestone
    {
        /// <summary>
        /// Arguments are stored as given, without null checks, and the public setters let callers
        /// change any field later.
        /// </summary>
        public StandardMilestone(string eventCode, string description, string group)
        {
            EventCode = eventCode;
            Description = description;
            Group = group;
        }

        public string EventCode { get; set; }
        public string Description { get; set; }
        public string Group { get; set; }
    }
    public static class StandardMilestones
    {
        // explicitly list only the standard milestones in the desired order
        public static List<StandardMilestone> FullList()
        {
            // A new list and new records are built on every call, so callers can reorder or edit
            // the result freely; it holds six CONTRACT entries followed by seven FINISH entries,
            // in the order written here.
            return new List<StandardMilestone>
            {
                new StandardMilestone("S_NTP", "NTP Acknowledged", "CONTRACT"),
                new StandardMilestone("S_CSD", "Construction Start Date", "CONTRACT"),
                new StandardMilestone("S_AWD", "Contract Award", "CONTRACT"),
                new StandardMilestone("S_RCOMP", "Contract Required Completion", "CONTRACT"),
                new StandardMilestone("S_RZM", "Red Zone Meeting", "CONTRACT"),
                new StandardMilestone("S_CONST", "Construction Completion", "CONTRACT"),

                new StandardMilestone("S_BOD", "Beneficial Occupancy Date", "FINISH"),
                new StandardMilestone("S_TDOC", "Transfer Document Date", "FINISH"),
                new StandardMilestone("S_COMP", "Contract Physical Completion", "FINISH"),
                new StandardMilestone("S_AEVAL", "AE Evaluation Date", "FINISH"),
                new StandardMilestone("S_KEVAL", "Contractor Evaluation Date", "FINISH"),
                new StandardMilestone("S_FCOMP", "Contractor Final Payment", "FINISH"),
                new StandardMilestone("S_FISC", "Project Fiscal Completion", "FINISH")
            };
        }
    }
}
