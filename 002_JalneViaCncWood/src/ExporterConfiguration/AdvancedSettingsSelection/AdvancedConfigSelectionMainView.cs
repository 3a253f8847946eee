/*
 * WPF user control defined by XAML, with no added code-behind logic.
 */
using System.Windows.Controls;

namespace JalneVia.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

/// <summary>
/// Interaction logic for AdvancedConfigSelectionMainView.xaml
/// </summary>
public partial class AdvancedConfigSelectionMainView : UserControl
{
    public AdvancedConfigSelectionMainView()
    {
        // Loads the XAML-declared content into this control.
        InitializeComponent();
    }
}
