/*
 * Supports reordering fields shown in a ListView. One class holds a cloned ListViewItem with its
 * current index, its index before cloning and its checked state. A comparer sorts those records by
 * their pre-clone index. A static helper translates three property group names when the UI
 * language is not English.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneVia.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Helper class for Sorting list of items
    /// </summary>
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;      //cloned ListViewItem
        public int currentIndex;        //index in cloned ListView
        public int defaultIndex;        //index before cloning
        public bool check;              //is Item checked
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            string result;

            // Under "en" every name comes back unchanged; otherwise only three exact group names
            // are looked up.
            if (Ac.Mui.Localization.Language == "en")
            {
                result = value;
            }
            else
            {
                if (value == "Identity Data")
                {
                    result = Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    result = Ac.Mui.Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    result = Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
                }
                else
                {
                    // Any other group name passes through untranslated.
                    result = value;
                }
            }
            return result;
        }
    }
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        //compare if Items in ListView Items was default ordered
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending by defaultIndex alone, so records with defaultIndex 3 and 1 order as
            // 1, 3; currentIndex and check are ignored.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
