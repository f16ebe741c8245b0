/*
 * Launches the separate RALRIVIK application if it is not already running; the drivers' connect
 * step calls this before opening its local TCP socket. Running is detected through a named global
 * mutex, and the executable is looked for at one fixed path under the 32-bit Program Files folder.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace RALRIVIK2_ASCOM
{
    class Utils
    {
        public static string ProgramFilesX86
        {
            get
            {
                // On 64-bit Windows, a 32-bit process already gets the x86 folder for
                // ProgramFiles, so only a 64-bit process needs the environment variable.
                if (Is32BitProcess)
                    return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                else
                    return Environment.GetEnvironmentVariable("PROGRAMFILES(X86)");
            }
        }

        public static bool Is32BitProcess
        {
            get
            {
                return IntPtr.Size == 4;
            }
        }

        public static Boolean ralrivikRunning()
        {
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, @"Global\{RALRIVIK2SingleInstanceMutex}");
            try
            {
                // A zero timeout tests the mutex without blocking, and failing to acquire it means
                // another process owns it.
                bool result = mutex.WaitOne(0, false);
                if (!result)
                {
                    return (true);
                }
                return (false);
            }
            finally
            {
                if (mutex != null)
                {
                    mutex.Close();
                    mutex = null;
                }
            }

        }

        public static void StartRalrivikIfNeeded()
        {
            if (!ralrivikRunning())
            {
                bool found = false;
                string fullPath = "";
                string test = ProgramFilesX86 + "\\Zenbetro Instruments\\Zenbetro Interface\\RALRIVIK.exe";
                if (File.Exists(test))
                {
                    fullPath = test;
                    found = true;
                }

                // If the file is absent, nothing is started and no error is raised, so the
                // caller's connect proceeds regardless.
                if (found)
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = fullPath;
                    proc.Start();
                }
            }
        }
    }
}
