/*
 * Stand-in for a real serial port's modem-control lines (DTR, RTS, CTS, DSR) when the
 * program's serial port is a pseudo-terminal.
 *
 * Mono's SerialPort.Open() sets DTR/RTS with the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls.
 * A pseudo-terminal has no modem lines and refuses them (ENOTTY or EINVAL), so the open fails
 * with "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this wrapper lets every ioctl
 * through unchanged and, only when one of those four requests fails that way, reports success
 * instead: TIOCMGET then reads DTR, RTS, CTS and DSR as asserted, as on a cable with its
 * handshake lines looped back.
 *
 * Build: gcc -shared -fPIC -o stubs/lib/libptyshim.so stubs/ptyshim.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/lib/libptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl) {
        errno = ENOSYS;
        return -1;
    }
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR;
        errno = 0;
        return 0;
    }
    return ret;
}
