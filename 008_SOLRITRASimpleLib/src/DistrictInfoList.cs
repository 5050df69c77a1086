/*
 * Holds a fixed catalog of DistrictInfo entries, built on demand, and uses it to turn a SyncID
 * into a display title. The first read of RMSDistricts fills the shared static Items list through
 * LoadDistricts, and every later read returns that same list instance. GetDistrictTitle reads the
 * catalog through that property, so callers never have to trigger loading themselves. Entries are
 * grouped by DistrictInfoType: one production CRMS entry, the production districts, then the
 * development, local, RDE and Other entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using ProtoBuf;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// Static holder with no instance state, so the one catalog is shared by every caller in the
    /// process.
    /// </summary>
    public static class DistrictInfoList
    {
        #region DecodeLookups
        /// <summary>
        /// Null until RMSDistricts is first read; LoadDistricts then sets it, and nothing here
        /// clears or replaces it afterwards.
        /// </summary>
        private static List<DistrictInfo> Items;

        /// <summary>
        /// Returns the live list, not a copy, so an Add or Remove made by any caller changes what
        /// GetDistrictTitle and every other reader see.
        /// </summary>
        public static List<DistrictInfo> RMSDistricts
        {
            get
            {
                // This null check is the only thing that triggers loading; once Items is set,
                // LoadDistricts is not called again.
                if (Items == null)
                {
                    LoadDistricts();
                }
                return Items;
            }
        }
        /// <summary>
        /// Replaces Items with a new list built from literal entries, and this is the only place
        /// entries come from. Order matters, because GetDistrictTitle takes the first entry whose
        /// pair string matches.
        /// </summary>
        private static void LoadDistricts()
        {

            // Each entry's third argument has the form 'A:B'. Most rows repeat the same code on
            // both sides, while several development rows pair two different codes, such as 'T2:E1'
            // or 'V2:G4'.
            Items = new List<DistrictInfo>()
                    {
                        new DistrictInfo("CRMS DB", "WH", "WH:WH", DistrictInfoType.ProductionCRMS),

                        new DistrictInfo("AFGHANISTAN S. DISTRICT", "TAS", "N3:N3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("ALASKA DISTRICT", "POA", "J4:J4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("ALBUQUERQUE DISTRICT", "SPA", "L4:L4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("BALTIMORE DISTRICT", "NAB", "E1:E1", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("BUFFALO DISTRICT", "LRB", "H5:H5", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("CARIBBEAN DISTRICT", "SAA", "K8:K8", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("CHARLESTON DISTRICT", "SAC", "K2:K2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("CHICAGO DISTRICT", "LRC", "H6:H6", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("DETROIT DISTRICT", "LRE", "H7:H7", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("EUROPE DISTRICT", "NAU", "E7:E7", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("FAR EAST DISTRICT", "POF", "J1:J1", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("FORT WORTH DISTRICT", "SWF", "M2:M2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("GALVESTON DISTRICT", "SWG", "M3:M3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("GULF REGION DIVISION", "TAG", "P0:P0", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("HONOLULU DISTRICT", "POH", "J3:J3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("HUNTINGTON DISTRICT", "LRH", "H1:H1", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("HUNTSVILLE CENTER", "HNC", "A0:A0", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("JACKSONVILLE DISTRICT", "SAJ", "K3:K3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("JAPAN DISTRICT", "POJ", "J2:J2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("KANSAS CITY DISTRICT", "NWK", "G5:G5", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("LITTLE ROCK DISTRICT", "SWL", "M4:M4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("LOS ANGELES DISTRICT", "SPL", "L1:L1", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("LOUISVILLE DISTRICT", "LRL", "H2:H2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("MEMPHIS DISTRICT", "MVM", "B1:B1", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("MIDDLE EAST DISTRICT", "TAM", "N0:N0", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("MOBILE DISTRICT", "SAM", "K5:K5", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("NASHVILLE DISTRICT", "LRN", "H3:H3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("NEW ENGLAND DISTRICT", "NAE", "E6:E6", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("NEW ORLEANS DISTRICT", "MVN", "B2:B2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("NEW YORK DISTRICT", "NAN", "E3:E3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("NORFOLK DISTRICT", "NAO", "E4:E4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("OMAHA DISTRICT", "NWO", "G6:G6", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("PHILADELPHIA DISTRICT", "NAP", "E5:E5", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("PITTSBURGH DISTRICT", "LRP", "H4:H4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("PORTLAND DISTRICT", "NWP", "G2:G2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("ROCK ISLAND DISTRICT", "MVR", "B5:B5", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("SACRAMENTO DISTRICT", "SPK", "L2:L2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("SAN FRANCISCO DISTRICT", "SPN", "L3:L3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("SAVANNAH DISTRICT", "SAS", "K6:K6", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("SEATTLE DISTRICT", "NWS", "G3:G3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("ST. LOUIS DISTRICT", "MVS", "B3:B3", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("ST. PAUL DISTRICT", "MVP", "B6:B6", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("TA EXPEDITIONARY DISTRICT", "TAE", "N2:N2", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("TULSA DISTRICT", "SWT", "M5:M5", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("VICKSBURG DISTRICT", "MVK", "B4:B4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("WALLA WALLA DISTRICT", "NWW", "G4:G4", DistrictInfoType.ProductionDistrict),
                        new DistrictInfo("WILMINGTON DISTRICT", "SAW", "K7:K7", DistrictInfoType.ProductionDistrict),

                        new DistrictInfo("TEST DISTRICT - T2", "WT2", "T2:E1", DistrictInfoType.SELLANODevelopmentDistrict),
                        new DistrictInfo("DEVELOPMENT DISTRICT - T1", "WT1", "T1:J1", DistrictInfoType.DevelopmentDistrict),


                        new DistrictInfo("LOCAL CRMS - X1", "X1", "X1:X1", DistrictInfoType.LocalDevelopmentCRMS),
                        new DistrictInfo("LOCAL DISTRICT - X4", "X4", "X4:E1", DistrictInfoType.LocalDevelopmentDistrict),
                        new DistrictInfo("RDE CRMS - V1", "V1", "V1:V1", DistrictInfoType.RDEDevelopmentCRMS),
                        new DistrictInfo("RDE DEVELOPMENT DISTRICT - V2", "V2", "V2:G4", DistrictInfoType.RDEDevelopmentDistrict),

                        new DistrictInfo("LOCAL DICTIONARY - X3", "X3", "X3:X3", DistrictInfoType.Other),
                        new DistrictInfo("LOCAL DEVELOPMENT - X5", "X5", "X5:X5", DistrictInfoType.Other),
                        new DistrictInfo("LOCAL DEVELOPMENT - X6", "X6", "X6:X6", DistrictInfoType.Other),
                        new DistrictInfo("RDE DICTIONARY - V0", "V0", "V0:V0", DistrictInfoType.Other)
                    };
        }

        /// <summary>
        /// Finds the catalog entry whose DatabaseEROCPair text equals the SyncID's
        /// DatabaseErocFolder. It returns that entry's title decorated with the district code text,
        /// or the bare code text when no entry matches.
        /// </summary>
        public static string GetDistrictTitle(SyncID districtSyncID)
        {
            string sourceDistrictDatabaseEroc = districtSyncID.DatabaseErocFolder;
            // String.Equals here is an ordinal, case-sensitive comparison, so a folder value that
            // differs only in letter case finds nothing. If two entries render the same pair text,
            // the one listed earlier in LoadDistricts wins.
            DistrictInfo d = DistrictInfoList.RMSDistricts.FirstOrDefault(x => x.DatabaseEROCPair.ToString().Equals(sourceDistrictDatabaseEroc));
            // No match falls through to the bare code text. A null DatabaseErocFolder also lands
            // here, since Equals(null) on a string is false.
            if (d == null)
            {
                return districtSyncID.DistrictCodeDisplayText;
            }
            else
            {
                // Example: for an entry whose Title were 'OMAHA DISTRICT' and a
                // DistrictCodeDisplayText of 'G6', this returns 'OMAHA DISTRICT (G6)'.
                return d.Title + " (" + districtSyncID.DistrictCodeDisplayText + ")";
            }
        }


        #endregion DecodeLookups
    }

}
