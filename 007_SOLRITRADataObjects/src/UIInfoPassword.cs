/*
 * Password field descriptor: the same as a property info, but tagged with the password UI type.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoPassword : UIPropertyInfo
    {
        public UIInfoPassword(UIMetaData parent, PropertyName pn, BasicFieldDef bfd
        )
            : base(parent, pn, bfd)
        {
            uiInfoType = UIInfoType.UIInfoPassword;
        }

        /// <summary>
        /// Without a BasicFieldDef, the field is typed as a string.
        /// </summary>
        public UIInfoPassword(UIMetaData parent, PropertyName pn)
            : base(parent, pn, DataTypeRMS.STRING)
        {
            uiInfoType = UIInfoType.UIInfoPassword;
        }
    }
}
