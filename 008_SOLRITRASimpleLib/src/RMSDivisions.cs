/*
 * Builds an in-memory catalog of divisions and their districts. The static field initializers set
 * each entry's symbol, display name, database code, processing site and download hour. The static
 * constructor then wires the structure: it gives each division a color, attaches its districts in
 * a chosen order and appends the division to DivisionList. A nested pass copies each division's
 * color down to its districts and flattens them into DistrictList. Entries outside any division
 * then get a shared color and are appended, two of them only when a debugger is attached. All of
 * this runs once, on first access to the class, and callers read the public fields and lists
 * afterward.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public static class RMSDivisions
    {
        /// <summary>
        /// Holds the nine divisions in the order the static constructor adds them: POD, NWD, SPD,
        /// SWD, MVD, LRD, NAD, SAD, TAD. Readonly only stops the list reference from being
        /// replaced; its contents can still change.
        /// </summary>
        public static readonly List<RMSDivision> DivisionList = new List<RMSDivision>();
        /// <summary>
        /// Flat list of the 46 districts of the nine divisions, division by division in each
        /// division's own list order, followed by HNC, WT1 and WT2. That gives 49 entries, or 51
        /// when X4 and V2 are added under a debugger.
        /// </summary>
        public static readonly List<RMSDistrict> DistrictList = new List<RMSDistrict>();

        /// <summary>
        /// Divisions are created here with only a symbol and a name. Their colors and district
        /// lists are filled in by the static constructor, not by these initializers.
        /// </summary>
        public static RMSDivision POD = new RMSDivision { DivisionSymbol = "POD", Name = "Pacific Ocean Division" };
        /// <summary>
        /// CEFMSDownloadUTCTime holds a whole hour. The test entries below fill it from
        /// DateTime.Hour, so values sit on a 0 to 23 scale; real districts use fixed hours such as
        /// 11 here or 23 for TAG.
        /// </summary>
        public static RMSDistrict POA = new RMSDistrict { DistrictSymbol = "POA", Name = "Alaska", DatabaseEROC = "J4:J4", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 11 };
        public static RMSDistrict POF = new RMSDistrict { DistrictSymbol = "POF", Name = "Far East", DatabaseEROC = "J1:J1", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 17 };
        public static RMSDistrict POH = new RMSDistrict { DistrictSymbol = "POH", Name = "Honolulu", DatabaseEROC = "J3:J3", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 12 };
        public static RMSDistrict POJ = new RMSDistrict { DistrictSymbol = "POJ", Name = "Japan", DatabaseEROC = "J2:J2", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 17 };

        public static RMSDivision NWD = new RMSDivision { DivisionSymbol = "NWD", Name = "Northwestern Division" };
        public static RMSDistrict NWK = new RMSDistrict { DistrictSymbol = "NWK", Name = "Kansas City", DatabaseEROC = "G5:G5", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict NWO = new RMSDistrict { DistrictSymbol = "NWO", Name = "Omaha", DatabaseEROC = "G6:G6", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict NWP = new RMSDistrict { DistrictSymbol = "NWP", Name = "Portland", DatabaseEROC = "G2:G2", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 10 };
        public static RMSDistrict NWS = new RMSDistrict { DistrictSymbol = "NWS", Name = "Seattle", DatabaseEROC = "G3:G3", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 10 };
        public static RMSDistrict NWW = new RMSDistrict { DistrictSymbol = "NWW", Name = "Walla Walla", DatabaseEROC = "G4:G4", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 10 };

        public static RMSDivision SPD = new RMSDivision { DivisionSymbol = "SPD", Name = "South Pacific Division" };
        public static RMSDistrict SPA = new RMSDistrict { DistrictSymbol = "SPA", Name = "Albuquerque", DatabaseEROC = "L4:L4", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 9 };
        public static RMSDistrict SPL = new RMSDistrict { DistrictSymbol = "SPL", Name = "Los Angeles", DatabaseEROC = "L1:L1", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 10 };
        public static RMSDistrict SPK = new RMSDistrict { DistrictSymbol = "SPK", Name = "Sacramento", DatabaseEROC = "L2:L2", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 10 };
        public static RMSDistrict SPN = new RMSDistrict { DistrictSymbol = "SPN", Name = "San Francisco", DatabaseEROC = "L3:L3", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 10 };

        public static RMSDivision SWD = new RMSDivision { DivisionSymbol = "SWD", Name = "Southwestern Division" };
        public static RMSDistrict SWF = new RMSDistrict { DistrictSymbol = "SWF", Name = "Fort Worth", DatabaseEROC = "M2:M2", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict SWG = new RMSDistrict { DistrictSymbol = "SWG", Name = "Galveston", DatabaseEROC = "M3:M3", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict SWL = new RMSDistrict { DistrictSymbol = "SWL", Name = "Little Rock", DatabaseEROC = "M4:M4", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict SWT = new RMSDistrict { DistrictSymbol = "SWT", Name = "Tulsa", DatabaseEROC = "M5:M5", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };

        public static RMSDivision MVD = new RMSDivision { DivisionSymbol = "MVD", Name = "Mississippi Valley Division" };
        public static RMSDistrict MVM = new RMSDistrict { DistrictSymbol = "MVM", Name = "Memphis", DatabaseEROC = "B1:B1", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict MVN = new RMSDistrict { DistrictSymbol = "MVN", Name = "New Orleans", DatabaseEROC = "B2:B2", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict MVR = new RMSDistrict { DistrictSymbol = "MVR", Name = "Rock Island", DatabaseEROC = "B5:B5", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict MVS = new RMSDistrict { DistrictSymbol = "MVS", Name = "St. Louis", DatabaseEROC = "B3:B3", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict MVP = new RMSDistrict { DistrictSymbol = "MVP", Name = "St. Paul", DatabaseEROC = "B6:B6", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict MVK = new RMSDistrict { DistrictSymbol = "MVK", Name = "Vicksburg", DatabaseEROC = "B4:B4", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };

        public static RMSDivision LRD = new RMSDivision { DivisionSymbol = "LRD", Name = "Great Lakes & Ohio River Division" };
        public static RMSDistrict LRB = new RMSDistrict { DistrictSymbol = "LRB", Name = "Buffalo", DatabaseEROC = "H5:H5", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict LRC = new RMSDistrict { DistrictSymbol = "LRC", Name = "Chicago", DatabaseEROC = "H6:H6", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict LRE = new RMSDistrict { DistrictSymbol = "LRE", Name = "Detroit", DatabaseEROC = "H7:H7", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict LRH = new RMSDistrict { DistrictSymbol = "LRH", Name = "Huntington", DatabaseEROC = "H1:H1", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict LRL = new RMSDistrict { DistrictSymbol = "LRL", Name = "Louisville", DatabaseEROC = "H2:H2", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict LRN = new RMSDistrict { DistrictSymbol = "LRN", Name = "Nashville", DatabaseEROC = "H3:H3", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict LRP = new RMSDistrict { DistrictSymbol = "LRP", Name = "Pittsburgh", DatabaseEROC = "H4:H4", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };

        public static RMSDivision NAD = new RMSDivision { DivisionSymbol = "NAD", Name = "North Atlantic Division" };
        public static RMSDistrict NAB = new RMSDistrict { DistrictSymbol = "NAB", Name = "Baltimore", DatabaseEROC = "E1:E1", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        /// <summary>
        /// NAU is attached to NAD below but uses processing site CPC and hour 2, unlike its WPC
        /// siblings. A district's site and hour come from its own fields, not from its division.
        /// </summary>
        public static RMSDistrict NAU = new RMSDistrict { DistrictSymbol = "NAU", Name = "Europe", DatabaseEROC = "E7:E7", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 2 };
        public static RMSDistrict NAE = new RMSDistrict { DistrictSymbol = "NAE", Name = "New England", DatabaseEROC = "E6:E6", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict NAN = new RMSDistrict { DistrictSymbol = "NAN", Name = "New York", DatabaseEROC = "E3:E3", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict NAO = new RMSDistrict { DistrictSymbol = "NAO", Name = "Norfolk", DatabaseEROC = "E4:E4", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict NAP = new RMSDistrict { DistrictSymbol = "NAP", Name = "Philadelphia", DatabaseEROC = "E5:E5", ProcessingSite = "WPC", CEFMSDownloadUTCTime = 7 };

        public static RMSDivision SAD = new RMSDivision { DivisionSymbol = "SAD", Name = "South Atlantic Division" };
        public static RMSDistrict SAC = new RMSDistrict { DistrictSymbol = "SAC", Name = "Charleston", DatabaseEROC = "K2:K2", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict SAJ = new RMSDistrict { DistrictSymbol = "SAJ", Name = "Jacksonville", DatabaseEROC = "K3:K3", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict SAM = new RMSDistrict { DistrictSymbol = "SAM", Name = "Mobile", DatabaseEROC = "K5:K5", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 8 };
        public static RMSDistrict SAS = new RMSDistrict { DistrictSymbol = "SAS", Name = "Savannah", DatabaseEROC = "K6:K6", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict SAW = new RMSDistrict { DistrictSymbol = "SAW", Name = "Wilmington", DatabaseEROC = "K7:K7", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 7 };
        public static RMSDistrict SAA = new RMSDistrict { DistrictSymbol = "SAA", Name = "Caribbean", DatabaseEROC = "K8:K8", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 7 };

        public static RMSDivision TAD = new RMSDivision { DivisionSymbol = "TAD", Name = "Transatlantic Division" };
        public static RMSDistrict TAE = new RMSDistrict { DistrictSymbol = "TAE", Name = "Transatlantic Expeditionary", DatabaseEROC = "N2:N2", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 3 };
        public static RMSDistrict TAS = new RMSDistrict { DistrictSymbol = "TAS", Name = "Afghanistan South", DatabaseEROC = "N3:N3", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 3 };
        /// <summary>
        /// TAG sets TypeName to "Division" yet is created as an RMSDistrict and attached to TAD's
        /// district list below. It is therefore handled as a district in both TAD.DistrictList and
        /// the flat DistrictList.
        /// </summary>
        public static RMSDistrict TAG = new RMSDistrict { DistrictSymbol = "TAG", Name = "Gulf Region", TypeName = "Division", DatabaseEROC = "P0:P0", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 23 };
        public static RMSDistrict TAM = new RMSDistrict { DistrictSymbol = "TAM", Name = "Middle East", DatabaseEROC = "N0:N0", ProcessingSite = "CPC", CEFMSDownloadUTCTime = 7 };

        /// <summary>
        /// HNC belongs to no division's DistrictList. It gets the shared fallback color in the
        /// static constructor and is appended to DistrictList directly. It does not set
        /// CEFMSDownloadUTCTime, so it keeps whatever default RMSDistrict gives that property.
        /// </summary>
        public static RMSDistrict HNC = new RMSDistrict { DistrictSymbol = "HNC", Name = "Huntsville", TypeName = "Center", DatabaseEROC = "A0:A0", ProcessingSite = "CPC" };

        /// <summary>
        /// These test entries set CEFMSDownloadUTCTime to the current UTC hour once, when the
        /// class's static fields are initialized, and it does not change afterward. For example,
        /// first touching the class at 14:30 UTC stores 14 for the rest of the process. In
        /// DatabaseEROC the part after the colon matches the code of the real district named in
        /// Name, such as G4 from NWW's "G4:G4" for V2.
        /// </summary>
        public static RMSDistrict V2 = new RMSDistrict { DistrictSymbol = "V2", Name = "Walla Walla Test (V2)", DatabaseEROC = "V2:G4", ProcessingSite = "RDE", CEFMSDownloadUTCTime = DateTime.Now.ToUniversalTime().Hour };
        public static RMSDistrict WT1 = new RMSDistrict { DistrictSymbol = "WT1", Name = "Far East Test (T1)", DatabaseEROC = "T1:J1", ProcessingSite = "WPC", CEFMSDownloadUTCTime = DateTime.Now.ToUniversalTime().Hour };
        public static RMSDistrict WT2 = new RMSDistrict { DistrictSymbol = "WT2", Name = "Baltimore Test (T2)", DatabaseEROC = "T2:E1", ProcessingSite = "WPC", CEFMSDownloadUTCTime = DateTime.Now.ToUniversalTime().Hour };
        public static RMSDistrict X4 = new RMSDistrict { DistrictSymbol = "X4", Name = "Baltimore Test (X4)", DatabaseEROC = "X4:E1", ProcessingSite = "LOCAL", CEFMSDownloadUTCTime = DateTime.Now.ToUniversalTime().Hour };

        /// <summary>
        /// Static field initializers run in textual order before this body, so every division and
        /// district field above is already set when these lines use them.
        /// </summary>
        static RMSDivisions() {
            // These MUST be done after the objects are created, above.
            POD.SetDivisionColor(255, 97, 88, 178); POD.DistrictList.Add(POA); POD.DistrictList.Add(POF); POD.DistrictList.Add(POH); POD.DistrictList.Add(POJ); DivisionList.Add(POD);
            // Each line colors a division, fills its DistrictList and only then appends it to
            // DivisionList. The color has to be set here because the loop below reads it back from
            // each division to copy it to the division's districts.
            NWD.SetDivisionColor(255, 243, 153, 135); NWD.DistrictList.Add(NWK); NWD.DistrictList.Add(NWO); NWD.DistrictList.Add(NWP); NWD.DistrictList.Add(NWS); NWD.DistrictList.Add(NWW); DivisionList.Add(NWD);
            // The add order here, not the field declaration order, decides the order in the flat
            // DistrictList. So SPD yields SPA, SPK, SPL, SPN even though SPL is declared before
            // SPK.
            SPD.SetDivisionColor(255, 90, 190, 137); SPD.DistrictList.Add(SPA); SPD.DistrictList.Add(SPK); SPD.DistrictList.Add(SPL); SPD.DistrictList.Add(SPN); DivisionList.Add(SPD);
            SWD.SetDivisionColor(255, 255, 226, 147); SWD.DistrictList.Add(SWF); SWD.DistrictList.Add(SWG); SWD.DistrictList.Add(SWL); SWD.DistrictList.Add(SWT); DivisionList.Add(SWD);
            MVD.SetDivisionColor(255, 117, 190, 233); MVD.DistrictList.Add(MVK); MVD.DistrictList.Add(MVM); MVD.DistrictList.Add(MVN); MVD.DistrictList.Add(MVP); MVD.DistrictList.Add(MVR); MVD.DistrictList.Add(MVS); DivisionList.Add(MVD);
            LRD.SetDivisionColor(255, 229, 134, 178); LRD.DistrictList.Add(LRB); LRD.DistrictList.Add(LRC); LRD.DistrictList.Add(LRE); LRD.DistrictList.Add(LRH); LRD.DistrictList.Add(LRL); LRD.DistrictList.Add(LRN); LRD.DistrictList.Add(LRP); DivisionList.Add(LRD);
            NAD.SetDivisionColor(255, 147, 212, 217); NAD.DistrictList.Add(NAB); NAD.DistrictList.Add(NAE); NAD.DistrictList.Add(NAN); NAD.DistrictList.Add(NAO); NAD.DistrictList.Add(NAP); NAD.DistrictList.Add(NAU); DivisionList.Add(NAD);
            SAD.SetDivisionColor(255, 244, 170, 115); SAD.DistrictList.Add(SAC); SAD.DistrictList.Add(SAJ); SAD.DistrictList.Add(SAM); SAD.DistrictList.Add(SAS); SAD.DistrictList.Add(SAW); SAD.DistrictList.Add(SAA); DivisionList.Add(SAD);
            // TAD's districts go in as TAG, TAM, TAE, TAS, which is also the order they take at
            // the end of the division districts in DistrictList.
            TAD.SetDivisionColor(255, 140, 146, 91); TAD.DistrictList.Add(TAG); TAD.DistrictList.Add(TAM); TAD.DistrictList.Add(TAE); TAD.DistrictList.Add(TAS); DivisionList.Add(TAD);
            // This pass must come after every division has been added to DivisionList, because
            // only listed divisions are walked. A district attached to no division, such as HNC,
            // is skipped here and has to be added separately below.
            foreach (RMSDivision div in DivisionList) {
                foreach (RMSDistrict dist in div.DistrictList) {
                    // Copies the division's four color values onto the district, replacing any it
                    // had. A district attached to two divisions would end with the later
                    // division's color and appear twice in DistrictList; in the code shown, each
                    // district is attached to exactly one division.
                    dist.SetDivisionColor(div.ColorA, div.ColorR, div.ColorG, div.ColorB);
                    // Appending inside the inner loop places districts grouped by division, in
                    // DivisionList order. For example, the first four entries are POA, POF, POH
                    // and POJ from POD.
                    DistrictList.Add(dist);
                }
            }
            // Entries outside any division share one fallback color. V2 and X4 are colored even
            // when they are left out of DistrictList, since they stay reachable through their
            // public fields.
            HNC.SetDivisionColor(255, 170, 50, 120);
            WT1.SetDivisionColor(255, 170, 50, 120);
            WT2.SetDivisionColor(255, 170, 50, 120);
            X4.SetDivisionColor(255, 170, 50, 120);
            V2.SetDivisionColor(255, 170, 50, 120);
            // These three are appended after all division districts, so they follow the 46
            // division entries in this order and precede X4 and V2 when those are present.
            DistrictList.Add(HNC);
            DistrictList.Add(WT1);
            DistrictList.Add(WT2);
            // X4 and V2 are only listed when a debugger is attached, for testing against separate server installs.
            if (System.Diagnostics.Debugger.IsAttached) {
                // Debugger.IsAttached is checked only once, when the static constructor runs.
                // Attaching a debugger later does not add X4 and V2, and detaching it does not
                // remove them.
                DistrictList.Add(X4);
                DistrictList.Add(V2);
            }
        }
    }
}
