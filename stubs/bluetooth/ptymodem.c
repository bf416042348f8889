/* Stand-in support for the Bluetooth spectrometer (a device): the serial stand-in is a
 * pseudo-terminal, and Linux ptys refuse the modem-line ioctls that SerialPort.Open issues
 * (Mono and .NET, RtsEnable). Preloaded (LD_PRELOAD), this answers TIOCMGET/TIOCMSET/
 * TIOCMBIS/TIOCMBIC on a pty from a stored line state and passes every other ioctl on.
 * Build: gcc -shared -fPIC -o stubs/bluetooth/bin/ptymodem.so stubs/bluetooth/ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

static int is_pty(int fd)
{
    struct stat st;   /* Unix98 pty slaves have majors 136..143 */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS
         || request == TIOCMBIC) && is_pty(fd)) {
        int *p = arg;
        switch (request) {
        case TIOCMGET: *p = lines; break;
        case TIOCMSET: lines = *p; break;
        case TIOCMBIS: lines |= *p; break;
        default: lines &= ~*p; break;
        }
        return 0;
    }
    return real(fd, request, arg);
}
