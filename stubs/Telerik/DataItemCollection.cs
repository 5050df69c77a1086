// Stand-in for Telerik UI for WPF (not served by any registry): the rows a RadGridView shows,
// read from its ItemsSource.
using System.Collections;
using System.Collections.Generic;

namespace Telerik.Windows.Data
{
    public class DataItemCollection : List<object>
    {
        internal void Load(IEnumerable source)
        {
            Clear();
            if (source != null)
            {
                foreach (var item in source)
                {
                    Add(item);
                }
            }
        }
    }
}
