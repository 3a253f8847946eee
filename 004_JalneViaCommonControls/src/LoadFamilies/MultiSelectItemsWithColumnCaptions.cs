using JalneVia.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace JalneVia.CommonControls.LoadFamilies
{
    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();

        public string SelectColumnCaption { get; set; }
        public string SelectWebColumnCaption { get; set;}
        public string DisplayColumnCaption { get; set; }
        public List<SelectItemModel<T>> Items
        {
            get => _items;
            set
            {
                // Only replacing the list raises a change; adding to or removing from a List<T> in
                // place does not notify bindings.
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }
    }

}
