/*
 * Acts as a COM-visible client that starts, queries and drives a local focus server over HTTP,
 * choosing URL forms and XML layouts by the selected server type. The constructor sets defaults,
 * then loads a config file that may override the server type, port and executable path. Every
 * status property and command checks the server type, builds a query string, sends it through
 * HttpGet and MakeUrl, and then either regex-matches the XML reply or requires a <system> element
 * via CheckValidStatusResponse. Temperature names map to XPath expressions that GetValue evaluates
 * on a fresh status reply. Local errors and server log lines share one queue, which NextLogMessage
 * drains.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using TalviRen;
using TalviRen.Config;
using TalviRen.Net;

namespace AutoFocusClientDll
{
	/// <summary>
	/// The two server kinds differ in command URLs, status request and where values sit in the
	/// status XML.
	/// </summary>
	internal enum FocusServerType
	{
		RALRIVIK2,
		RALRIVIK3
	}

	/// <summary>
	/// These attributes register the class for COM under a fixed ProgId and GUID and expose its
	/// public members through late-bound dispatch only.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.ProgId("ZenbeTro.AutoFocus")]
	[System.Runtime.InteropServices.Guid("A5D5CB3C-1DD9-47EB-A0FB-C2E5159E1EE5")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
	public class ZenbeTro_AutoFocus
	{
		/// <summary>
		/// Holds a fresh GUID for each instance, sent with startautofocus and autofocuslog requests
		/// so both name the same client.
		/// </summary>
		private string _clientId;
		/// <summary>
		/// Local error text and lines fetched from the server go into this one queue in arrival
		/// order.
		/// </summary>
		private Queue<string> _logMessages = new Queue<string>();
		/// <summary>
		/// Set after one retrieval error is queued and cleared by the next successful fetch, so
		/// repeated failures add only one error line.
		/// </summary>
		private bool _lastLogMessageIsError = false;

		/// <summary>
		/// XPath for each sensor name; RALRIVIK2 and RALRIVIK3 put temperatures at different paths and use
		/// different names, so the names offered depend on the server type.
		/// </summary>
		private Dictionary<string, string> _ralrivik2SensorToXmlPath;
		private Dictionary<string, string> _ralrivik3SensorToXmlPath;

		/// <summary>
		/// The constructor sets this again, and LoadConfigValues may then replace it.
		/// </summary>
		private FocusServerType _focusServerType = FocusServerType.RALRIVIK3;
		/// <summary>
		/// Null means no configured path, so FocusServerExePath falls back to the default for the
		/// current server type.
		/// </summary>
		private string _focusServerExePath;

		public ZenbeTro_AutoFocus()
		{
			// Defaults are set before LoadConfigValues so config lookups receive them as
			// fallbacks; only Port, server type and executable path can be overridden there.
			Host = "127.0.0.1";
			Port = 55555;
			ServerTimeoutMilliseconds = 60000;
			_focusServerType = FocusServerType.RALRIVIK3;

			LoadConfigValues();

			// The "N" format gives 32 hex digits with no hyphens, so the id needs no escaping in a
			// query string.
			_clientId = Guid.NewGuid().ToString("N");
			_ralrivik2SensorToXmlPath = new Dictionary<string, string>
									{
										{"Ambient.EFA", "//system/temperature/ambient"},
										{"Primary.EFA", "//system/temperature/primary"},
										{"Secondary.EFA", "//system/temperature/secondary"},
										{"Backplate.EFA", "//system/temperature/backplate"},
										{"M3.EFA", "//system/temperature/m3"},
									};

			// In RALRIVIK3 both "Ambient.EFA" and "Ambient.DeltaT" begin with "Ambient", so
			// GetTemperatureByName("Ambient") returns whichever key enumeration yields first.
			_ralrivik3SensorToXmlPath = new Dictionary<string, string>
									{
										{"Primary.EFA", "//system/status/temperature/primary"},
										{"Ambient.EFA", "//system/status/temperature/ambient_efa"},
										{"Secondary.DeltaT", "//system/status/temperature/secondary"},
										{"Backplate.DeltaT", "//system/status/temperature/primary_backplate"},
										{"Ambient.DeltaT", "//system/status/temperature/ambient_delta_t"},
									};
		}

		public int Version { get { return 4; } }

		public string Host { get; set; }

		public int Port { get; set; }

		public int ServerTimeoutMilliseconds { get; set; }

		/// <summary>
		/// Is RALRIVIK server running and responding?
		/// </summary>
		public bool IsRalrivikResponding
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
				{
					try
					{
						// Any failure, such as a timeout or refused connection, is logged and
						// reported as false rather than thrown as in the other properties.
						var result = HttpGetStatus();
						// Without RegexOptions.Singleline the '.+' cannot cross a line break, so
						// the opening and closing tags must be on one line of the reply.
						if (Regex.IsMatch(result, "<system>.+</system>"))
							return true;
					}
					catch (Exception exc)
					{
						AddLogMessage("IsRalrivikResponding error: " + exc.Message);
					}
				}
				else
					throw new Exception("Unsupported focus server type: " + _focusServerType);

				return false;
			}
		}

		/// <summary>
		/// Returns true if the Focuser is connected
		/// </summary>
		public bool IsFocuserConnected
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
				{
					var xml = HttpGetStatus();
					// Case-insensitive, so "<connected>true</connected>" also matches; request
					// errors propagate to the caller.
					return Regex.IsMatch(xml, @"<focuser>.*<connected>.*True.*</connected>.*</focuser>", RegexOptions.IgnoreCase);
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// Returns true if the currently running application is requesting
		/// that autofocus be run.
		/// </summary>
		public bool IsAutofocusDesired
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3)
				{
					// Uses the same root request as HttpGetStatus; RALRIVIK2 needs no request
					// because it always returns true.
					string xml = HttpGet("?");

					// Lowercasing makes tag and value case-insensitive, but any whitespace inside
					// the element stops the match.
					if (xml.ToLower().Contains("<auto_focus_permitted>true</auto_focus_permitted>"))
						return true;

					return false;
				}

				if (_focusServerType == FocusServerType.RALRIVIK2)
					return true;

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// Is autofocus running?
		/// </summary>
		public bool IsAutofocusRunning
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
				{
					var xml = HttpGetStatus();

					if (xml.ToLower().Contains("<auto_focus_busy>true</auto_focus_busy>"))
						return true;

					return false;
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// Was the last autofocus run a success?
		/// </summary>
		public bool Success
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
				{
					var xml = HttpGetStatus();

					if (xml.ToLower().Contains("<auto_focus_last_result_success>true</auto_focus_last_result_success>"))
						return true;

					return false;
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// What was the best focus position
		/// </summary>
		public int BestPosition
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
				{
					var statusXml = HttpGetStatus();

					var match = Regex.Match(statusXml, @"<auto_focus_last_result_position_microns>(.+)</auto_focus_last_result_position_microns>");
					double pos;
					// A value such as "1234.7" parses to 1234.7 and becomes 1234, since the cast
					// truncates toward zero; values outside the int range throw OverflowException
					// in the checked context.
					if (match.Success && double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out pos))
						return checked((int)pos);

					throw new Exception("Not available");
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// What was the tolerance on the best focus position
		/// </summary>
		public double Tolerance
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
				{
					var statusXml = HttpGetStatus();

					var match = Regex.Match(statusXml, @"<auto_focus_last_result_tolerance_microns>(.+)</auto_focus_last_result_tolerance_microns>");
					double pos;
					// Unlike BestPosition the value is returned unrounded, and a missing tag or
					// non-numeric text throws "Not available".
					if (match.Success && double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out pos))
						return pos;

					throw new Exception("Not available");
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// Retrieve new logging messages from the server
		/// </summary>
		public string NextLogMessage
		{
			get
			{
				// The server is asked for new lines only when the queue is empty, so already
				// queued messages come out first; null means nothing is pending.
				if (_logMessages.Count == 0)
					GetLogMessages();

				if (_logMessages.Count > 0)
					return _logMessages.Dequeue();

				return null;
			}
		}

		/// <summary>
		/// Length of time to take CCD exposures when checking focus,
		/// in seconds
		/// </summary>
		public double ExposureLengthSeconds { get; set; }

		/// <summary>
		/// True to prevent focus server from changing filter
		/// </summary>
		public bool PreventFilterChange { get; set; }

		/// <summary>
		/// Starts the Focus Server (RALRIVIK3 or RALRIVIK2) running
		/// if it isn't already.
		/// </summary>
		public void StartRalrivikIfNeeded()
		{
			bool isRunning = false;

			// Either a running process or a held mutex counts as running; the RALRIVIK2 check
			// looks for the process name "RALRIVIK".
			if (_focusServerType == FocusServerType.RALRIVIK3)
				isRunning = ProcessUtils.IsProcessRunning("RALRIVIK3") || SingleInstanceApp.IsAppRunning("RALRIVIK3SingleInstanceMutex");
			else if (_focusServerType == FocusServerType.RALRIVIK2)
				isRunning = ProcessUtils.IsProcessRunning("RALRIVIK") || SingleInstanceApp.IsAppRunning("RALRIVIK2SingleInstanceMutex");
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);


			if (!isRunning)
			{
				// Returns right after launching without waiting for the server;
				// IsRalrivikResponding can be polled to see when it answers.
				ProcessUtils.StartProgram(FocusServerExePath);
				AddLogMessage("Launching " + FocusServerExePath);
			}
		}

		/// <summary>
		/// Connects the focuser if not already connected
		/// </summary>
		public void ConnectFocuser()
		{
			if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
			{
				var result = HttpGet("?device=focuser&cmd=connect");
				CheckValidStatusResponse(result);
			}
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);
		}

		/// <summary>
		/// Starts autofocus running
		/// </summary>
		public void StartAutofocus()
		{
			if (_focusServerType == FocusServerType.RALRIVIK3)
			{
				// RALRIVIK3 omits device=focuser and adds a value-less flag when
				// PreventFilterChange is set; invariant formatting writes 2.5 as "2.5" in any
				// culture.
				var url = "?cmd=startautofocus&clientId=" + _clientId + "&exposureLength=" + ExposureLengthSeconds.ToString(CultureInfo.InvariantCulture);
				if (PreventFilterChange)
					url += "&suppressFilterChange";

				var result = HttpGet(url);
				CheckValidStatusResponse(result);
			}
			else if (_focusServerType == FocusServerType.RALRIVIK2)
			{
				// The RALRIVIK2 form ignores PreventFilterChange.
				var url = "?device=focuser&cmd=startautofocus&clientId=" + _clientId + "&exposureLength=" + ExposureLengthSeconds.ToString(CultureInfo.InvariantCulture);

				var result = HttpGet(url);
				CheckValidStatusResponse(result);
			}
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);
		}

		public void StopAutofocus()
		{
			if (_focusServerType == FocusServerType.RALRIVIK3)
			{
				var result = HttpGet("?cmd=stopautofocus");

				CheckValidStatusResponse(result);
			}
			else if (_focusServerType == FocusServerType.RALRIVIK2)
			{
				var result = HttpGet("?device=focuser&cmd=stopautofocus");

				CheckValidStatusResponse(result);
			}
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);
		}

		public string FocusServer
		{
			// The enum name equals the strings the setter accepts, so a read value can be written
			// back; the setter compares case-sensitively.
			get { return _focusServerType.ToString(); }
			set
			{
				if (value == "RALRIVIK2")
					_focusServerType = FocusServerType.RALRIVIK2;
				else if (value == "RALRIVIK3")
					_focusServerType = FocusServerType.RALRIVIK3;
				else
					throw new ArgumentException("Unsupported value: " + value);
			}
		}

		public string FocusServerExePath
		{
			get
			{
				// The default is chosen at each read, so switching FocusServer later also switches
				// the returned default path.
				if (_focusServerExePath == null)
				{
					if (_focusServerType == FocusServerType.RALRIVIK3)
						return Paths.DefaultRalrivik3ExePath;
					else if (_focusServerType == FocusServerType.RALRIVIK2)
						return Paths.DefaultRalrivik2ExePath;
					else
						throw new Exception("Unrecognized focus server type: " + _focusServerType);
				}

				return _focusServerExePath;
			}
			set { _focusServerExePath = value; }
		}

		/// <summary>
		///  Returns true if focuser is currently moving
		/// </summary>
		public bool IsFocuserMoving
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3)
				{
					var xml = HttpGetStatus();
					// RALRIVIK3 nests focuser under status, which RALRIVIK2 does not.
					return Regex.IsMatch(xml, @"<system>.*<status>.*<focuser>.*<moving>.*True.*</moving>.*</focuser>.*</status>.*</system>", RegexOptions.IgnoreCase);
				}
				else if (_focusServerType == FocusServerType.RALRIVIK2)
				{
					var xml = HttpGetStatus();
					return Regex.IsMatch(xml, @"<system>.*<focuser>.*<moving>.*True.*</moving>.*</focuser>.*</system>", RegexOptions.IgnoreCase);
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		/// <summary>
		/// Returns the position of focuser, in microns
		/// </summary>
		public double FocuserPosition
		{
			get
			{
				if (_focusServerType == FocusServerType.RALRIVIK3)
				{
					var statusXml = HttpGetStatus();

					var match = Regex.Match(statusXml, @"<system>.*<status>.*<focuser>.*<position>(.+)</position>.*</focuser>.*</status>.*</system>");
					double pos;
					// The int cast truncates before widening back to double, so 812.9 is returned
					// as 812.
					if (match.Success && double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out pos))
						return checked((int)pos);

					throw new Exception("Not available");
				}
				else if (_focusServerType == FocusServerType.RALRIVIK2)
				{
					var statusXml = HttpGetStatus();

					var match = Regex.Match(statusXml, @"<system>.*<focuser>.*<position>(.+)</position>.*</focuser>.*</system>");
					double pos;
					if (match.Success && double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out pos))
						return checked((int)pos);

					throw new Exception("Not available");
				}

				throw new Exception("Unsupported focus server type: " + _focusServerType);
			}
		}

		#region Server commands

		/// <summary>
		/// Moves focuser to the specified absolute position, in microns
		/// </summary>
		public void MoveFocuser(double position)
		{
			if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
			{
				// Invariant formatting keeps the decimal point as '.', e.g. 150.5 becomes
				// "position=150.5".
				var str = "?device=focuser&cmd=move&position=" + position.ToString(CultureInfo.InvariantCulture);

				var result = HttpGet(str);

				CheckValidStatusResponse(result);
			}
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);
		}
		#endregion

		#region Temperatures

		public string[] TemperatureNames
		{
			get
			{
				// A name is offered only if its node exists in the current status and converts to
				// double; absent sensors are silently dropped.
				var result = new List<string>();

				Dictionary<string, string> dict;

				if (_focusServerType == FocusServerType.RALRIVIK2)
					dict = _ralrivik2SensorToXmlPath;
				else if (_focusServerType == FocusServerType.RALRIVIK3)
					dict = _ralrivik3SensorToXmlPath;
				else
					throw new Exception("Unsupported focus server type: " + _focusServerType);

				// One status fetch serves every probe, though GetValue reparses the XML for each
				// name.
				var statusXml = HttpGetStatus();

				foreach (var name in dict.Keys)
				{
					var path = dict[name];
					try
					{
						GetValue<double>(statusXml, path);
						result.Add(name);
					}
					catch { }
				}

				return result.ToArray();
			}
		}

		public double GetTemperatureByName(string sensorNamePattern)
		{
			Dictionary<string, string> dict;

			if (_focusServerType == FocusServerType.RALRIVIK2)
				dict = _ralrivik2SensorToXmlPath;
			else if (_focusServerType == FocusServerType.RALRIVIK3)
				dict = _ralrivik3SensorToXmlPath;
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);

			// Matching is a case-insensitive prefix test, so "primary" finds "Primary.EFA".
			var key = PrefixMatch(dict.Keys, sensorNamePattern);
			// Unknown names fail here, before any request is sent.
			if (key == null)
				throw new Exception("Name not found in TemperatureNames array");

			var statusXml = HttpGetStatus();

			// A missing node or non-numeric text surfaces as an XmlException from GetValue.
			return GetValue<double>(statusXml, dict[key]);
		}

		#endregion

		#region HTTP code

		private string HttpGet(string path)
		{
			string url = MakeUrl(path);
			// ServerTimeoutMilliseconds is passed through as the request timeout.
			return WebUtils.HttpGetString(url, ServerTimeoutMilliseconds);
		}

		private string MakeUrl(string path)
		{
			return string.Format("http://{0}:{1}/{2}", Host, Port, path);
		}

		private void CheckValidStatusResponse(string responseXml)
		{
			if (_focusServerType == FocusServerType.RALRIVIK3 || _focusServerType == FocusServerType.RALRIVIK2)
			{
				// The full reply is put in the message so an unexpected answer can be seen in the
				// error.
				if (!Regex.IsMatch(responseXml, "<system>.+</system>"))
					throw new Exception("Unrecognized response from ZenbeTro Autofocus server: '" + responseXml + "'");
			}
			else
				throw new Exception("Unsupported focus server type: " + _focusServerType);
		}

		private string HttpGetStatus()
		{
			if (_focusServerType == FocusServerType.RALRIVIK2)
			{
				// RALRIVIK2 needs an explicit getsystem command to return its status.
				var result = HttpGet("?cmd=getsystem");
				return result;
			}
			else if (_focusServerType == FocusServerType.RALRIVIK3)
			{
				// The RALRIVIK3 server returns its full status at the root URL with no command.
				var result = HttpGet("?");
				return result;
			}

			throw new Exception("Unsupported focus server type: " + _focusServerType);
		}

		#endregion

		#region Log handling
		private void GetLogMessages()
		{
			try
			{
				// Unlike the command requests, this path names a resource before the query string.
				var logResult = HttpGet("autofocuslog?clientId=" + _clientId);

				// Splitting on '\n' and trimming '\r' handles both LF and CRLF replies; blank
				// lines are dropped.
				var lines = logResult.Split('\n');
				foreach (var line in lines)
				{
					if (line.Trim().Length > 0)
						_logMessages.Enqueue(line.TrimEnd('\r'));
				}

				_lastLogMessageIsError = false;
			}
			catch (Exception exc)
			{
				if (!_lastLogMessageIsError)
				{
					AddLogMessage("Error retrieving log messages from ZenbeTro Autofocus server: " + exc.Message);
					_lastLogMessageIsError = true;
				}
			}
		}

		private void AddLogMessage(string text)
		{
			_logMessages.Enqueue(text);
		}

		#endregion

		#region Config code

		private void LoadConfigValues()
		{
			// Every load failure below is queued as a log message, so a bad or missing file never
			// makes the constructor throw.
			Configuration config = new Configuration(Paths.AutoFocusClientConfigFile);

			try
			{
				config.Load();

				try
				{
					// The current value is passed as the default, so a missing key keeps RALRIVIK3, and
					// an unsupported value is logged and skipped instead of stopping the load.
					FocusServer = config.Get("FocusServerType", FocusServer);
				}
				catch (Exception exc)
				{
					AddLogMessage("Error setting FocusServerType: " + exc.Message);
				}

				// The current Port is the fallback, so a missing key keeps 55555.
				Port = config.Get("ServerPort", Port);

				// When no path is configured none is stored, so the default keeps following the
				// current server type.
				var focusExe = config.Get("FocusServerExe", _focusServerExePath);
				if (focusExe != null)
					focusExe = focusExe.Replace("{ProgramFilesX86}", Paths.ProgramFilesX86);
				FocusServerExePath = focusExe;

				// Log any errors from the configuration process
				if (config.ValueErrors.Count > 0)
				{
					// Value errors and warnings are queued so a client sees them through
					// NextLogMessage.
					AddLogMessage("Errors from the AutoFocus configuration file:");
					foreach (var item in config.ValueErrors)
					{
						AddLogMessage(item.Key + ": " + item.Value);
					}
				}

				if (config.Warnings.Count > 0)
				{
					AddLogMessage("Warnings from loading the AutoFocus configuration file:");
					foreach (var warning in config.Warnings)
					{
						AddLogMessage(warning);
					}
				}
			}
			catch (Exception exc)
			{
				AddLogMessage("Error reading AutoFocus configuration file: " + exc.Message);
			}
		}

		private static T GetValue<T>(string xml, string path)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, loading cannot fetch external DTDs or entities named in the reply.
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			// The "//" paths find the node at any depth, and only the first match is read.
			XmlNode node = doc.SelectSingleNode(path);
			if (node == null)
				throw new XmlException("Node " + path + " not found");

			try
			{
				// The server writes numbers with a '.' decimal point whatever the client's culture;
				// text that is no number raises the XmlException below.
				return (T)Convert.ChangeType(node.InnerText, typeof(T), CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				// Only FormatException is rewrapped; an OverflowException or InvalidCastException
				// from the conversion propagates unchanged.
				throw new XmlException("Unable to convert '" + node.InnerText + "' to " + typeof(T).ToString());
			}
		}

		private static string PrefixMatch(IEnumerable<string> values, string pattern)
		{
			foreach (var value in values)
			{
				// The first key that matches wins, and null tells the caller nothing matched.
				if (value.StartsWith(pattern, StringComparison.InvariantCultureIgnoreCase))
					return value;
			}

			return null;
		}

		#endregion
	}
}
