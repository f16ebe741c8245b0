/* Part of the stand-in for the EFA motor/temperature controller on a serial port (stubs/Efa).
 *
 * LD_PRELOAD shim for a Mono program that talks to the stand-in through a pseudo-terminal.
 * Mono's SerialPort reads and sets the modem lines with ioctl TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC (CtsHolding, RtsEnable, DtrEnable); a pty refuses these with ENOTTY, which Mono turns
 * into an IOException. When the real ioctl fails with ENOTTY, this shim answers from a set of
 * fake modem lines instead: DSR and CD up, CTS down (so SerialPort.CtsHolding is false, as the
 * program's sendMessage waits for; it is never raised), and RTS/DTR remember what was last set.
 * One set of lines is shared by every port of the process. Real serial ports are not affected.
 *
 *   gcc -shared -fPIC -o ioshim.so ioshim.c -ldl
 *   LD_PRELOAD=/path/to/ioshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <errno.h>

static int fake_lines = TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int r;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY)
    {
        switch (req)
        {
            case TIOCMGET:
                *(int *) arg = fake_lines;
                return 0;
            case TIOCMSET:
                fake_lines = *(int *) arg & ~TIOCM_CTS;
                return 0;
            case TIOCMBIS:
                fake_lines |= *(int *) arg & ~TIOCM_CTS;
                return 0;
            case TIOCMBIC:
                fake_lines &= ~*(int *) arg;
                return 0;
        }
    }
    return r;
}
