/* Stand-in helper for the board stand-in: preloaded (LD_PRELOAD) into mono, it lets System.IO.Ports.SerialPort open a
   pseudo-terminal by answering the modem-control ioctls a pty refuses (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) and the
   custom-baud-rate ones (TIOCGSERIAL/TIOCSSERIAL, used above 921600 baud) with success.
   Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC ||
         request == TIOCGSERIAL || request == TIOCSSERIAL))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        if (request == TIOCGSERIAL)
            memset(arg, 0, sizeof(struct serial_struct));
        return 0;
    }
    return result;
}
