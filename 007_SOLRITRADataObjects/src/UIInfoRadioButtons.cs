/*
 * Radio-button group descriptor for one property, laid out in three columns from a UIOptionList.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    public class UIInfoRadioButtons : UIInfo
    {
        UIPropertyInfo propertyInfo;

        public UIPropertyInfo PropertyInfo { get { return propertyInfo; } }

        public UIOptionList OptionList { get; set; }

        public UIPropertyInfo SelectedTitlePropertyInfo { get; set; }

        public int RowsPerColumn { get; set; }

        public int ItemColumnSpan { get; set; }

        /// <summary>
        /// Rows per column is the option count divided by three and rounded up, so seven options
        /// give 3 rows and ten give 4. An empty list gives zero rows, and both arguments must be
        /// non-null.
        /// </summary>
        public UIInfoRadioButtons(UIPropertyInfo propertyInfo,
                              UIOptionList optionList)
            : base("Undefined")
        {
            this.propertyInfo = propertyInfo;

            ItemColumnSpan = 2;

            // We want three columns
            RowsPerColumn = (int)Math.Ceiling((decimal)optionList.Count / 3);

            Title = propertyInfo.Title;

            OptionList = optionList;

            this.uiInfoType = UIInfoType.UIInfoRadioButtons;
        }
    }
}
