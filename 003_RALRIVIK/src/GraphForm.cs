using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using TalviRen;
using ZedGraph;

namespace RALRIVIK
{
    /// <summary>
    /// Plots the mount controller's commanded (jog) and actual velocities of the azimuth (X) and
    /// altitude (Y) axes over the last minutes. MountClass's update loop feeds it through
    /// GetValuesFromAcrController on its own thread; the window redraws on its timer while shown.
    /// </summary>
    public partial class GraphForm : AltaNix.SingleInstanceForm
    {
        // P(12289 + 256 a) actual velocity, P(12296 + 256 a) jog velocity of axis a (deg/s).
        private static readonly int[] Parameters = { 12296, 12289, 12296 + 256, 12289 + 256 };
        private static readonly string[] Names = { "Azm commanded", "Azm actual", "Alt commanded", "Alt actual" };
        private static readonly Color[] Colors = { Color.Orange, Color.Red, Color.LightBlue, Color.Blue };
        private const int MaxSamples = 3000;

        private readonly object _lock = new object();
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private readonly List<double[]> _samples = new List<double[]>();
        private readonly RollingPointPairList[] _curves = new RollingPointPairList[Names.Length];

        public GraphForm()
        {
            InitializeComponent();
            GraphPane pane = zedGraphControl1.GraphPane;
            pane.Title.Text = "Mount controller";
            pane.XAxis.Title.Text = "Time (s)";
            pane.YAxis.Title.Text = "Velocity (deg/s)";
            for (int i = 0; i < Names.Length; i++)
            {
                _curves[i] = new RollingPointPairList(MaxSamples);
                pane.AddCurve(Names[i], _curves[i], Colors[i], SymbolType.None).Line.Width = 2;
            }
            VisibleChanged += delegate
            {
                timerRefresh.Enabled = Visible;
                if (Visible) RefreshGraph();
            };
        }

        /// <summary>Reads one sample from the controller. Safe to call from any thread.</summary>
        public void GetValuesFromAcrController(AcrController acr)
        {
            float[] values = acr.GetParameters(Parameters);
            var sample = new double[values.Length + 1];
            sample[0] = _clock.Elapsed.TotalSeconds;
            for (int i = 0; i < values.Length; i++) sample[i + 1] = values[i];
            lock (_lock)
            {
                _samples.Add(sample);
                if (_samples.Count > MaxSamples) _samples.RemoveRange(0, _samples.Count - MaxSamples);
            }
        }

        /// <summary>Moves the samples taken since the last refresh into the curves and redraws.</summary>
        internal void RefreshGraph()
        {
            double[][] samples;
            lock (_lock)
            {
                samples = _samples.ToArray();
                _samples.Clear();
            }
            foreach (double[] s in samples)
            {
                for (int i = 0; i < _curves.Length; i++) _curves[i].Add(s[0], s[i + 1]);
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshGraph();
        }
    }
}
