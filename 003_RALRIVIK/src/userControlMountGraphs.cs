using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace RALRIVIK
{
    /// <summary>
    /// Graph of the mount's azimuth and altitude errors (arcsec) over the samples in MountClass's
    /// ring buffer, against the time before the newest sample. RefreshGraph redraws it.
    /// </summary>
    public partial class userControlMountGraphs : UserControl
    {
        private readonly PointPairList _azm = new PointPairList();
        private readonly PointPairList _alt = new PointPairList();

        public userControlMountGraphs()
        {
            InitializeComponent();
            GraphPane pane = zedGraphControl1.GraphPane;
            pane.Title.Text = "Mount errors";
            pane.XAxis.Title.Text = "Time (s)";
            pane.YAxis.Title.Text = "Error (arcsec)";
            pane.AddCurve("Azm", _azm, Color.Red, SymbolType.None).Line.Width = 2;
            pane.AddCurve("Alt", _alt, Color.Blue, SymbolType.None).Line.Width = 2;
        }

        public void RefreshGraph()
        {
            _azm.Clear();
            _alt.Clear();
            int newest = MountClass.getPreviousIndex();
            double jdNewest = MountClass.JDArray[newest];
            int n = MountClass.JDArray.Length;
            // Oldest first; slots not yet written (JD 0) are left out.
            for (int k = n - 1; k >= 0; k--)
            {
                int j = (newest - k + n) % n;
                double jd = MountClass.JDArray[j];
                if (jd == 0 || jd > jdNewest) continue;
                double t = (jd - jdNewest) * 86400.0;
                _azm.Add(t, MountClass.AzmErrorArrayArcsec[j]);
                _alt.Add(t, MountClass.AltErrorArrayArcsec[j]);
            }
            zedGraphControl1.GraphPane.Title.Text = String.Format("Mount errors, RMS azm {0:0.0}\", alt {1:0.0}\"",
                MountClass.AzmRmsErrorArcsec, MountClass.AltRmsErrorArcsec);
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
    }
}
