/*
 * WPF user control that loads its XAML layout and holds two boolean flags other code may set.
 */
using System.Windows.Controls;

namespace JalneVia.CncWood.ExporterConfiguration.FileVersion      
{
	/// <summary>
	/// Interaction logic for FileVersionSelection.xaml
	/// </summary>
	public partial class FileVersionSelection : UserControl
	{
        public FileVersionSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Independent auto-properties that raise no change notification, so both may be true at
        /// once.
        /// </summary>
        public bool Form39 { get; set; }
        public bool Form40 { get; set; }

    }
}
