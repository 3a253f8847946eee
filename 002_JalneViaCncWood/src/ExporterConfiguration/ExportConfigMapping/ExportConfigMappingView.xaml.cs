/*
 * Dialog window bound to the given view model; it notifies the view model once after loading and
 * closes with the result that the view model's Close event passes.
 */
using System.Windows;
using JalneVia.Wpf.Extensions.Base;

namespace JalneVia.CncWood.ExporterConfiguration.ExportConfigMapping;

/// <summary>
/// Interaction logic for ExportConfigMappingView.xaml
/// </summary>
public partial class ExportConfigMappingView : Window
{
    public ExportConfigMappingView(ExportConfigMappingViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
        Loaded += MainView_Loaded;
        vm.Close += CloseView;
    }
    

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        (DataContext as ViewModelBase)?.ViewLoaded();
        // Removing the handler means ViewLoaded runs only on the first Loaded event.
        Loaded -= MainView_Loaded;
    }
    private void CloseView(bool b)
    {
        // The flag becomes the return value of ShowDialog, and WPF accepts it only on a window
        // opened with ShowDialog.
        DialogResult = b;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
