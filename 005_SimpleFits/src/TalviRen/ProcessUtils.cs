using System.Diagnostics;
using System.IO;

namespace TalviRen {
    public static class ProcessUtils {
        /// <summary>
        /// True if a process of this name (the file name without ".exe") is running.
        /// </summary>
        public static bool IsProcessRunning(string processName) {
            Process[] processes = Process.GetProcessesByName(processName);
            foreach (Process p in processes)
                p.Dispose();
            return processes.Length > 0;
        }

        /// <summary>
        /// Starts the program in its own folder and returns without waiting for it.
        /// </summary>
        public static Process StartProgram(string path) {
            ProcessStartInfo info = new ProcessStartInfo(path);
            info.UseShellExecute = false;
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                info.WorkingDirectory = dir;
            return Process.Start(info);
        }
    }
}
