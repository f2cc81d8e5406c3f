/* Stand-in for a serial line's modem-control ioctls, for the tests only (LD_PRELOAD).
 * Mono 6.8's SerialPort.Open always sets DTR and RTS with TIOCMGET/TIOCMSET, which the
 * kernel refuses with ENOTTY on a pseudo-terminal.  Where it does, this lets the call
 * succeed and reports no modem lines, so Form1's own SerialPort opens on a pty slave,
 * with the test playing the audio device on the master side.  Every other ioctl, and
 * these two on a real serial port, go to the C library as usual. */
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
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
