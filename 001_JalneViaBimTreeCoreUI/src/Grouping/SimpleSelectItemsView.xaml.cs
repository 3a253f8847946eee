/*
 * Code-behind for a view that calls Preloader.Load before InitializeComponent builds its markup;
 * it has no other logic.
 */
using JalneVia.Wpf.Preload;

namespace JalneVia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
