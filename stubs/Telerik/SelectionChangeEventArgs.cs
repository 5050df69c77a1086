// Stand-in for Telerik UI for WPF (not served by any registry): the event arguments of a grid's
// selection change, used by 007 only as a type.
using System;

namespace Telerik.Windows.Controls
{
    public class SelectionChangeEventArgs : EventArgs
    {
    }
}
