using System.Windows;
using System.Windows.Controls;
using JalneVia.HelpWindow.ToolTipModlessWindow;
using JalneVia.Wpf.Preload;

namespace JalneVia.CommonControls.LoadFamilies
{
    public partial class LoadFamiliesWindow : HelpWindowBase
    {
        public LoadFamiliesWindow()
        {
            // Called before InitializeComponent, so it finishes before this window's XAML is
            // loaded.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
