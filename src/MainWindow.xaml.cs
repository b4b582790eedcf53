using Infragistics.Controls.Grids;
using Infragistics.Windows;
using System;
using System.Windows;
using System.Windows.Controls;

namespace XamGridFilterMenuCase
{

    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = new ViewModel();
        }
        private void FSC_Loaded(object sender, RoutedEventArgs e)
        {
            // Background priority defers the edit until the list items have been generated and
            // laid out; when Loaded fires they may not exist yet.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                var fsc = sender as Infragistics.Controls.Grids.Primitives.FilterSelectionControl;
                var listbox = Utilities.GetDescendantFromType(fsc, typeof(ListBox), false) as ListBox;
                if (listbox != null)
                {
                    // The FilterValue column's menu is left unchanged.
                    if (fsc.Cell.Column.Key != "FilterValue")
                    {
                        var vsp = Utilities.GetDescendantFromType(listbox, typeof(VirtualizingStackPanel), false) as VirtualizingStackPanel;
                        if (vsp != null)
                        {
                            // Only generated containers are visited, so with virtualization,
                            // entries scrolled into view later keep their plain text.
                            foreach (var item in vsp.Children)
                            {
                                // change child values
                                if (item is ListBoxItem)
                                {
                                    var lbi = (item as ListBoxItem);
                                    var tb = Utilities.GetDescendantFromType(lbi, typeof(TextBlock), false) as TextBlock;
                                    if (tb != null)
                                    {
                                        // Each Loaded event appends the suffix again, so text
                                        // shown by an item that stays realised can gain it twice.
                                        tb.Text = tb.Text + " - CUSTOM!";
                                    }
                                }
                            }
                        }
                    }
                }

            }), System.Windows.Threading.DispatcherPriority.Background);
        }
    }
}
