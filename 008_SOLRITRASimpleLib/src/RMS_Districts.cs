/*
 * Data holders for districts and divisions, where a division keeps a list of its districts.
 * Assigning RMSDistrict.DatabaseEROC builds both its DatabaseEROCPair and its SyncID, so SyncID
 * and GetEROC only reflect a value once that property has been set. Both classes hold colors as
 * four ARGB bytes.
 */
using System;
using System.Drawing;

namespace SOLRITRA.SimpleLib
{

    public class RMSDistrict
    {
        public string DistrictSymbol { get; set; }
        public string Name { get; set; }
        public string ProcessingSite { get; set; }
        public int CEFMSDownloadUTCTime { get; set; }  //This is a number that indicates the time of day in UTC that the CEFMS download occurs. 0 means midnight UTC and 1439 means 23:59 UTC.  -1 will mean no download occurs.

        private DatabaseEROCPair databaseEROCPair;
        public String DatabaseEROC
        {
            get { return databaseEROCPair.DatabaseEROC; }
            set 
            {
                // Each assignment replaces the pair first and then derives the SyncID from the new
                // pair's Database part, so the two never drift apart. For example, a Database of
                // 'XX' yields the SyncID text 'XX_D:DISTRICT'.
                databaseEROCPair = new DatabaseEROCPair(value);
                syncID = new SyncID(databaseEROCPair.Database + "_D:DISTRICT");
            }
        }

        private SyncID syncID;
        public SyncID SyncID { get { return syncID; } }

        public Byte ColorA { get { return color.A; } }
        public Byte ColorR { get { return color.R; } }
        public Byte ColorG { get { return color.G; } }
        public Byte ColorB { get { return color.B; } }
        /// <summary>
        /// Stored as a System.Drawing.Color. Until SetDivisionColor is called it is default(Color),
        /// so all four channel bytes read 0.
        /// </summary>
        private Color color;

        public void SetDivisionColor(Byte alpha, Byte red, Byte green, Byte blue)
        {
            color = Color.FromArgb(alpha, red, green, blue);
        }

        public String GetEROC()
        {
            return databaseEROCPair.EROC;
        }

        public string TypeName { get; set; } = "District";
    }

    public class RMSDivision
    {
        public String DivisionSymbol { get; set; }
        public String Name { get; set; }

        public Byte ColorA { get; set; }
        public Byte ColorR { get; set; }
        public Byte ColorG { get; set; }
        public Byte ColorB { get; set; }

        public void SetDivisionColor(Byte alpha, Byte red, Byte green, Byte blue)
        {
            ColorA = alpha;
            ColorR = red;
            ColorG = green;
            ColorB = blue;
        }

        /// <summary>
        /// Public mutable field that callers fill; this class does nothing with the districts
        /// itself.
        /// </summary>
        public System.Collections.Generic.List<RMSDistrict> DistrictList = new System.Collections.Generic.List<RMSDistrict>();
    }
}
