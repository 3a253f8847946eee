using System.Windows.Controls;

namespace JalneVia.CommonControls.UI.Ordering
{
    public partial class OrderByView : UserControl
    {
        public OrderByView()
        {
            InitializeComponent();
        }
    }
}
