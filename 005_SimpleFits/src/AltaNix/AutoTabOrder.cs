/*
 * Gives a control's children tab indices in reading order, stepping by 10 and recursing into
 * containers. Children are sorted by top then left. Each top within closeEnoughYFactor pixels of
 * its row's first control is snapped to that row, and the list is sorted again.
 */
using System.Linq;
using System.Windows.Forms;

namespace AltaNix
{
	public class AutoTabOrder
	{
		public static void Apply(Control parent, int closeEnoughYFactor = 7)
		{
			int tab_step = 10;

			// First order by "rows" then within row by left 
			var withinRowClose = parent
				.Controls
				.OfType<Control>()
				.Select(c => new ControlInfo(c))
				.OrderBy(ci => ci.Top)
				.ThenBy(ci => ci.Left)
				.ToList();

			int currTop = -9999;
			foreach (var controlInfo in withinRowClose)
			{
				// Each top is compared with the row's first top, not with the previous control.
				// With factor 7, tops 10, 15 and 20 become rows 10, 10 and 20, because 15 is not
				// above 17 but 20 is.
				if (controlInfo.Top > currTop + closeEnoughYFactor)
				{
					currTop = controlInfo.Top;
				}
				else
				{
					controlInfo.Top = currTop;
				}
			}
			// New ordering by left within rows
			withinRowClose = withinRowClose.OrderBy(ci => ci.Top).ThenBy(ci => ci.Left).ToList();

			var index = 0;
			foreach (var controlInfo in withinRowClose)
			{
				var control = controlInfo.Control;
				control.TabIndex = index;
				index += tab_step;
				if (control.HasChildren) { Apply(control, closeEnoughYFactor); }
			}
		}

		private class ControlInfo
		{
			public int Top;
			public int Left;
			public Control Control;
			public ControlInfo(Control c)
			{
				Control = c;
				Top = c.Top;
				Left = c.Left;
			}
		}

	}
}
