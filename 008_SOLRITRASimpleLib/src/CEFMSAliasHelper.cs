/*
 * Builds and caches the list of CEFMS database aliases: seven fixed entries followed by one
 * production entry for each production district in DistrictInfoList.RMSDistricts. The list is
 * built on the first read of Aliases and reused afterwards, and every caller shares the same
 * mutable list.
 */
using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public class CEFMSAlias
    {
        public string Alias { get; set; }

        public string AliasIdentifier { get; set; }

        public string Title { get; set; }

        public CEFMSAliasType Type { get; set; }

        /// <summary>
        /// The constructor does not set this, so it stays null unless a caller assigns it.
        /// </summary>
        public List<CEFMSAlias> Aliases { get; set; }

        public CEFMSAlias(string alias, string aliasIdentifier, string title, CEFMSAliasType type)
        {
            this.Alias = alias;
            this.AliasIdentifier = aliasIdentifier;
            this.Title = title;
            this.Type = type;
        }
    }

    public static class CEFMSAliasHelper
    {
        private static List<CEFMSAlias> _aliases;
        public static List<CEFMSAlias> Aliases
        {
            get
            {
                // Concurrent first reads may each build a list; whichever write lands last is
                // kept.
                if (_aliases == null)
                {
                    LoadAliases();
                }

                return _aliases;
            }
        }

        private static void LoadAliases()
        {
            List<CEFMSAlias> aliases = new List<CEFMSAlias>()
            {
                new CEFMSAlias("CECESPP1.WORLD", "REPO", "CEFMS Repository", CEFMSAliasType.Production),
                new CEFMSAlias("X7", "X4", "CEFMS TEST DB - LOCAL", CEFMSAliasType.Local),
                new CEFMSAlias("CEFMSRDE.WORLD", "V2", "CEFMS TEST DB - RDE", CEFMSAliasType.RDE),
                new CEFMSAlias("CEFMS_TEST1.WORLD", "CEFMSTEST1", "CEFMS TEST DB - M2CEFMT1", CEFMSAliasType.Test),
                new CEFMSAlias("CEFMS_TEST2.WORLD", "CEFMSTEST2", "CEFMS TEST DB - J1CEFMT1", CEFMSAliasType.Test),
                new CEFMSAlias("E2_CEFMS.WORLD", "E2", "WASHINGTON AQUEDUCT CEFMS (E2)", CEFMSAliasType.Production),
                new CEFMSAlias("J0_CEFMS.WORLD", "J0", "PACIFIC OCEAN DIVISION CEFMS (J0)", CEFMSAliasType.Production)
            };

            foreach (DistrictInfo item in DistrictInfoList.RMSDistricts)
            {
                if (item.Type.Equals(DistrictInfoType.ProductionDistrict))
                {
                    // For EROC "AB" and title "District", this yields alias "AB_CEFMS.WORLD",
                    // identifier "AB" and title "District (AB)". A null EROC gives alias
                    // "_CEFMS.WORLD" and an empty identifier.
                    aliases.Add(new CEFMSAlias(item.DatabaseEROCPair.EROC + "_CEFMS.WORLD", item.DatabaseEROCPair.EROC ?? "", item.Title + " (" + item.DatabaseEROCPair.EROC + ")", CEFMSAliasType.Production));
                }
            }

            // Volatile.Write publishes the list only after it is fully filled, so other threads
            // reading _aliases get the completed list rather than a partly filled one.
            System.Threading.Volatile.Write(ref _aliases, aliases);
        }
    }
}
