using System.Collections;
using System.Windows.Forms;

namespace GaldeRex
{
    /// <summary>
    /// Orders the list's tiles by product type, then serial number. It reads both from the item's key,
    /// product type + "_" + serial number, since the list sorts an item in as it is added, before the
    /// item gets its device as Tag.
    /// </summary>
    public class BelvevikDeviceSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            string first = ((ListViewItem)x).Name;
            string second = ((ListViewItem)y).Name;
            int firstSplit = first.LastIndexOf('_');
            int secondSplit = second.LastIndexOf('_');
            int byType = string.CompareOrdinal(first.Substring(0, firstSplit), second.Substring(0, secondSplit));
            return byType != 0 ? byType : string.CompareOrdinal(first.Substring(firstSplit + 1), second.Substring(secondSplit + 1));
        }
    }
}
