using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace JalneVia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row after the current one, wrapping round, whose first column's
        /// text starts with that character, and scrolls it into view; other keys do nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var character = KeyToCharacter(key);
            if (character == null || dataGrid.Columns.Count == 0)
            {
                return;
            }

            var path = ((dataGrid.Columns[0] as DataGridBoundColumn)?.Binding as Binding)?.Path?.Path;
            var items = dataGrid.Items.Cast<object>().ToList();
            for (var offset = 1; offset <= items.Count; offset++)
            {
                var item = items[(dataGrid.SelectedIndex + offset) % items.Count];
                var text = string.IsNullOrEmpty(path) ? item?.ToString() : item?.GetType().GetProperty(path)?.GetValue(item)?.ToString();
                if (text != null && text.StartsWith(character, StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }

        private static string KeyToCharacter(Key key)
        {
            if (key >= Key.A && key <= Key.Z)
                return ((char)('A' + (key - Key.A))).ToString();
            if (key >= Key.D0 && key <= Key.D9)
                return ((char)('0' + (key - Key.D0))).ToString();
            if (key >= Key.NumPad0 && key <= Key.NumPad9)
                return ((char)('0' + (key - Key.NumPad0))).ToString();
            return null;
        }
    }
}
