/*
 * Check-box group descriptor built from a UIOptionList.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoCheckBoxes : UIInfo
    {
        public UIOptionList OptionList { get; set; }

        public int MaxRowsPerColumn { get; set; }

        public int ItemColumnSpan { get; set; }

        public UIInfoCheckBoxes(UIOptionList optionList)
            : base("Undefined")
        {
            // Defaults are five rows per column and a column span of two per item; callers may
            // change them after construction.
            MaxRowsPerColumn = 5;
            ItemColumnSpan = 2;
            OptionList = optionList;
            this.uiInfoType = UIInfoType.UIInfoCheckBoxes;
        }
    }
}
