/*
 * Export2Excel takes a grid, a file name and a column string, and returns an empty string.
 */
using System.Windows.Forms;

namespace RALRIVIK
{
    public class ClassExport
    {
		public string Export2Excel(DataGridView grid, string fileName, string noneVisibleCols)
		{
			return "";
		}

		private void releaseObject(object obj)
		{
		}
	}
}
