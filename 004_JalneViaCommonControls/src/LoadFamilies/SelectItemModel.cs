using System.ComponentModel;

namespace JalneVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// Row model for one family: load locally or from the web, never both.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {
        private T _item;
        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;

        public SelectItemModel()
        {
        }

        public bool IsSelectedLoad
        {
            get => _isSelectedLoad;
            set
            {
                // True clears the web flag, so both getters are announced below; false touches
                // only this flag, so both can be false.
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                {
                    _isSelectedLoad = value;
                }
                OnPropertyChanged(nameof(IsSelectedLoad));
                OnPropertyChanged(nameof(IsSelectedWebLoad));
            }
        }

        public bool IsSelectedWebLoad
        {
            get => _isSelectedWebLoad;
            set
            {
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else
                {
                    _isSelectedWebLoad = value;
                }
                OnPropertyChanged(nameof(IsSelectedLoad));
                OnPropertyChanged(nameof(IsSelectedWebLoad));
            }
        }

        public T Item
        {
            get => _item;
            set => _item = value;
        }

        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            IsSelectedLoad = isSelectedLoad;
            // Runs after IsSelectedLoad, so (true, true) ends as web load only: IsSelectedLoad
            // false, IsSelectedWebLoad true.
            IsSelectedWebLoad = isSelectedWebLoad;
            Item = item;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

}
