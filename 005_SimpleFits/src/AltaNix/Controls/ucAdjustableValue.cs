using System;
using System.Windows.Forms;

namespace AltaNix.Controls
{
	/// <summary>
	/// A numeric value the user can type or step; AdjustValue is raised only for the user's changes.
	/// </summary>
	public class ucAdjustableValue : UserControl
	{
		private NumericUpDown _numeric;
		private bool _settingValue = false;

		public event Action<double> AdjustValue;

		public ucAdjustableValue()
		{
			_numeric = new NumericUpDown
			{
				Minimum = -1000000000m,
				Maximum = 1000000000m,
				DecimalPlaces = 3,
				Width = 150,
				Location = new System.Drawing.Point(0, 0)
			};
			_numeric.ValueChanged += (sender, e) =>
			{
				if (!_settingValue)
				{
					AdjustValue?.Invoke(Value);
				}
			};
			Controls.Add(_numeric);
		}

		public double Value
		{
			get { return (double)_numeric.Value; }
			set
			{
				_settingValue = true;
				try
				{
					_numeric.Value = Math.Max(_numeric.Minimum, Math.Min(_numeric.Maximum, (decimal)value));
				}
				finally
				{
					_settingValue = false;
				}
			}
		}
	}
}
