/*
 * Base for grid columns whose cells are drawn by subclass code. It carries the bound property
 * name, the header title and the edit triggers.
 */
using SOLRITRA.SimpleLib;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// A custom control for a UIInfoDataGrid, so you can do something other than the default generated ui.
    /// </summary>
    public class UIInfoDataGridCustomElement : UIPropertyInfo
    {
        public GridViewEditTriggers ColumnEditTriggers { get; set; }


        /// <summary>
        /// The base gets a null parent, an empty name and a string type, and Name is then set from
        /// propertyName. By default, editing starts on a click in the current cell.
        /// </summary>
        public UIInfoDataGridCustomElement(string propertyName, string title)
            : base(null, "", DataTypeRMS.STRING)
        {
            Name = propertyName;
            Title = title;
            this.uiInfoType = UIInfoType.UIInfoDataGridCustomElement;
            ColumnEditTriggers = GridViewEditTriggers.CurrentCellClick;
        }

        /// <summary>
        /// Both factories return an empty TextBlock unless a subclass overrides them, so a subclass
        /// must override them to show or edit any data.
        /// </summary>
        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            return new TextBlock() { Text = ""};
        }

        public virtual FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem)
        {
            return new TextBlock() { Text = "" };
        }
    }
}
