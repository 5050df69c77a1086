/*
 * Descriptor that links a property to the property it references, taking its title and parent from
 * the first.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoReference : UIInfo
    {

        UIPropertyInfo propertyInfo;
        public UIPropertyInfo PropertyInfo { get { return propertyInfo; } }

        UIPropertyInfo referencedPropertyInfo;
        public UIPropertyInfo ReferencedPropertyInfo { get { return referencedPropertyInfo; } }

        UIMetaData parent;
        public UIMetaData Parent { get { return parent; } }

        /// <summary>
        /// propertyInfo must be non-null. Parent is captured once here, so a later change to
        /// propertyInfo.Parent is not reflected.
        /// </summary>
        public UIInfoReference(UIPropertyInfo propertyInfo, UIPropertyInfo referencedPropertyInfo)
            : base("Undefined")
        {
            this.propertyInfo = propertyInfo;
            this.referencedPropertyInfo = referencedPropertyInfo;
            Title = propertyInfo.Title;
            parent = propertyInfo.Parent;
            this.uiInfoType = UIInfoType.UIInfoReference;
        }
    }
}
