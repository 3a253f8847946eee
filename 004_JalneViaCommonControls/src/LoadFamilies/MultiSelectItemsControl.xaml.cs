using System.Windows;
using System.Windows.Controls;

namespace JalneVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControl.xaml
    /// </summary>
    public partial class MultiSelectItemsControl : UserControl
    {
        public MultiSelectItemsControl()
        {
            // Named elements such as dgProvidedLibraries are null until this call returns.
            InitializeComponent();
        }
    }
}
