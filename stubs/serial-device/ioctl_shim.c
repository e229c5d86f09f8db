/*
 * Stand-in helper for the LED controller stand-in (serial_device.py), not part of the program.
 * LD_PRELOAD library: Mono's SerialPort.Open() sets the modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC),
 * which a pseudo-terminal refuses with ENOTTY. This library answers those four requests with success
 * when the real call fails so; every other call goes to the real ioctl unchanged.
 * Built with gcc by ./start (no binary is kept in git).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        errno = 0;
        return 0;
    }
    return ret;
}
