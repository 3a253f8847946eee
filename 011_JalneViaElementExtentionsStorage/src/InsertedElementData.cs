/*
 * Keeps a list of pairs linking a related Revit element to an inserted element, with adding by
 * pair or by item and removal matched on the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JalneVia.LoggingUtility;

namespace JalneVia.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        #region Public Properties
        /// <summary>
        /// Public field, so callers can replace it or set it to null; AddItem recreates it when
        /// null.
        /// </summary>
        public List<InsertedElementDataItem> Items;
        #endregion

        #region Constructors
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        #endregion

        #region Public Methods

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Only the first match is removed; returning right after Remove stops the
                        // foreach from advancing over the changed list, which would throw.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }

        #endregion
    }
}
