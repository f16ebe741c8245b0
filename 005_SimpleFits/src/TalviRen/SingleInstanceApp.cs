using System.Threading;

namespace TalviRen {
    public static class SingleInstanceApp {
        /// <summary>
        /// True if another holder owns the application's named single-instance mutex. The mutex
        /// is only tested (taken and at once released), never kept.
        /// </summary>
        public static bool IsAppRunning(string mutexName) {
            using (Mutex mutex = new Mutex(false, mutexName)) {
                bool acquired;
                try {
                    acquired = mutex.WaitOne(0, false);
                } catch (AbandonedMutexException) {
                    // The last holder ended without releasing it: this call now owns it.
                    acquired = true;
                }
                if (!acquired)
                    return true;
                mutex.ReleaseMutex();
                return false;
            }
        }
    }
}
