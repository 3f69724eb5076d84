/*
 * Supports a list view whose fields can be reordered: one class records a ListViewItem with its
 * current and default positions and checked state, one localizes three property group names, and
 * one comparer sorts the records by default position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorvaDex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;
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
            // For English the lookup is skipped and the name is returned unchanged; names other
            // than the three below also fall through unchanged.
            if (Ac.Mui.Localization.Language == "en") { return value; }
            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Ascending order: defaultIndex 3 against 1 gives a positive result, so the item with
            // 1 sorts first.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
