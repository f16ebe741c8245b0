using System;
using System.IO;
using Xunit;

namespace RALRIVIK.Tests
{
    // The camera stand-in reads the pointing from the telescope driver on 127.0.0.1:3002.
    [Collection("AscomPorts")]
    public class PlateSolveTests
    {
        [Fact]
        public void SolverReportsThePointingTheCameraStampedIntoItsImage()
        {
            string path = Path.Combine(Path.GetTempPath(), "PlateSolveTest_" + Guid.NewGuid().ToString("N") + ".fit");
            using (var server = new AscomServerTele())
            {
                // Where the program's telescope server says the mount points.
                server.currentRightAscensionHour = 5.5;
                server.currentDeclinationDegree = -20.25;
                var cam = new MaximCamNS.MaximCam();
                cam.LinkEnabled = true;
                cam.BinX = 4;
                cam.BinY = 4;
                cam.NumX = (short)(cam.CameraXSize / 4);
                cam.NumY = (short)(cam.CameraYSize / 4);
                Assert.True(cam.Expose(0.1, 1, -1));
                Assert.True(AscomServerTests.WaitFor(() => cam.ImageReady, 5000));
                Assert.True(cam.SaveImage(path));
            }
            try
            {
                // As Form1's plate-solve steps 2-4 run it.
                var solver = new TalviRen.BackgroundPlateSolver(path);
                solver.ArcsecPerPixelGuess = 0.5 * 4;
                solver.BeginSolve();
                Assert.True(AscomServerTests.WaitFor(() => solver.IsFinished, 5000));
                Assert.Null(solver.Error);
                Assert.True(solver.FoundMatch);
                Assert.Equal(5.5 * 15, solver.CenterRaRad2000 * 180 / Math.PI, 3);
                Assert.Equal(-20.25, solver.CenterDecRad2000 * 180 / Math.PI, 3);
            }
            finally { File.Delete(path); }
        }
    }
}
