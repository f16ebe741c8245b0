using System.IO;
using System.Linq;
using Xunit;

namespace RALRIVIK.Tests
{
	// The simulated camera looks for the telescope driver on 127.0.0.1:3002 when it exposes.
	[Collection("AscomPorts")]
	public class MaximCamTests
	{
		[Fact]
		public void ExposesABinnedSubframeAndSavesItAsFits()
		{
			var cam = new MaximCamNS.MaximCam();
			cam.LinkEnabled = true;
			Assert.True(cam.LinkEnabled);
			cam.BinX = 2;
			cam.BinY = 2;
			cam.StartX = (short)(200 / cam.BinX);
			cam.StartY = (short)(100 / cam.BinY);
			cam.NumX = (short)(600 / cam.BinX);
			cam.NumY = (short)(400 / cam.BinY);
			Assert.True(cam.Expose(0.5, 1, -1));
			Assert.True(AscomServerTests.WaitFor(() => cam.ImageReady, 5000));

			string path = Path.Combine(Path.GetTempPath(), "MaximCamTest_" + System.Guid.NewGuid().ToString("N") + ".fit");
			try
			{
				Assert.True(cam.SaveImage(path));
				var image = new SimpleFits.FitsImage(path);
				Assert.Equal(300, image.Width);
				Assert.Equal(200, image.Height);
				var pixels = image.PixelsYX.Cast<double>().ToArray();
				Assert.True(pixels.Max() > pixels.Average() + 1000); // stars stand out of the sky
			}
			finally { File.Delete(path); }
		}
	}
}
