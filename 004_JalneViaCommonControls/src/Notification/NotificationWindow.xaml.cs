using System.Windows;

namespace JalneVia.CommonControls.Notification
{
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Builds the layout from NotificationWindow.xaml; without it, the window stays empty.
            InitializeComponent();
        }
    }
}
