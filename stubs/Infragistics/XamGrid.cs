// Stand-in for the commercial grid library: only the members that MainWindow uses.
using Infragistics.Controls.Grids.Primitives;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids")]

namespace Infragistics.Controls.Grids
{
    public enum FilterUIType { None, FilterMenu }

    public class FilteringSettings
    {
        public FilterUIType AllowFiltering { get; set; }
    }

    public class Column
    {
        public string Key { get; set; }
    }

    public class Cell
    {
        public Column Column { get; set; }
    }

    public class XamGrid : DataGrid
    {
        public FilteringSettings FilteringSettings { get; set; } = new FilteringSettings();

        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            base.OnAutoGeneratingColumn(e);
            if (FilteringSettings.AllowFiltering != FilterUIType.FilterMenu)
            {
                return;
            }
            var key = e.PropertyName;
            // The one menu control of this column: each opening of the popup loads it again.
            var menu = new FilterSelectionControl
            {
                Cell = new Cell { Column = new Column { Key = key } },
                Content = new ListBox { ItemsSource = ItemsSource.Cast<object>().Select(row => row.GetType().GetProperty(key).GetValue(row)).Distinct().ToList() }
            };
            var button = new Button { Content = "\u25BE", Margin = new Thickness(4, 0, 0, 0) };
            var popup = new Popup { Child = menu, PlacementTarget = button, StaysOpen = false };
            button.Click += (sender, args) => popup.IsOpen = true;
            e.Column.Header = new StackPanel { Orientation = Orientation.Horizontal, Children = { new TextBlock { Text = key }, button, popup } };
        }
    }
}

namespace Infragistics.Controls.Grids.Primitives
{
    public class FilterSelectionControl : ContentControl
    {
        public Cell Cell { get; set; }
    }
}

namespace Infragistics.Windows
{
    public static class Utilities
    {
        public static DependencyObject GetDescendantFromType(DependencyObject descendant, Type type, bool allowSubclasses)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(descendant); i++)
            {
                var child = VisualTreeHelper.GetChild(descendant, i);
                if (allowSubclasses ? type.IsInstanceOfType(child) : child.GetType() == type)
                {
                    return child;
                }
                var found = GetDescendantFromType(child, type, allowSubclasses);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
