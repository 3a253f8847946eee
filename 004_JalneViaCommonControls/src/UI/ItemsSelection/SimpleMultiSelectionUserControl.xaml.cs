/*
 * WPF user control code-behind; the constructor only builds the layout declared in XAML.
 */
using System.Windows.Controls;

namespace JalneVia.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Creates the elements declared in the matching XAML file.
            InitializeComponent();
        }
    }
}
