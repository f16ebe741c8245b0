using System.Windows.Forms;

namespace TalviRen
{
	public static class GuiUtil
	{
		/// <summary>
		/// Modal error message box with an OK button.
		/// </summary>
		public static void ErrorDialog(string message, string title)
		{
			MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
