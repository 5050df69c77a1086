// Stand-in for Telerik UI for WPF (not served by any registry): one cell of a RadGridView. Its
// DataContext is the row's item, which the element in Content inherits.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
    }
}
