// Stand-in for Telerik UI for WPF (not served by any registry): RadButton, a plain WPF button.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }
}
