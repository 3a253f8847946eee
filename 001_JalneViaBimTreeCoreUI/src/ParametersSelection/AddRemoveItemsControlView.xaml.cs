namespace JalneVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView
    {
        public AddRemoveItemsControlView()
        {
            // Only loads the XAML; there is no Preloader call here.
            InitializeComponent();
        }
    }
}
