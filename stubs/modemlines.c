/*
 * Stand-in for a serial device's modem lines, preloaded (LD_PRELOAD) into the program when it
 * talks to the card reader's stand-in (reader.py) over a pseudo-terminal. Mono's SerialPort.Open
 * sets DTR and RTS with TIOCMGET/TIOCMSET, which a pseudo-terminal refuses with ENOTTY; here those
 * two succeed as on a serial device (no line is up). Every other ioctl is left as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list list;
    void *arg;
    int result;

    va_start(list, request);
    arg = va_arg(list, void *);
    va_end(list);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
