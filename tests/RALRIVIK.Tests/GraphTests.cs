using System;
using System.Drawing;
using System.Threading;
using TalviRen;
using TalviRen.ComWrappers;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace RALRIVIK.Tests
{
    public class GraphTests
    {
        // Pixels of the drawn graph close to a curve colour.
        internal static int CountPixels(ZedGraphControl graph, Color color)
        {
            graph.AxisChange();
            using (var image = new Bitmap(graph.GraphPane.GetImage()))
            {
                int n = 0;
                for (int y = 0; y < image.Height; y++)
                    for (int x = 0; x < image.Width; x++)
                    {
                        Color c = image.GetPixel(x, y);
                        if (Math.Abs(c.R - color.R) < 40 && Math.Abs(c.G - color.G) < 40 && Math.Abs(c.B - color.B) < 40) n++;
                    }
                return n;
            }
        }

        [Fact]
        public void TemperatureGraphDrawsEachSensorsReadings()
        {
            using (var form = new TemperatureGraphForm())
            {
                var graph = (ZedGraphControl)form.Controls.Find("zedGraphControl1", true)[0];
                // Before any reading only the legend shows the colours.
                int red = CountPixels(graph, Color.Red), blue = CountPixels(graph, Color.Blue), purple = CountPixels(graph, Color.Purple);
                DateTime t0 = DateTime.Now.AddHours(-1);
                for (int i = 0; i < 60; i++)
                {
                    form.AddData(0, 10 + i * 0.1, t0.AddMinutes(i));    // primary
                    form.AddData(1, 8 - i * 0.05, t0.AddMinutes(i));    // ambient
                }
                Assert.True(CountPixels(graph, Color.Red) > red + 100);
                Assert.True(CountPixels(graph, Color.Blue) > blue + 100);
                Assert.Equal(purple, CountPixels(graph, Color.Purple));  // no M3 reading yet
                Assert.Equal(15.9, graph.GraphPane.CurveList["Primary"].Points[59].Y, 6);
            }
        }

        [Fact]
        public void ControllerGraphDrawsValuesFedFromAnotherThread()
        {
            var channel = new ComAcrServerChannel { nPort = 1 };
            channel.Connect(2, 0);
            var acr = new AcrController(channel);
            acr.Jog(0, 1.5, 5, 5, 0);   // azimuth commanded velocity 1.5 deg/s
            using (var form = new GraphForm())
            {
                form.Show();
                var graph = (ZedGraphControl)form.Controls.Find("zedGraphControl1", true)[0];
                int orange = CountPixels(graph, Color.Orange);
                // As MountClass's update loop raises ExternalParkerRequests on its own thread.
                var feeder = new Thread(() => { for (int i = 0; i < 20; i++) { form.GetValuesFromAcrController(acr); Thread.Sleep(5); } });
                feeder.Start();
                Assert.True(feeder.Join(5000));
                form.RefreshGraph();
                CurveItem commanded = graph.GraphPane.CurveList["Azm commanded"];
                Assert.Equal(20, commanded.Points.Count);
                Assert.Equal(1.5, commanded.Points[19].Y, 6);
                Assert.True(CountPixels(graph, Color.Orange) > orange + 100);
            }
            channel.Disconnect();
        }
    }

    public class MountGraphTests
    {
        [Fact]
        public void MountGraphsDrawTheErrorsOfAnAltAzGoto()
        {
            DateTime now = new DateTime(2025, 3, 1, 22, 0, 0, DateTimeKind.Utc);
            MountClass.UtcNow = () => now;
            MountClass.Settings = new MountClass.MountSettings();
            MountClass.Parker = new ComAcrServerChannel();
            MountClass.AcrController = new AcrController(MountClass.Parker);
            MountClass.pxp = new PointModel.PointingModel();
            MountClass.phi = new MountClass.channel(0) { raw = 3.0 };
            MountClass.theta = new MountClass.channel(1) { raw = 0.5 };
            MountClass.stopAllMotion();
            MountClass.initializeMount();
            MountClass.TimerUpdate.Enabled = false;
            MountClass.gotoAzmAltEnc(3.2, 0.7);
            for (int k = 0; k < 100; k++)
            {
                now = now.AddSeconds(0.1);
                MountClass.update();
            }
            using (var form = new Form())
            {
                var graphs = new userControlMountGraphs { Dock = DockStyle.Fill };
                form.Controls.Add(graphs);
                form.Show();
                var graph = (ZedGraphControl)graphs.Controls.Find("zedGraphControl1", true)[0];
                int red = GraphTests.CountPixels(graph, Color.Red);
                graphs.RefreshGraph();
                CurveItem azm = graph.GraphPane.CurveList["Azm"];
                Assert.True(azm.Points.Count >= 100);
                Assert.Equal(0, azm.Points[azm.Points.Count - 1].X, 6);
                Assert.Equal(MountClass.AzmErrorArrayArcsec[MountClass.getPreviousIndex()], azm.Points[azm.Points.Count - 1].Y, 6);
                Assert.True(GraphTests.CountPixels(graph, Color.Red) > red + 100);
            }
        }
    }
}
