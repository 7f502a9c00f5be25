/*
 * Stand-in workaround, not part of CANToUART: an LD_PRELOAD library that lets Debian's Mono 6.8
 * SerialPort open a pseudo-terminal (the converter stand-in's port). On a pty the modem-line
 * ioctls TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC fail with ENOTTY (or EINVAL), which Mono
 * treats as an error; here they succeed instead (TIOCMGET reports no lines). Every other call
 * passes through. Built by stubs/start-device.sh: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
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
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return ret;
}
