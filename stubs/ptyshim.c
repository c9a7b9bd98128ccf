/*
 * Stand-in helper, not part of SP: an LD_PRELOAD library that lets Mono's SerialPort open a
 * pseudo-terminal (the socat pair the device stand-in sits on). A pty refuses the modem-control
 * ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC; here they succeed, with no modem lines set. A pty
 * may also refuse a parity setting (EINVAL); the other settings are then applied without it.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios noparity;
    int r;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real_tcsetattr(fd, act, t);
    if (r < 0 && errno == EINVAL && (t->c_cflag & PARENB)) {
        noparity = *t;
        noparity.c_cflag &= ~(PARENB | PARODD);
        r = real_tcsetattr(fd, act, &noparity);
    }
    return r;
}
