/*
 * Holds an outage setting's title with its start and end dates.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public class OutageSettingsDataTransfer
    {
        public string Title { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
