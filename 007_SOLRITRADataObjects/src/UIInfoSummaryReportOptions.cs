/*
 * Option flags for a summary report panel. Only the contract grouping and sorting flag is set by
 * the constructor; the others start false.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoSummaryReportOptions : UIInfo
    {
        public bool HandleContractGroupAndSort { get; set; }
        public bool IsForProjects { get; set; }

        public bool HideStatusCheckboxes { get; set; }
        public bool IsForStaff { get; set; }
        
        public UIInfoSummaryReportOptions(bool handleContractGroupAndSort) : base("Undefined")
        {
            this.uiInfoType = UIInfoType.UIInfoSummaryReportOptions;
            HandleContractGroupAndSort = handleContractGroupAndSort;
        }
    }
}
