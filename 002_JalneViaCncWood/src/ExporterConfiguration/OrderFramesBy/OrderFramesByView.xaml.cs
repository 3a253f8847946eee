/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace JalneVia.CncWood.ExporterConfiguration.OrderFramesBy      
{
	/// <summary>
	/// Interaction logic for OrderFramesByView.xaml
	/// </summary>
	public partial class OrderFramesByView : UserControl
	{
        public OrderFramesByView()
        {
            InitializeComponent();
        }
    }
}
