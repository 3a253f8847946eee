/*
 * Code-behind for a window that drives its DataContext, cast to ViewModelBase: the view model is
 * told once when the window loads and decides whether a close may go ahead. The window detaches
 * from the view model before it closes with a dialog result.
 */
using System.ComponentModel;
using System.Windows;
using JalneVia.Wpf.Preload;

namespace JalneVia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).ViewLoaded();
            // Detaching after the first call keeps ViewLoaded from running again on later Loaded
            // events.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (Wpf.Extensions.Base.ViewModelBase)DataContext;
            if (viewModel.CanClose(null))
            {
                viewModel.Close -= CloseView;
                viewModel.CloseView(true);
            }
            else
            {
                // A refusal from CanClose keeps the window open.
                e.Cancel = true;
            }
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
