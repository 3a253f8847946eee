/*
 * Code-behind for a view with two data grids whose key presses are both passed to the
 * SelectRowByKeyPress extension.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using JalneVia.Common.ExtensionMethods;

namespace JalneVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }
        
        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // PreviewKeyDown tunnels, so this runs before the grid's own key handling; any
                // exception from the call is swallowed, and the key is never marked handled.
                if (sender is DataGrid view)
                {
                    view.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same handling as the available-parameters grid.
                if (sender is DataGrid view)
                {
                    view.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
