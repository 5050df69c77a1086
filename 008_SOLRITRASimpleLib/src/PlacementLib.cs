/*
 * Converts between short schedule-progress codes and ScheduledProgressUpdateType values through
 * two lookup tables. Codes are trimmed before lookup, null is treated as the empty code, which
 * means None, and any code not in the table gives Invalid; matching is case-sensitive.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;



namespace SOLRITRA.SimpleLib
{
    public static class PlacementLib
    {
        /// <summary>
        /// These milestone codes are in neither table, so looking them up gives Invalid.
        /// </summary>
        public const string MilestoneCONST = "S_CONST";
        public const string MilestoneFCOMP = "S_FCOMP";
        public const string MilestoneOTHER = "OTHER";
        public const string EarlyActivitySchedule = "AE";
        public const string MidFloatActivitySchedule = "AM";
        public const string LateActivitySchedule = "AL";
        public const string ManualEntry = "ME";
        /// <summary>
        /// Still read as Manual, but Manual converts back to ManualEntry, so this code becomes ME
        /// after a round trip.
        /// </summary>
        public const string DoNotUseDeprecatedManualUpdate = "MU";
        public const string SCurve = "SC";
        public const string ProjectedPlacement = "CP";

        public static ScheduledProgressUpdateType GetScheduledProgressUpdateType(string code)
        {
            // Example: " AE " becomes "AE" and gives EarlyActivity.
            var key = (code ?? "").Trim();

            if (!ScheduledProgressTypeDictionary.ContainsKey(key))
                return ScheduledProgressUpdateType.Invalid;
                
            return ScheduledProgressTypeDictionary[key];
        }

        /// <summary>
        /// A type missing from the table returns the Invalid entry, the empty string, which is also
        /// what Invalid and None give.
        /// </summary>
        public static string GetScheduledProgressUpdateCode(ScheduledProgressUpdateType updateType)
        {
            if (!ScheduledProgressCodeDictionary.ContainsKey(updateType))
            {
                return ScheduledProgressCodeDictionary[ScheduledProgressUpdateType.Invalid];
            }
            return ScheduledProgressCodeDictionary[updateType];
        }

        public static Dictionary<string, ScheduledProgressUpdateType> ScheduledProgressTypeDictionary = new Dictionary<string, ScheduledProgressUpdateType>()
        {
            { "", ScheduledProgressUpdateType.None },
            { ManualEntry, ScheduledProgressUpdateType.Manual },
            { DoNotUseDeprecatedManualUpdate, ScheduledProgressUpdateType.Manual },
            { SCurve, ScheduledProgressUpdateType.SCurve },
            { EarlyActivitySchedule, ScheduledProgressUpdateType.EarlyActivity },
            { LateActivitySchedule, ScheduledProgressUpdateType.LateActivity },
            { MidFloatActivitySchedule, ScheduledProgressUpdateType.MidFloatActivity },
            { ProjectedPlacement, ScheduledProgressUpdateType.Placement }
        };
        public static Dictionary<ScheduledProgressUpdateType, string> ScheduledProgressCodeDictionary = new Dictionary<ScheduledProgressUpdateType, string>()
        {
            { ScheduledProgressUpdateType.Invalid, "" },
            { ScheduledProgressUpdateType.None, "" },
            { ScheduledProgressUpdateType.Manual, ManualEntry },
            { ScheduledProgressUpdateType.SCurve, SCurve },
            { ScheduledProgressUpdateType.EarlyActivity, EarlyActivitySchedule },
            { ScheduledProgressUpdateType.LateActivity, LateActivitySchedule },
            { ScheduledProgressUpdateType.MidFloatActivity, MidFloatActivitySchedule },
            { ScheduledProgressUpdateType.Placement, ProjectedPlacement }
        };
    }
}
