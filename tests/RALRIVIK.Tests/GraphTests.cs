using System;
using System.Drawing;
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
    }
}
