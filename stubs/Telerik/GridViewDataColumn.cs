// Stand-in for Telerik UI for WPF (not served by any registry): a RadGridView column that shows
// one bound member of each row's item.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class GridViewDataColumn : GridViewColumn
    {
        public Binding DataMemberBinding { get; set; }

        public bool IsReadOnly { get; set; }

        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            var text = new TextBlock();
            if (DataMemberBinding != null)
            {
                text.SetBinding(TextBlock.TextProperty, DataMemberBinding);
            }
            return text;
        }
    }
}
