/* LD_PRELOAD shim for the terminal stand-in's pseudo-terminal (see README, "Betting terminal").
 * Mono's SerialPort sets the DTR/RTS modem lines with ioctl; a pty has no modem lines and
 * answers ENOTTY, so SerialPort.Open fails. Here those four requests succeed instead
 * (TIOCMGET reports no lines set); every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/terminal/ptyshim.so stubs/terminal/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
