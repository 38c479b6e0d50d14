/* Stand-in for the serial cable's modem lines (DTR/RTS/CTS/DSR/CD), preloaded into mono.
 *
 * A pseudo-terminal has no modem lines, so the kernel answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * with ENOTTY and Mono's SerialPort.Open fails with "Inappropriate ioctl for device". This ioctl
 * wrapper answers those four requests with success when the real call fails with ENOTTY: it keeps
 * the DTR/RTS bits that were set per descriptor and reports CTS, DSR and CD as present (a unit on
 * the other end). Every other request, and every call on a real serial port, goes to the real ioctl
 * unchanged. Built by stubs/env.sh into stubs/build/ptyshim.so and used through LD_PRELOAD. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024], other;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r, *bits, *set, saved = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == 0 || errno != ENOTTY || !arg)
        return r;
    bits = (int *)arg;
    set = fd >= 0 && fd < 1024 ? &lines[fd] : &other;
    switch (request) {
    case TIOCMGET: *bits = *set | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: *set = *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIS: *set |= *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIC: *set &= ~*bits; break;
    default: return r;
    }
    errno = saved;
    return 0;
}
