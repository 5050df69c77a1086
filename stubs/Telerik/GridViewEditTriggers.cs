// Stand-in for Telerik UI for WPF (not served by any registry): what starts editing a grid cell.
using System;

namespace Telerik.Windows.Controls.GridView
{
    [Flags]
    public enum GridViewEditTriggers
    {
        CurrentCellClick = 2
    }
}
