using System.Collections;

namespace RALRIVIK
{
    /// <summary>
    /// Sorts ListView rows by one column in descending order (the reverse of ListViewItemComparer).
    /// </summary>
    public class ListViewItemComparerUp : IComparer
    {
        private int col;

        public ListViewItemComparerUp(int column)
        {
            col = column;
        }

        public int Compare(object x, object y)
        {
            return ListViewItemComparer.CompareCells(y, x, col);
        }
    }
}
