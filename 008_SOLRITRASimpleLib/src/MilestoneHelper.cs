/*
 * Classifies schedule milestones with fixed code tables and string tests. An event code counts as
 * a system milestone only if it is a key of the private description table, which also supplies its
 * label. Other codes are grouped by their first letter: D for district, V for DVA, L for local and
 * C for contract. Warranty milestones are recognized from text in the description rather than from
 * the code, and activity link types are compared with the EF, MF and LF constants. All methods are
 * static and keep no state beyond the read-only tables.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public class MilestoneHelper
    {
        /// <summary>
        /// Milestone Classification
        /// </summary>
        public static class EventCode
        {
            /// <summary>
            /// Each value equals its own field name, and all thirteen are keys of
            /// eventCodeDescription, so each of them passes IsSystemMilestone and has a label.
            /// </summary>
            public static readonly string S_AEVAL = "S_AEVAL";
            public static readonly string S_AWD = "S_AWD";
            public static readonly string S_BOD = "S_BOD";
            public static readonly string S_COMP = "S_COMP";
            public static readonly string S_CONST = "S_CONST";
            public static readonly string S_CSD = "S_CSD";
            public static readonly string S_FCOMP = "S_FCOMP";
            public static readonly string S_FISC = "S_FISC";
            public static readonly string S_KEVAL = "S_KEVAL";
            public static readonly string S_NTP = "S_NTP";
            public static readonly string S_RCOMP = "S_RCOMP";
            public static readonly string S_RZM = "S_RZM";
            public static readonly string S_TDOC = "S_TDOC";
        }

        public static class DVA_MILESTONES
        {
            /// <summary>
            /// Every code here begins with "V", so IsDVAMilestone returns true for each of them.
            /// </summary>
            public static readonly string VA_CSRA = "VA_CSRA";
            public static readonly string VA_CD_F = "VA_CD_F";
            public static readonly string VA_SD2 = "VA_SD2";
            public static readonly string VA_CD1 = "VA_CD1";
            public static readonly string VA_CD2 = "VA_CD2";
            public static readonly string VA_CSD = "VA_CSD";
        }

        /// <summary>
        /// Maps DVA codes to display labels. GetEventCodeDescription does not read this table, so
        /// it returns null for these codes and IsSystemMilestone is false for them.
        /// </summary>
        public static readonly Dictionary<string, string> dvaEventCodeDictionary = new Dictionary<string, string>
            {
                { DVA_MILESTONES.VA_CSRA, "Latest CSRA Complete" },
                { DVA_MILESTONES.VA_CD_F, "CD1 100% FastTrack Submittal" },
                { DVA_MILESTONES.VA_SD2,  "SD2 35% Design Complete"},
                { DVA_MILESTONES.VA_CD1,  "CD1 100% Design Complete"},
                { DVA_MILESTONES.VA_CD2,  "CD2 RTC Design Complete"},
                { DVA_MILESTONES.VA_CSD,  "DVA Commissioning Start Date"}
            };

        private static readonly Dictionary<string, string> eventCodeDescription = new Dictionary<string, string>
            {
                { EventCode.S_AEVAL, "AE Evaluation Date" },
                { EventCode.S_AWD, "Contract Award" },
                { EventCode.S_BOD, "Beneficial Occupancy Date" },
                { EventCode.S_COMP, "Contract Physical Completion" },
                { EventCode.S_CONST, "Construction Completion" },
                { EventCode.S_CSD, "Construction Start Date" },
                { EventCode.S_FCOMP, "Contractor Final Payment" },
                { EventCode.S_FISC, "Project Fiscal Completion" },
                { EventCode.S_KEVAL, "Contractor Evaluation Date" },
                { EventCode.S_NTP, "NTP Acknowledged" },
                { EventCode.S_RCOMP, "Contract Required Completion" },
                { EventCode.S_RZM, "Red Zone Meeting" },
                { EventCode.S_TDOC, "Transfer Document Date" },
            };

        /// <summary>
        /// Activity link type codes, compared exactly by the IsActivityLink methods.
        /// </summary>
        public static readonly string EarlyFinish = "EF";
        public static readonly string MidFinish = "MF";
        public static readonly string LateFinish = "LF";

        /// <summary>
        /// Returns the label, or null for an unknown code. A null eventCode makes ContainsKey throw
        /// ArgumentNullException instead of returning null.
        /// </summary>
        public static string GetEventCodeDescription(string eventCode)
        {
            if (!eventCodeDescription.ContainsKey(eventCode))
            {
                return null;
            }

            return eventCodeDescription[eventCode];
        }

        /// <summary>
        /// Uses the dictionary's default comparer, so the match is exact and case-sensitive:
        /// "s_awd" is not a system milestone.
        /// </summary>
        public static bool IsSystemMilestone(string eventCode)
        {
            return eventCodeDescription.ContainsKey(eventCode);
        }

        /// <summary>
        /// Only the first character is tested, and a null code throws NullReferenceException.
        /// "S_CSD" fails because it starts with "S", even though "D" appears later in the code.
        /// </summary>
        public static bool IsDistrictMilestone(string eventCode)
        {
            // Event code "D" identifies a district milestone.
            return eventCode.StartsWith("D");
        }

        public static bool IsDVAMilestone(string eventCode)
        {
            // Event code "V" identifies a DVA milestone.
            return eventCode.StartsWith("V");
        }

        public static bool IsLocalMilestone(string eventCode)
        {
            // Event code "L" identifies a local milestone.
            return eventCode.StartsWith("L");
        }

        public static bool IsContractMilestone(string eventCode)
        {
            // Event code "C" identifies a contract milestone.
            return eventCode.StartsWith("C");
        }

        /// <summary>
        /// This is ordinary string equality, so a null code returns false here instead of throwing.
        /// </summary>
        public static bool IsAwardMilestone(string eventCode)
        {
            return eventCode == EventCode.S_AWD;
        }

        public static bool IsBODMilestone(string eventCode)
        {
            return eventCode == EventCode.S_BOD;
        }

        public static bool IsConstructionCompletionMilestone(string eventCode)
        {
            return eventCode == EventCode.S_CONST;
        }

        public static bool IsFinalPaymentMilestone(string eventCode)
        {
            return eventCode == EventCode.S_FCOMP;
        }

        public static bool IsFiscalCompletionMilestone(string eventCode)
        {
            return eventCode == EventCode.S_FISC;
        }

        public static bool IsNTPMilestone(string eventCode)
        {
            return eventCode == EventCode.S_NTP;
        }

        public static bool IsRequiredCompletionMilestone(string eventCode)
        {
            return eventCode == EventCode.S_RCOMP;
        }

        /// <summary>
        /// The description is lowercased first, so the test ignores case. The leading space stops
        /// "wty" from matching at the very start of the text. For example, "Start WTY" becomes
        /// "start wty", which contains " wty", so it is a warranty milestone.
        /// </summary>
        public static bool IsWarrantyMilestone(string eventDescription)
        {
            return eventDescription.ToLower().Contains(" wty");
        }

        public static bool IsStartWarrantyMilestone(string eventDescription)
        {
            // Any description that matches here also matches IsWarrantyMilestone, because "start
            // wty" contains " wty".
            return eventDescription.ToLower().Contains("start wty");
        }

        public static bool IsPeriodWarrantyMilestone(string eventDescription)
        {
            // For example, "12 Mo. Wty" lowercases to "12 mo. wty" and matches, while "12 Month
            // Wty" does not.
            return eventDescription.ToLower().Contains("mo. wty");
        }

        public static bool IsEndWarrantyMilestone(string eventDescription)
        {
            return eventDescription.ToLower().Contains("end wty");
        }

        /// <summary>
        /// A null or lowercase "ef" returns false, because the comparison is exact.
        /// </summary>
        public static bool IsActivityLinkEarly(string eventLinkType)
        {
            return eventLinkType == EarlyFinish;
        }

        public static bool IsActivityLinkMid(string eventLinkType)
        {
            return eventLinkType == MidFinish;
        }

        public static bool IsActivityLinkLate(string eventLinkType)
        {
            return eventLinkType == LateFinish;
        }
    }
}
