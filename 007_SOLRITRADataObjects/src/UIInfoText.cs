/*
 * Text descriptor that wraps a property info and takes its title from it, so propertyInfo must be
 * non-null.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoText : UIInfo
    {
        UIPropertyInfo innerPropertyInfo;
        public UIPropertyInfo InnerPropertyInfo { get { return innerPropertyInfo; } }

        public UIInfoText(UIPropertyInfo propertyInfo)
            : base("Undefined")
        {
            innerPropertyInfo = propertyInfo;
            Title = propertyInfo.Title;
            this.uiInfoType = UIInfoType.UIInfoText;
        }
    }
}
