/*
 * Clickable tile descriptor that pairs an Action with a title.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    public class UIInfoTile : UIInfo
    {
        Action action;
        /// <summary>
        /// attribute ignored when used by UIInfoDataGrid.
        /// </summary>
        public Action Action { get { return action; } }

        public UIInfoTile(Action action, string title = null)
            : base("Undefined")
        {
            this.action = action;

            // When no title is passed, it comes from the action method's name through
            // SpaceCamelCase, so action must be non-null.
            if (title == null && action.Method != null)
            {
                title = Simple.SpaceCamelCase(action.Method.Name);
            }

            Title = title;
            this.uiInfoType = UIInfoType.UIInfoTile;
        }
    }
}
