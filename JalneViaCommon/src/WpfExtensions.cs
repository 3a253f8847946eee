using System.ComponentModel;

namespace JalneVia.Wpf.Extensions.Base
{
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class ViewModelBase : BindableBase
    {
        /// <summary>
        /// Raised with the dialog result when the view model asks its view to close.
        /// </summary>
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}

namespace JalneVia.Wpf.Extensions
{
    /// <summary>
    /// Creating it loads this library, so markup can refer to it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
