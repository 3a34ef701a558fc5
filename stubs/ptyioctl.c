/*
 * Stand-in for the modem lines of a real serial port, for running the program on a
 * pseudo-terminal. A pty has no DTR/RTS lines, so the modem-line ioctls fail with ENOTTY and
 * Mono's SerialPort.Open gives up. Loaded with LD_PRELOAD, this ioctl hands every call to the
 * real one and turns only that failure of TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC into success
 * (TIOCMGET reports no lines set).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        rc = 0;
    }
    return rc;
}
