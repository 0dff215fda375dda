using System;
using System.Collections;
using System.Windows.Forms;

namespace EasyRename
{
    /// <summary>
    /// Sorts the items of a list by the Tag of the sub item in SortColumn: text without regard to
    /// case, numbers and dates by value.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int sortColumn = 0;
        private SortOrder order = SortOrder.None;

        public int SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; }
        }

        public SortOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        public int Compare(object x, object y)
        {
            if (order == SortOrder.None)
            {
                return 0;
            }

            object tagX = ((ListViewItem)x).SubItems[sortColumn].Tag;
            object tagY = ((ListViewItem)y).SubItems[sortColumn].Tag;

            int result;
            if (tagX is string || tagY is string)
            {
                result = String.Compare(tagX as string, tagY as string, StringComparison.CurrentCultureIgnoreCase);
            }
            else
            {
                result = Comparer.Default.Compare(tagX, tagY);
            }

            return order == SortOrder.Descending ? -result : result;
        }
    }
}
