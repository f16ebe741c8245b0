/*
 * Checks the AutoFocus client and the Configuration reader behind it. Each test writes a config
 * file into a per-instance temp folder, points the static Paths.AutoFocusClientConfigFile at it
 * and builds a new client, which reads the file when constructed. Values that cannot be used fall
 * back to defaults and come out through NextLogMessage in a fixed order, which the tests drain one
 * message at a time. Dispose puts the saved path back and deletes the folder. One test runs the
 * client against a local listener that never answers, to check that the request timeout ends the
 * call.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AutoFocusClientDll;
using TalviRen;
using TalviRen.Config;
using Xunit;

namespace RALRIVIK.Tests
{
	// The client reads its settings from the file Paths.AutoFocusClientConfigFile names, a static
	// setting: these tests point it at their own file, one test at a time.
	public class AutoFocusClientTests : IDisposable
	{
		/// <summary>
		/// A fresh GUID-named folder per instance, and xUnit builds a new instance for every test;
		/// the N format gives 32 hex digits with no hyphens.
		/// </summary>
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "afc-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Captured when the instance is built, before any test changes the static path, so Dispose
		/// can restore it.
		/// </summary>
		private readonly string _savedConfigFile = Paths.AutoFocusClientConfigFile;

		public AutoFocusClientTests()
		{
			Directory.CreateDirectory(_dir);
		}

		public void Dispose()
		{
			Paths.AutoFocusClientConfigFile = _savedConfigFile;
			// The recursive delete also removes the config file written inside the folder.
			Directory.Delete(_dir, true);
		}

		private string WriteFile(string text)
		{
			// Every call writes the same file name, so a second write in one test replaces the
			// first.
			string path = Path.Combine(_dir, "AutoFocusConfig.cfg");
			File.WriteAllText(path, text);
			return path;
		}

		private ZenbeTro_AutoFocus ClientWithConfig(string text)
		{
			// A null text points the client at a file that is never created, which exercises the
			// missing-file path. Otherwise the text is written first so the constructor finds it.
			Paths.AutoFocusClientConfigFile = text == null ? Path.Combine(_dir, "missing.cfg") : WriteFile(text);
			return new ZenbeTro_AutoFocus();
		}

		[Fact]
		public void ClientReadsItsConfigurationFile()
		{
			string saved = Environment.GetEnvironmentVariable("PROGRAMFILES(X86)");
			// The {ProgramFilesX86} token in the exe path is expanded from this variable, so it is
			// pinned to a known value here. The finally block restores it, and a null saved value
			// removes the variable again.
			Environment.SetEnvironmentVariable("PROGRAMFILES(X86)", @"D:\PF86");
			try
			{
				var client = ClientWithConfig(
					"FocusServerType = RALRIVIK2\n" +
					"ServerPort = 8080\n" +
					@"FocusServerExe = {ProgramFilesX86}\Zenbetro Instruments\Zenbetro Interface\RALRIVIK.exe" + "\n");

				Assert.Equal("RALRIVIK2", client.FocusServer);
				Assert.Equal(8080, client.Port);
				// Only the token is replaced; the rest of the configured path is kept verbatim.
				Assert.Equal(@"D:\PF86\Zenbetro Instruments\Zenbetro Interface\RALRIVIK.exe", client.FocusServerExePath);
			}
			finally
			{
				Environment.SetEnvironmentVariable("PROGRAMFILES(X86)", saved);
			}
		}

		[Fact]
		public void BadValuesAndAMissingFileAreHandedOutAsLogMessages()
		{
			// RALRIVIK4 is refused and 80x does not parse, so both settings keep their defaults,
			// RALRIVIK3 and 55555.
			var client = ClientWithConfig("FocusServerType = RALRIVIK4\nServerPort = 80x\n");
			Assert.Equal("RALRIVIK3", client.FocusServer);
			Assert.Equal(55555, client.Port);
			// The order is fixed: first the server type error, then a heading line, then one line
			// per bad value naming the default it used.
			Assert.Equal("Error setting FocusServerType: Unsupported value: RALRIVIK4", client.NextLogMessage);
			Assert.Equal("Errors from the AutoFocus configuration file:", client.NextLogMessage);
			Assert.Equal("ServerPort: '80x' is not a whole number; using 55555", client.NextLogMessage);

			// A missing file still gives the default port. The read failure is logged as the
			// prefix followed by the exception text, which this assertion leaves open.
			client = ClientWithConfig(null);
			Assert.Equal(55555, client.Port);
			Assert.StartsWith("Error reading AutoFocus configuration file: ", client.NextLogMessage);

			// With no exe path in the file, the one launched follows the server type chosen later.
			client = ClientWithConfig("ServerPort = 8080\n");
			client.FocusServer = "RALRIVIK2";
			Assert.Equal(Paths.DefaultRalrivik2ExePath, client.FocusServerExePath);
		}

		[Fact]
		public void ServerThatDoesNotAnswerIsReportedAsNotResponding()
		{
			// Accepts the connection but never replies.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			// Port 0 lets the OS pick a free port, and Start binds it, so LocalEndpoint carries
			// the real number below.
			listener.Start();
			try
			{
				var client = ClientWithConfig("FocusServerType = RALRIVIK2\n");
				// Set after construction, overriding whatever the config gave.
				client.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
				// The connect completes through the listen backlog even though nothing accepts it,
				// so only this timeout can end the request.
				client.ServerTimeoutMilliseconds = 500;

				// Runs on the thread pool so a hung request cannot block the test thread. The 10 s
				// wait is twenty times the client timeout.
				var responding = System.Threading.Tasks.Task.Run(() => client.IsRalrivikResponding);
				Assert.True(responding.Wait(10000), "the client's timeout did not end the request");
				Assert.False(responding.Result);
				Assert.StartsWith("IsRalrivikResponding error: ", client.NextLogMessage);
			}
			finally
			{
				listener.Stop();
			}
		}

		[Fact]
		public void ConfigurationGetReturnsFileValuesElseTheDefault()
		{
			// The text holds a comment line, a blank line, a key in other case with padding, a
			// value containing more equals signs, and an empty value.
			var config = new Configuration(WriteFile("# comment\n\n  serverport =  8080 \nName = a = b\nEmpty =\n"));
			config.Load();

			// Keys match without regard to case, and the blanks around key and value are trimmed,
			// so the padded serverport line reads as 8080.
			Assert.Equal(8080, config.Get("ServerPort", 1));
			// Only the first equals sign splits the line, so the value is a = b.
			Assert.Equal("a = b", config.Get("Name", "x"));
			// An empty value comes back as the empty string and does not fall back to the default.
			Assert.Equal("", config.Get("Empty", "x"));
			Assert.Equal("x", config.Get("Missing", "x"));
			Assert.Equal(7, config.Get("Missing", 7));
			// Comment and blank lines raise neither errors nor warnings.
			Assert.Empty(config.ValueErrors);
			Assert.Empty(config.Warnings);
		}

		[Fact]
		public void ConfigurationReportsValueErrorsAndUnusableLines()
		{
			// The lines are a non-integer value, a line with no equals sign, one with an empty
			// key, and a key given twice.
			var config = new Configuration(WriteFile("Port = 12.5\nno equals sign\n= 3\nKey = 1\nKey = 2\n"));
			config.Load();

			Assert.Equal(4, config.Get("Port", 4));
			// The error text names the default passed to Get (4), so it is recorded during that
			// call rather than by Load.
			Assert.Equal("'12.5' is not a whole number; using 4", config.ValueErrors["Port"]);
			// The later line of a repeated key wins.
			Assert.Equal(2, config.Get("Key", 0));
			// Three matches the line with no equals sign, the one with an empty key and the
			// repeated key.
			Assert.Equal(3, config.Warnings.Count);

			// Unlike the client, which logs a missing file, Configuration lets
			// FileNotFoundException escape.
			Assert.Throws<FileNotFoundException>(() => new Configuration(Path.Combine(_dir, "none.cfg")).Load());
		}
	}
}
