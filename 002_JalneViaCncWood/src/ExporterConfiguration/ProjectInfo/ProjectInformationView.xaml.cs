/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-declared elements.
 */
using System.Windows.Controls;

namespace JalneVia.CncWood.ExporterConfiguration.ProjectInfo
{
	/// <summary>
	/// Interaction logic for ProjectInformationView.xaml
	/// </summary>
	public partial class ProjectInformationView : UserControl
	{
        public ProjectInformationView()
        {
            InitializeComponent();
        }
    }
}
