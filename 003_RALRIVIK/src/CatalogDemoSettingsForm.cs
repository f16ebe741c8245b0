using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Settings of the catalog demo: how long each target is tracked well before the next slew,
    /// and the good tracking time so far.
    /// </summary>
    public partial class CatalogDemoSettingsForm : AltaNix.SingleInstanceForm
    {
        private double _goodTrackingTimeSeconds = 0;

        public CatalogDemoSettingsForm()
        {
            InitializeComponent();
        }

        public double TrackingTimeSeconds
        {
            get { return (double)numericUpDownTrackingTime.Value; }
        }

        public double GoodTrackingTimeSeconds
        {
            get { return _goodTrackingTimeSeconds; }
            set
            {
                _goodTrackingTimeSeconds = value;
                if (Visible) labelGoodTrackingTime.Text = "Good tracking so far: " + value.ToString("0.0") + " s";
            }
        }
    }
}
