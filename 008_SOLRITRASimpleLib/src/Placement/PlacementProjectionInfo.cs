using System.Collections.Generic;

namespace SOLRITRA.SimpleLib.Placement
{
    /// <summary>
    /// Allows access to all data necessary to evaluate and project the placement figures on a contract. Holds the info supplied by the UI.
    /// </summary>
    public class PlacementProjectionInfo
    {
        /// <summary>
        /// Defines whether the activity (Task/Dredge) schedule activities are properly, uh, scheduled.  If not, it's pointless to projec the placement.
        /// </summary>
        public enum ActivityScheduleStatus
        {
            /// <summary>
            /// The first member is the default, so a new PlacementProjectionInfo starts as
            /// ActivitiesNotBalanced. Reordering members changes that default and the stored
            /// numbers, and the properties below stay null until set.
            /// </summary>
            ActivitiesNotBalanced,
            ScheduleInvalid,
            Valid
        }

        /// <summary>
        /// The activity's schedule status - only if this is 'Valid' can anything work properly.
        /// </summary>
        public ActivityScheduleStatus ScheduleStatus { get; set; }
        /// <summary>
        /// The placement data set by the UI for each month in the project timeframe.
        /// </summary>
        public List<PlacementMonth> MonthlyPlacement { get; set; }
        /// <summary>
        /// The start of the project for chart timeline purposes
        /// </summary>
        public System.DateTime? ProjectStart { get; set; }
        /// <summary>
        /// The end of the project for chart timeline purposes
        /// </summary>
        public System.DateTime? ProjectEnd { get; set; }
    }
}
