/*
 * Stand-in for a USB serial adapter's driver (LD_PRELOAD library).
 *
 * Mono's SerialPort sets DTR/RTS (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and, for a baud rate
 * such as 256000 that termios has no constant for, a custom divisor (TIOCGSERIAL/TIOCSSERIAL).
 * A pseudo-terminal rejects these with ENOTTY. This library answers them for such a file
 * descriptor as an adapter's driver would, so that the serial stand-in's pty opens like one.
 * Every other call goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
static struct serial_struct serial = { .type = PORT_16550A, .baud_base = 24000000, .custom_divisor = 1 };

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
        return result;
    switch (request)
    {
    case TIOCMGET:
        *(int *)arg = modem_lines;
        return 0;
    case TIOCMSET:
        modem_lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        modem_lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        modem_lines &= ~*(int *)arg;
        return 0;
    case TIOCGSERIAL:
        memcpy(arg, &serial, sizeof serial);
        return 0;
    case TIOCSSERIAL:
        memcpy(&serial, arg, sizeof serial);
        if (serial.baud_base == 0)
            serial.baud_base = 24000000;
        return 0;
    }
    return result;
}
