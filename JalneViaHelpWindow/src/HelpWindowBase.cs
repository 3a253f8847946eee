using System.Windows;

namespace JalneVia.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window whose owned, modeless help windows stay beside it when it moves or changes size.
    /// </summary>
    public class HelpWindowBase : Window
    {
        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            KeepHelpWindowsBeside();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            KeepHelpWindowsBeside();
        }

        private void KeepHelpWindowsBeside()
        {
            foreach (Window helpWindow in OwnedWindows)
            {
                helpWindow.Left = Left + ActualWidth;
                helpWindow.Top = Top;
            }
        }
    }

    public class HelpItem
    {
    }
}
