/*
 * Code-behind for a horizontal ordering view; the constructor only builds the markup through
 * InitializeComponent.
 */
namespace JalneVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
