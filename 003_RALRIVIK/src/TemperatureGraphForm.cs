using System;
using System.Drawing;
using ZedGraph;

namespace RALRIVIK
{
    /// <summary>
    /// Plots the temperatures uSensor reads against the time of day, one curve per sensor index
    /// (0 primary, 1 ambient, 2 secondary, 3 backplate, 4 M3). A user close hides the window; the
    /// data keeps coming in.
    /// </summary>
    public partial class TemperatureGraphForm : AltaNix.SingleInstanceForm
    {
        private static readonly string[] SensorNames = { "Primary", "Ambient", "Secondary", "Backplate", "M3" };
        private static readonly Color[] SensorColors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple };
        // About 24 hours of readings at one per sensor every 5 s.
        private const int MaxPointsPerSensor = 20000;
        private readonly RollingPointPairList[] _data = new RollingPointPairList[SensorNames.Length];

        public TemperatureGraphForm()
        {
            InitializeComponent();
            GraphPane pane = zedGraphControl1.GraphPane;
            pane.Title.Text = "Temperatures";
            pane.XAxis.Title.Text = "Time";
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.Format = "HH:mm";
            pane.YAxis.Title.Text = "°C";
            for (int i = 0; i < SensorNames.Length; i++)
            {
                _data[i] = new RollingPointPairList(MaxPointsPerSensor);
                LineItem curve = pane.AddCurve(SensorNames[i], _data[i], SensorColors[i], SymbolType.None);
                curve.Line.Width = 2;
            }
            VisibleChanged += delegate { if (Visible) RefreshGraph(); };
        }

        /// <summary>
        /// Adds a reading of sensor sensorIndex (0-4) taken now; other indexes, and the -273
        /// "not connected" value of a sensor with no reading, are ignored.
        /// </summary>
        public void AddData(int sensorIndex, double tempC)
        {
            AddData(sensorIndex, tempC, DateTime.Now);
        }

        internal void AddData(int sensorIndex, double tempC, DateTime time)
        {
            if (sensorIndex < 0 || sensorIndex >= _data.Length || tempC < -270) return;
            _data[sensorIndex].Add(new XDate(time), tempC);
            if (Visible) RefreshGraph();
        }

        private void RefreshGraph()
        {
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
    }
}
