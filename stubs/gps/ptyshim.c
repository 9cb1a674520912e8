/* Part of the GPS receiver stand-in. Mono's SerialPort.Open reads and sets the modem lines
 * (DTR, RTS) with TIOCMGET and TIOCMSET, which a pseudo-terminal refuses with ENOTTY. Preloaded
 * (LD_PRELOAD), this lets those two succeed on a terminal; every other ioctl is left alone.
 * Build: gcc -shared -fPIC -o stubs/gps/ptyshim.so stubs/gps/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int rc;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
