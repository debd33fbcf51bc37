/* Stand-in for the modem lines of a real serial port: a preload library that lets Mono's
 * SerialPort open a Linux pseudo-terminal. A pty has no modem lines, so TIOCMGET and TIOCMSET
 * (and TIOCMBIS/TIOCMBIC) fail there with ENOTTY; this answers them from memory instead.
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl; run with LD_PRELOAD on it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == 0 || errno != ENOTTY || arg == 0)
        return rc;
    switch (request) {
    case TIOCMGET: *(int *)arg = modem_lines; return 0;
    case TIOCMSET: modem_lines = *(int *)arg; return 0;
    case TIOCMBIS: modem_lines |= *(int *)arg; return 0;
    case TIOCMBIC: modem_lines &= ~*(int *)arg; return 0;
    }
    return rc;
}
