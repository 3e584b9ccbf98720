/*
 * A stand-in for the modem-control lines of a real serial port, so that the program can open a
 * pty (made by socat in front of the supply stand-in) as its RS-232 port under Mono. Mono's
 * SerialPort sets RTS and DTR when it opens a port, and a pty refuses those requests; loaded
 * with LD_PRELOAD, this answers them as a port with idle lines would. Nothing else changes.
 *
 *   gcc -shared -fPIC -o ptymodem.so stubs/Supply/ptymodem.c -ldl
 *   LD_PRELOAD=$PWD/ptymodem.so mono XRV.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    }
    return result;
}
