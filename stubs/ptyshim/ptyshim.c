/* Stand-in test support for the pyrometer hardware: LD_PRELOAD shim so Mono's SerialPort can open a pseudo-terminal (modem-line ioctls succeed, 7-E-1 is accepted) and so the line framing it chose reaches the simulated instrument. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>
#include <unistd.h>

#define MAXFD 4096

/* Per descriptor: 1 when the program set 7 data bits with even parity, 2 with odd parity. */
static unsigned char framing[MAXFD];

static int is_pty(int fd)
{
    struct stat st;
    /* UNIX98 pty slaves (/dev/pts/N) have majors 136..143. */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

static int parity_bit(unsigned char c)
{
    return __builtin_popcount(c & 0x7F) & 1;
}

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
    if (rc == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        /* A pty has no modem lines: report DSR, CTS and CD up, accept any change. */
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    }
    return rc;
}

/* A pty keeps 8 data bits and no parity whatever is asked, and glibc then reports EINVAL;
   accept the request and remember the framing, which read and write below carry out. */
int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int rc;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, act, t);
    if (fd >= 0 && fd < MAXFD && t && is_pty(fd))
    {
        if (rc == -1 && errno == EINVAL)
            rc = 0;
        if (rc == 0)
            framing[fd] = ((t->c_cflag & CSIZE) == CS7 && (t->c_cflag & PARENB)) ? ((t->c_cflag & PARODD) ? 2 : 1) : 0;
    }
    return rc;
}

/* 7-E-1 (or 7-O-1) on the wire: the eighth bit of each byte is the parity bit. */
ssize_t write(int fd, const void *buf, size_t n)
{
    static ssize_t (*real_write)(int, const void *, size_t);
    unsigned char tmp[4096];
    size_t i;

    if (!real_write)
        real_write = (ssize_t (*)(int, const void *, size_t))dlsym(RTLD_NEXT, "write");
    if (fd < 0 || fd >= MAXFD || !framing[fd])
        return real_write(fd, buf, n);
    if (n > sizeof tmp)
        n = sizeof tmp;
    for (i = 0; i < n; i++)
    {
        unsigned char c = ((const unsigned char *)buf)[i] & 0x7F;
        tmp[i] = c | ((parity_bit(c) ^ (framing[fd] == 2)) << 7);
    }
    return real_write(fd, tmp, n);
}

/* Seven data bits are kept; parity is not checked (Mono leaves INPCK off). */
ssize_t read(int fd, void *buf, size_t n)
{
    static ssize_t (*real_read)(int, void *, size_t);
    ssize_t rc, i;

    if (!real_read)
        real_read = (ssize_t (*)(int, void *, size_t))dlsym(RTLD_NEXT, "read");
    rc = real_read(fd, buf, n);
    if (fd >= 0 && fd < MAXFD && framing[fd])
        for (i = 0; i < rc; i++)
            ((unsigned char *)buf)[i] &= 0x7F;
    return rc;
}

int close(int fd)
{
    static int (*real_close)(int);

    if (!real_close)
        real_close = (int (*)(int))dlsym(RTLD_NEXT, "close");
    if (fd >= 0 && fd < MAXFD)
        framing[fd] = 0;
    return real_close(fd);
}
