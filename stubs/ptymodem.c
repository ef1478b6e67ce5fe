/* ptymodem: a tiny LD_PRELOAD shim that lets Mono open a pty as a serial port.
 * Mono 6.8 sets DTR and RTS when it opens a SerialPort; a pty has no modem lines and refuses
 * those ioctls with ENOTTY, so the open fails. This wraps ioctl(): the modem-line requests
 * TIOCMGET (answers 0 lines), TIOCMSET, TIOCMBIS and TIOCMBIC are first tried for real, and only
 * when the real call fails with ENOTTY or EINVAL on a terminal (isatty) do they report success.
 * Every other call goes straight to the real ioctl.
 * Build: gcc -shared -fPIC -o ptymodem.so stubs/ptymodem.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptymodem.so mono program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc, err;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc != -1)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;

    err = errno;
    if ((err == ENOTTY || err == EINVAL) && isatty(fd)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = err;
        return 0;
    }
    errno = err;
    return rc;
}
