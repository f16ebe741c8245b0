/*
 * Orders ListView rows by one column's cell text. Compare fetches both cells through CellText and
 * tries to parse each with the invariant culture. When both parse it compares the numbers;
 * otherwise it compares the texts without case in the current culture. The sign flips for
 * Descending. CompareCells is static, so it can be called without a comparer instance.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Sorts ListView rows by the text of one column, ascending unless told Descending. Cells that
    /// both read as numbers are compared as numbers, so 9.5 comes before 10.2.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int col;
        private SortOrder order;

        public ListViewItemComparer(int column) : this(column, SortOrder.Ascending)
        {
        }

        public ListViewItemComparer(int column, SortOrder order)
        {
            col = column;
            this.order = order;
        }

        public int Compare(object x, object y)
        {
            int result = CompareCells(x, y, col);
            // Only Descending flips the sign; SortOrder.None sorts like Ascending.
            return order == SortOrder.Descending ? -result : result;
        }

        internal static int CompareCells(object x, object y, int column)
        {
            // Any object that is not a ListViewItem makes the cast throw InvalidCastException.
            string a = CellText((ListViewItem)x, column);
            string b = CellText((ListViewItem)y, column);
            double da, db;
            // Both cells must parse. Because the culture is invariant and thousands separators are
            // not allowed, "9,5" fails and is compared as text, and "10.2" against "abc" is also a
            // text comparison.
            if (double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out da)
                && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out db))
                return da.CompareTo(db);
            return String.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }

        private static string CellText(ListViewItem item, int column)
        {
            // A column beyond the row's subitems reads as "", which is not a number and sorts
            // before non-empty text.
            return column < item.SubItems.Count ? item.SubItems[column].Text : "";
        }
    }
}
