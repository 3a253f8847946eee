/*
 * Another XAML-defined WPF user control whose code-behind only initializes its markup.
 */
using System.Windows.Controls;

namespace JalneVia.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

/// <summary>
/// Interaction logic for AdvancedConfigSelectionView.xaml
/// </summary>
public partial class AdvancedConfigSelectionView : UserControl
{
    public AdvancedConfigSelectionView()
    {
        // Named XAML elements stay unset until this runs.
        InitializeComponent();
    }
}
