using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AltaNix
{
	/// <summary>
	/// A form kept to one instance per type: a newer instance closes the older one, and a close
	/// by the user only hides the form, so Show() brings the same window back.
	/// </summary>
	public class SingleInstanceForm : Form
	{
		private static readonly Dictionary<Type, SingleInstanceForm> _instances = new Dictionary<Type, SingleInstanceForm>();

		public SingleInstanceForm()
		{
			SingleInstanceForm older;
			lock (_instances)
			{
				_instances.TryGetValue(GetType(), out older);
				_instances[GetType()] = this;
			}

			if (older != null && !older.IsDisposed)
			{
				older.Dispose();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}

			base.OnFormClosing(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				lock (_instances)
				{
					SingleInstanceForm current;
					if (_instances.TryGetValue(GetType(), out current) && current == this)
					{
						_instances.Remove(GetType());
					}
				}
			}

			base.Dispose(disposing);
		}
	}
}
