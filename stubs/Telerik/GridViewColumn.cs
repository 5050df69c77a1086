// Stand-in for Telerik UI for WPF (not served by any registry): a RadGridView column, which makes
// the element shown in each of its cells.
using System.Windows;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class GridViewColumn : DependencyObject
    {
        public object Header { get; set; }

        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            return null;
        }
    }
}
