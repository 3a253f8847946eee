namespace JalneVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView
    {
        public OrderItemsControlView()
        {
            // Only loads the XAML; there is no Preloader call here.
            InitializeComponent();
        }
    }
}
