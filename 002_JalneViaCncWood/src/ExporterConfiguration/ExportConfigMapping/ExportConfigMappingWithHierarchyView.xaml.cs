/*
 * Dialog window whose DataContext the caller assigns; the caller must also attach the public
 * CloseView to the view model's Close event.
 */
using System.Windows;
using JalneVia.Wpf.Extensions.Base;

namespace JalneVia.CncWood.ExporterConfiguration.ExportConfigMapping
{
    /// <summary>
    /// Interaction logic for ExportConfigMappingWithHierarchyView.xaml
    /// </summary>
    public partial class ExportConfigMappingWithHierarchyView : Window
    {
        public ExportConfigMappingWithHierarchyView()
        {
            InitializeComponent();
            Loaded += MainView_Loaded;
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as ViewModelBase)?.ViewLoaded();
            // Removing the handler means ViewLoaded runs only on the first Loaded event.
            Loaded -= MainView_Loaded;
        }
        public void CloseView(bool b)
        {
            // The DataContext must be a ViewModelBase here, because the cast on the next line has
            // no null check.
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
