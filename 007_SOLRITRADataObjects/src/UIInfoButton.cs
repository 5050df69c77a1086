/*
 * Button descriptor for generated UI, carrying an optional Action and a title.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    public class UIInfoButton : UIInfo
    {
        public Action Action { get; }
        public UIInfoButton(Action action, string title = null)
            : base("Undefined")
        {
            Action = action;

            // With no title given, the title is built from the action method's name by
            // SpaceCamelCase, so action must be non-null here.
            if (title == null && action.Method != null)
            {
                title = Simple.SpaceCamelCase(action.Method.Name);
            }

            Title = title;
            this.uiInfoType = UIInfoType.UIInfoButton;
        }

        /// <summary>
        /// Form without an action: a null title becomes an empty string, and Action stays null.
        /// </summary>
        public UIInfoButton(string title = null)
           : base("Undefined")
        {
            if (title == null)
            {
                Title = string.Empty;
            }
            else
            {
                Title = title;
            }
        
            this.uiInfoType = UIInfoType.UIInfoButton;
        }
    }
}
