/*
 * Combo-box descriptor that copies parent, name, data type and title from an existing property
 * info and adds an option list.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoComboBox : UIPropertyInfo
    {
        UIPropertyInfo propertyInfo;

        public UIPropertyInfo PropertyInfo { get { return propertyInfo; } }

        public UIOptionList OptionList { get; set; }

        /// <summary>
        /// propertyInfo must be non-null, since its Parent, Name and DataType are read in the base
        /// call.
        /// </summary>
        public UIInfoComboBox(UIPropertyInfo propertyInfo,
                              UIOptionList optionList)
            : base(propertyInfo.Parent, propertyInfo.Name, propertyInfo.DataType)
        {
            this.propertyInfo = propertyInfo;

            Title = propertyInfo.Title;
            
            OptionList = optionList;

            this.uiInfoType = UIInfoType.UIInfoComboBox;
        }
    }
}
