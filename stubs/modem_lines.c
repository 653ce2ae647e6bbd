/*
 * Stand-in for a serial device's modem lines: a preload library for the mono process
 * (LD_PRELOAD). A pseudo-terminal refuses TIOCMGET and TIOCMSET with ENOTTY, and Mono's
 * SerialPort.Open needs both to read and set DTR and RTS. For a terminal that refuses them,
 * this library keeps the modem-line bits itself; every other call goes on to the real ioctl.
 * Built when needed: gcc -shared -fPIC -o modem_lines.so stubs/modem_lines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FD 1024

static int modem_bits[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)
        && fd >= 0 && fd < MAX_FD && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = modem_bits[fd];
        else
            modem_bits[fd] = *(const int *)arg;
        return 0;
    }
    return result;
}
