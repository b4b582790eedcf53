/*
 * Window whose data context is a new ViewModel and whose FSC_Loaded handler changes the entries
 * shown by a filter selection control. When that control loads, the handler queues work on the
 * dispatcher at Background priority. The queued work finds the control's ListBox, turns off its
 * virtualization and forces a layout pass. It then appends a suffix to the text of each list item,
 * for every column except FilterValue.
 */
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
            // Background priority is below layout and render priorities, so this runs after the
            // loading control's pending layout work instead of inside the Loaded event.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                var fsc = sender as Infragistics.Controls.Grids.Primitives.FilterSelectionControl;
                var listbox = Utilities.GetDescendantFromType(fsc, typeof(ListBox), false) as ListBox;
                if (listbox != null)
                {
                    // The FilterValue column keeps its list as is; every other column's entries
                    // get the suffix.
                    if (fsc.Cell.Column.Key != "FilterValue")
                    {
                        // Without virtualization every entry has its container and TextBlock.
                        VirtualizingPanel.SetIsVirtualizing(listbox, false);
                        // Forcing layout now generates the item containers, so the panel's
                        // Children are filled before the loop reads them.
                        listbox.UpdateLayout();
                        var vsp = Utilities.GetDescendantFromType(listbox, typeof(VirtualizingStackPanel), false) as VirtualizingStackPanel;
                        if (vsp != null)
                        {
                            foreach (var item in vsp.Children)
                            {
                                // change child values
                                if (item is ListBoxItem lbi)
                                {
                                    // Only the first TextBlock found inside each ListBoxItem is
                                    // changed; an item without one is skipped.
                                    var tb = Utilities.GetDescendantFromType(lbi, typeof(TextBlock), false) as TextBlock;
                                    // The control is loaded again at each opening: append the suffix once.
                                    if (tb != null && !tb.Text.EndsWith(" - CUSTOM!"))
                                    {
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
