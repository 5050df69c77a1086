using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public static class ComputePlacementSchedule
    {
        public static Dictionary<string, int> FirstDayOfMonth = new Dictionary<string, int>
        {
            { "E1", 5 }, //LRB  - 05:xx local always and Yes DST
            { "E3", 5 }, //LRC  - 05:xx local always and Yes DST
            { "E4", 5 }, //LRD  - 05:xx local always and Yes DST
            { "E5", 5 }, //LRE  - 05:xx local always and Yes DST
            { "E6", 5 }, //LRH  - 05:xx local always and Yes DST

            { "A0", 6 }, //POA  - 06:xx local always and No DST
            { "B1", 7 }, //POB  - 07:xx local always and Yes DST
            { "B2", 8 }, //SPK  - 08:xx local always and No DST
            { "B3", 6 }, //DET  - 06:xx local always and Yes DST
            { "B4", 7 }, //HNC  - 07:xx local always and Yes DST
            { "B5", 8 }, //SBC  - 08:xx local always and No DST
            { "B6", 6 }, //CHD  - 06:xx local always and No DST

            { "H2", 7 }, //LIM  - 07:xx local always and Yes DST
            { "H3", 6 }, //SAD  - 06:xx local always and Yes DST
            { "H6", 8 }, //LVN  - 08:xx local always and Yes DST
            { "H7", 7 }, //LIN  - 07:xx local always and Yes DST

            { "K5", 8 }, //NAD  - 08:xx local always and No DST

            { "M3", 6 }, //NCP  - 06:xx local always and No DST
            { "G5", 7 }, //IWR  - 08:xx local(EDT) Yes DST
            { "G6", 6 }, //ERD  - 08:xx local(EDT) Yes DST

            { "L4", 8 }, // POD  - 08:00z Japan        No DST SAME AS TIMEZONE
            { "M2", 8 }, // NCE  - 08:00z Kansas City  No DST
            { "M4", 8 }, //NCS  - 08:xx local(PDT) and Yes DST
            { "M5", 8 }, //NCW  - 08:xx local(CDT) and Yes DST

              { "G2", 9 }, //TAC - 09:00z Trans Atlantic  No DST
            { "G3", 10 }, //TAM - 10:00z Trans Atlantic (Middle East)  No DST
            { "G4", 9 }, //TAP - 11:00z Trans Atlantic (Pacific)  No DST
            { "L1", 10 }, //POE - 10:00z Europe  No DST SAME AS TIMEZONE
            { "L2", 9 }, //POF - 09:00z Mediterranean  No DST SAME AS TIMEZONE
            { "L3", 10 },

            { "T1", 12 }, //Test data
            { "T2", 12 }, //Test data

            { "J3", 12 },
            { "J4", 11 },

            //not set up:
            //SPL  - Savannah District                        **Unused JAX disrict
            //APL  - Alaska Power Administration District  
            //X4   - Development Cloud Server
            //T1   - RMS Test Server JAX
            //T2   - RMS Test Server OMA

        };

        public static Dictionary<string, int> LastDayOfMonth = new Dictionary<string, int>
        {
            { "K2", 4 }, //POH  - 04:xx local always and Yes DST
            { "K3", 4 }, //NPP  - 04:xx local always and Yes DST
            { "K6", 4 }, //NAP  - 04:xx local always and Yes DST
            { "K7", 4 }, //NAN  - 04:xx local always and Yes DST
            { "K8", 4 }, //NAO  - 04:xx local always and Yes DST

            { "H1", 4 }, //LVP  - 04:xx local always and Yes DST
            { "H4", 4 }, //LIP  - 04:xx local always and Yes DST
            { "H5", 4 }, //SPE  - 04:xx local always and Yes DST

            { "J1", 16 }, //POJ  - 16:xx local always and Yes DST
            { "J2", 16 }, //POZ  - 16:xx local always and Yes DST

            { "N0", 20 },//HQ   -  1 DST   20:00z
            { "N2", 20 }, //MVK  - 20:xx local(CDT) and Yes DST
            { "N3", 21 },  //MVS  - 21:xx local always and Yes DST
            { "P0", 21 }, // POA - 02:xx local(SST) and No DST  or 21:xx local(EDT/EST) and Yes DST
            { "E7", 23 }, //       NWO  - 00:xx not zero local(EDT) Yes DST

        };

        public static Dictionary<string, int> Development = new Dictionary<string, int> { { "X4", DateTime.Now.ToUniversalTime().Hour } };
    }
    public static class CRMSRollupTimes
    {
        public static Dictionary<string, int> ProcessTimes = new Dictionary<string, int>
        {
            { "E7", 2 }, //NWO  - 12:00z Windsor      No DST
            { "N2", 3 }, //MVK  - 17:00z Quincy       No DST
            { "N3", 3 }, //MVS  - 17:00z St. Louis    No DST

            { "E1", 7 }, //LRB  - 07:00z Parkersburg  No DST
            { "E3", 7 }, //LRC  - 07:00z Detroit      No DST
            { "E4", 7 }, //LRD  - 07:00z Corn Brook   No DST
            { "E5", 7 }, //LRE  - 07:00z Buffalo      No DST
            { "E6", 7 }, //LRH  - 07:00z Norfolk      No DST

            { "H1", 7 }, //LVP  - 07:00z Littleton    No DST
            { "H2", 7 }, //LIM  - 07:00z New England  No DST
            { "H4", 7 }, //LIP  - 07:00z Vicksburg    No DST
            { "H5", 7 }, //SPE  - 07:00z Walla Walla  No DST
            { "H7", 7 }, //LIN  - 07:00z San Antonio  No DST

            { "K2", 7 }, //POH  - 07:00z Huntsville   No DST
            { "K3", 7 }, //NPP  - 07:00z Pitsburg     No DST
            { "K6", 7 }, //NAP  - 07:00z Upstate NY   No DST
            { "K7", 7 }, //NAN  - 07:00z Norfolk      No DST
            { "K8", 7 }, //NAO  - 07:00z Baltimore    No DST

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

            { "G2", 10 }, //TAC - 09:00z Trans Atlantic  No DST
            { "G3", 10 }, //TAM - 09:00z Trans Atlantic (Middle East)  No DST
            { "G4", 10 }, //TAP - 09:00z Trans Atlantic (Pacific)  No DST
            { "L1", 10 }, //POE - 09:00z Europe  No DST SAME AS TIMEZONE
            { "L2", 10 }, //POF - 09:00z Mediterranean  No DST SAME AS TIMEZONE
            { "L3", 10 }, //POH - 09:00z Sw Asia  No DST SAME AS TIMEZONE

            { "J4", 11 }, //POL - 09:00z South Pacific  No DST SAME AS TIMEZONE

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
