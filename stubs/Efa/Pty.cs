// Part of the stand-in for the EFA motor/temperature controller on a serial port (stubs/Efa).
// The pseudo-terminal that plays the serial line: the stand-in holds the master side, and the
// program opens the slave side (/dev/pts/N, or a /dev/ttyUSBn link to it) with its SerialPort.
// Mono's SerialPort needs ioshim.so (LD_PRELOAD) for the modem-line ioctls of a pty.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EfaSim
{
    internal sealed class Pty
    {
        private const int O_RDWR = 0x2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;
        private const short POLLIN = 0x1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)]
        private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, UIntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, UIntPtr count, int timeoutMs);
        [DllImport("libc", SetLastError = true)]
        private static extern int symlink(string target, string path);
        [DllImport("libc", SetLastError = true)]
        private static extern int unlink(string path);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] buffer, UIntPtr size);
        [DllImport("libc", SetLastError = true)]
        private static extern int access(string path, int mode);
        [DllImport("libc")]
        private static extern IntPtr strerror(int errno);

        private int master = -1;
        private int slave = -1;
        private readonly object writeLock = new object();

        /// <summary>Path of the slave side, /dev/pts/N.</summary>
        public string SlaveName { get; private set; }

        /// <summary>
        /// Opens a new pty in raw mode. The stand-in keeps a slave descriptor of its own open (and
        /// never reads it), so the master does not see a hang-up while the program has the port
        /// closed.
        /// </summary>
        public void Open()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0) throw Fail("posix_openpt");
            if (grantpt(master) != 0) throw Fail("grantpt");
            if (unlockpt(master) != 0) throw Fail("unlockpt");
            IntPtr name = ptsname(master);
            if (name == IntPtr.Zero) throw Fail("ptsname");
            SlaveName = Marshal.PtrToStringAnsi(name);
            slave = open(SlaveName, O_RDWR | O_NOCTTY);
            if (slave < 0) throw Fail("open " + SlaveName);
            // No echo, no line editing, no CR/LF translation: bytes pass through as they are.
            byte[] termios = new byte[256];
            if (tcgetattr(slave, termios) != 0) throw Fail("tcgetattr");
            cfmakeraw(termios);
            if (tcsetattr(slave, TCSANOW, termios) != 0) throw Fail("tcsetattr");
        }

        public void Close()
        {
            if (slave >= 0) close(slave);
            if (master >= 0) close(master);
            slave = -1;
            master = -1;
        }

        /// <summary>
        /// Waits up to timeoutMs for bytes from the program and reads what is there; 0 when none.
        /// </summary>
        public int Read(byte[] buffer, int timeoutMs)
        {
            PollFd[] fds = { new PollFd { fd = master, events = POLLIN } };
            int r = poll(fds, (UIntPtr)1, timeoutMs);
            if (r <= 0 || (fds[0].revents & POLLIN) == 0)
            {
                return 0;
            }
            long n = (long)read(master, buffer, (UIntPtr)buffer.Length);
            return n > 0 ? (int)n : 0;
        }

        public void Write(byte[] frame)
        {
            lock (writeLock)
            {
                write(master, frame, (UIntPtr)frame.Length);
            }
        }

        /// <summary>
        /// Makes the symlink path -> the slave. An existing symlink is replaced; anything else at
        /// path is left alone. Returns null, or the reason it could not be made.
        /// </summary>
        public string MakeLink(string path)
        {
            if (ReadLink(path) != null)
            {
                if (unlink(path) != 0) return "cannot remove the old link: " + LastError();
            }
            else if (access(path, 0) == 0)
            {
                return "it exists and is not a symlink";
            }
            if (symlink(SlaveName, path) != 0) return LastError();
            return null;
        }

        /// <summary>Removes the symlink path if it still points to this pty.</summary>
        public void RemoveLink(string path)
        {
            if (ReadLink(path) == SlaveName) unlink(path);
        }

        private static string ReadLink(string path)
        {
            byte[] buffer = new byte[4096];
            long n = (long)readlink(path, buffer, (UIntPtr)buffer.Length);
            if (n < 0) return null;
            return Encoding.UTF8.GetString(buffer, 0, (int)n);
        }

        private static string LastError()
        {
            return Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error()));
        }

        private static Exception Fail(string what)
        {
            return new InvalidOperationException(what + ": " + LastError());
        }
    }
}
