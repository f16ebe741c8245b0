/*
 * Runs the helper that writes the AutoFocus config file twice, as two program starts would, then
 * loads the file with a new client to show that writer and reader agree. The path lies in a
 * subfolder that does not yet exist, so the first call must create it. The static path is restored
 * and the folder removed in finally.
 */
using System;
using System.IO;
using AutoFocusClientDll;
using TalviRen;
using Xunit;

namespace RALRIVIK.Tests
{
    public class AutoFocusConfigTests
    {
        [Fact]
        public void ProgramWritesTheFileTheAutoFocusClientLoads()
        {
            string saved = Paths.AutoFocusClientConfigFile;
            string dir = Path.Combine(Path.GetTempPath(), "afh-" + Guid.NewGuid().ToString("N"));
            string file = Path.Combine(Path.Combine(dir, "sub"), "AutoFocusConfig.cfg");
            Paths.AutoFocusClientConfigFile = file;
            try
            {
                // First start: no file yet (nor its folder).
                AutoFocusConfigHelper.UpdateAutoFocusConfig("RALRIVIK2", 8080, "/opt/ralrivik/RALRIVIK.exe");
                // A later start with another port keeps the user's own lines and gives each key once.
                File.AppendAllText(file, "# my note\nSomethingElse = 1\n");
                // Only the port changes. The file must keep the appended user lines and still hold
                // a single ServerPort line.
                AutoFocusConfigHelper.UpdateAutoFocusConfig("RALRIVIK2", 8095, "/opt/ralrivik/RALRIVIK.exe");

                var client = new ZenbeTro_AutoFocus();
                Assert.Equal("RALRIVIK2", client.FocusServer);
                Assert.Equal(8095, client.Port);
                Assert.Equal("/opt/ralrivik/RALRIVIK.exe", client.FocusServerExePath);
                string text = File.ReadAllText(file);
                Assert.Contains("SomethingElse = 1", text);
                // Equal first and last indexes mean the key appears exactly once; the port check
                // above rules out it being absent.
                Assert.Equal(text.IndexOf("ServerPort"), text.LastIndexOf("ServerPort"));
            }
            finally
            {
                Paths.AutoFocusClientConfigFile = saved;
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
