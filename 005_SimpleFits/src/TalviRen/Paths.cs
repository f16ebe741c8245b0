using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace TalviRen {
    public static class Paths {
        /// <summary>
        /// The x86 Program Files folder: a 32-bit process gets it from ProgramFiles, a 64-bit one
        /// from the PROGRAMFILES(X86) variable (null where that is not set).
        /// </summary>
        public static string ProgramFilesX86 {
            get {
                if (IntPtr.Size == 4)
                    return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                return Environment.GetEnvironmentVariable("PROGRAMFILES(X86)");
            }
        }

        public static string DefaultRalrivik2ExePath {
            get { return ProgramFilesX86 + @"\Zenbetro Instruments\Zenbetro Interface\RALRIVIK.exe"; }
        }

        public static string DefaultRalrivik3ExePath {
            get { return ProgramFilesX86 + @"\Zenbetro Instruments\RALRIVIK3\RALRIVIK3.exe"; }
        }

        /// <summary>
        /// The settings file the program writes for the autofocus client (read by
        /// Config.Configuration): AutoFocusConfig.cfg in the user's application-data folder, where
        /// both the program and the camera program that loads the client can reach it.
        /// </summary>
        public static string AutoFocusClientConfigFile { get; set; } = Path.Combine(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Zenbetro Instruments"),
            "AutoFocusConfig.cfg");

        /// <summary>
        /// The running program's file: the entry assembly, or the process's main module when the
        /// code runs inside a host without one (e.g. as a COM object).
        /// </summary>
        public static string CurrentExecutableFilePath {
            get {
                Assembly entry = Assembly.GetEntryAssembly();
                if (entry != null)
                    return entry.Location;
                using (Process p = Process.GetCurrentProcess())
                    return p.MainModule.FileName;
            }
        }

        public static string CurrentExecutableDir {
            get { return Path.GetDirectoryName(CurrentExecutableFilePath); }
        }
    }
}
