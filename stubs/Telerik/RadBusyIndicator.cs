// Stand-in for Telerik UI for WPF (not served by any registry): RadBusyIndicator,
// with only the members the launcher uses. While IsBusy it shows BusyContent, else it is collapsed.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadBusyIndicator : ContentControl
    {
        private object busyContent;
        private bool isBusy;

        public RadBusyIndicator()
        {
            Refresh();
        }

        public object BusyContent
        {
            get { return busyContent; }
            set { busyContent = value; Refresh(); }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set { isBusy = value; Refresh(); }
        }

        private void Refresh()
        {
            Content = isBusy ? busyContent : null;
            Visibility = isBusy ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
