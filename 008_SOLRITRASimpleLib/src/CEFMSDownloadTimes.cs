using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public static class CEFMSDownloadTimes
    {
        public static Dictionary<string, int> KickOffTimes = new Dictionary<string, int>
        {
            { "E7", 2 }, //NWO  - 12:00z Windsor      No DST
            { "N2", 3 }, //MVK  - 17:00z Quincy       No DST
            { "N3", 3 }, //MVS  - 17:00z St. Louis    No DST

            { "E1", 7 }, //LRB  - 07:00z Parkersburg  No DST
            { "E3", 7 }, //LRC  - 07:00z Detroit      No DST
            { "E4", 7 }, //LRD  - 07:00z Corn Brook   No DST
            { "E5", 7 }, //LRE  - 07:00z Buffalo      No DST
            { "E6", 7 }, //LRH  - 07:00z Norfolk      No DST

            { "K2", 7 }, //POH  - 07:00z Huntsville   No DST
            { "K3", 7 }, //NPP  - 07:00z Pitsburg     No DST
            { "K6", 7 }, //NAP  - 07:00z Upstate NY   No DST
            { "K7", 7 }, //NAN  - 07:00z Norfolk      No DST
            { "K8", 7 }, //NAO  - 07:00z Baltimore    No DST

            { "H1", 7 }, //LVP  - 07:00z Littleton    No DST
            { "H2", 7 }, //LIM  - 07:00z New England  No DST
            { "H4", 7 }, //LIP  - 07:00z Vicksburg    No DST
            { "H5", 7 }, //SPE  - 07:00z Walla Walla  No DST
            { "H7", 7 }, //LIN  - 07:00z San Antonio  No DST

            { "N0", 7 }, //HQ   - 07:00z Corp.wide     -1 DST

            { "A0", 8 }, //POA  - 08:00z Anchorage    No DST
            { "B1", 8 }, //POB  - 08:00z Washington   No DST
            { "B2", 8 }, //SPK  - 08:00z Japan        No DST SAME AS TIMEZONE
            { "B3", 8 }, //DET  - 08:00z Detroit      No DST
            { "B4", 8 }, //HNC  - 08:00z Norfolk      No DST
            { "B5", 8 }, //SBC  - 08:00z Alaska       No DST
            { "B6", 8 }, //CHD  - 08:00z Alaska       No DST

            { "G5", 8 }, //IWR  - 08:00z Go to RDD/TOI      No DST
            { "G6", 8 }, //ERD  - 08:00z Go to RDD/TOI      No DST

            { "H3", 8 }, //SAD  - 08:00z San Antonio  No DST

            { "H6", 8 }, //LVN  - 08:00z Vicksburg    No DST

            { "K5", 8 }, //NAD  - 08:00z Huntsville   No DST

            { "M2", 8 }, //NCE  - 08:00z Kansas City  No DST
            { "M3", 8 }, //NCP  - 08:00z Mountain     No DST
            { "M4", 8 }, //NCS  - 08:00z Walla Walla  No DST
            { "M5", 8 }, //NCW  - 08:00z Omaha        No DST

            { "L4", 9 }, //POD  - 09:00z Japan        No DST SAME AS TIMEZONE

            { "G2", 10 }, //TAC - 10:00z Trans Atlantic  No DST
            { "G3", 10 }, //TAM - 10:00z Trans Atlantic (Middle East)  No DST
            { "G4", 10 }, //TAP - 10:00z Trans Atlantic (Pacific)  No DST
            { "L1", 10 }, //POE - 10:00z Europe  No DST SAME AS TIMEZONE
            { "L2", 10 }, //POF - 10:00z Mediterranean  No DST SAME AS TIMEZONE
            { "L3", 10 }, //POH - 10:00z Sw Asia  No DST SAME AS TIMEZONE

            { "J4", 11 }, //POL - 11:00z South Pacific  No DST SAME AS TIMEZONE

            { "J3", 12 }, // POK - 12:00z Hawaii  No DST

            { "J1", 17 }, //POJ  - 17:00z Juneau       No DST
            { "J2", 17 }, //POZ  - 17:00z Alaska       No DST

            { "P0", 23 }, //PAC - 23:00z PACOM LS  -1 DST

            //not set up:
                   //SPL  - Savannah District
                   //APL  - Alaska Power Administration District
                   //X4   - Development Cloud Server
                   //T1   - RMS Test Server JAX
                   //T2   - RMS Test Server OMA

        };
    }
}
