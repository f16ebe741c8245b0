using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TalviRen
{
    /// <summary>
    /// Keeps the autofocus client's configuration file (Paths.AutoFocusClientConfigFile, the
    /// "key = value" format of TalviRen.Config.Configuration) pointing at the running program.
    /// </summary>
    public static class AutoFocusConfigHelper
    {
        /// <summary>
        /// Sets FocusServerType, ServerPort and FocusServerExe, creating the file and its folder if
        /// needed. Other lines of an existing file, and comments, are kept.
        /// </summary>
        public static void UpdateAutoFocusConfig(string appName, int port, string exePath)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "FocusServerType", appName },
                { "ServerPort", port.ToString(CultureInfo.InvariantCulture) },
                { "FocusServerExe", exePath }
            };
            string file = Paths.AutoFocusClientConfigFile;
            var lines = new List<string>();
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int eq = line.IndexOf('=');
                    string key = eq > 0 && !line.TrimStart().StartsWith("#") ? line.Substring(0, eq).Trim() : "";
                    // A key already written once is dropped, so each of the three is given once.
                    if (values.ContainsKey(key))
                    {
                        if (values[key] == null) continue;
                        lines.Add(key + " = " + values[key]);
                        values[key] = null;
                    }
                    else
                    {
                        lines.Add(line);
                    }
                }
            }
            else
            {
                lines.Add("# Written by " + appName + " for the autofocus client.");
            }
            foreach (var pair in new List<KeyValuePair<string, string>>(values))
            {
                if (pair.Value != null) lines.Add(pair.Key + " = " + pair.Value);
            }
            PathUtil.EnsureDirectoryExistsForFile(file);
            File.WriteAllLines(file, lines.ToArray());
        }
    }
}
