// Stand-in for Telerik UI for WPF (not served by any registry): RadGridView, laid out as a WPF Grid
// of a header row and one row per item of ItemsSource, with one cell per column. Each cell's
// DataContext is its row's item, so the element a column makes for it carries the row too.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class RadGridView : Grid
    {
        private IEnumerable itemsSource;

        public RadGridView()
        {
            Columns = new ObservableCollection<GridViewColumn>();
            Columns.CollectionChanged += (s, e) => Rebuild();
        }

        public ObservableCollection<GridViewColumn> Columns { get; private set; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set { itemsSource = value; Rebuild(); }
        }

        private void Rebuild()
        {
            Children.Clear();
            RowDefinitions.Clear();
            ColumnDefinitions.Clear();
            var items = new List<object>();
            if (itemsSource != null)
            {
                foreach (var item in itemsSource)
                {
                    items.Add(item);
                }
            }

            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            for (int c = 0; c < Columns.Count; c++)
            {
                ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                var header = Columns[c].Header as UIElement ?? new TextBlock { Text = Columns[c].Header?.ToString() };
                Place(header, 0, c);
            }

            for (int r = 0; r < items.Count; r++)
            {
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                for (int c = 0; c < Columns.Count; c++)
                {
                    var cell = new GridViewCell { DataContext = items[r] };
                    cell.Content = Columns[c].CreateCellElement(cell, items[r]);
                    Place(cell, r + 1, c);
                }
            }
        }

        private void Place(UIElement element, int row, int column)
        {
            SetRow(element, row);
            SetColumn(element, column);
            Children.Add(element);
        }
    }
}
