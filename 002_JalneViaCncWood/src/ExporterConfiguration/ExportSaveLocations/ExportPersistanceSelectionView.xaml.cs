/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace JalneVia.CncWood.ExporterConfiguration.ExportSaveLocations
{
	/// <summary>
	/// Interaction logic for ExportPersistanceSelectionView.xaml
	/// </summary>
	public partial class ExportPersistanceSelection : UserControl
	{
        public ExportPersistanceSelection()
        {
            // Builds the XAML-declared elements, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
