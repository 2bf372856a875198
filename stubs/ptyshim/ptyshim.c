/*
 * Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, DCD, RI) of a real serial port.
 *
 * Loaded with LD_PRELOAD into the program (Mono). Mono's SerialPort sets and reads the modem lines
 * with ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC. A pseudo-terminal (such as the ./COM5 link of the
 * modem stand-in) refuses them ("Inappropriate ioctl for device"), so Open fails. For a descriptor
 * that is a pseudo-terminal, this library answers those four requests itself: it keeps the lines
 * the program drives (DTR, RTS) per descriptor and reports the modem's lines as CTS and DSR high,
 * DCD and RI low. Every other request, and every other descriptor, goes to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

#define MAX_FDS 4096
#define DRIVEN (TIOCM_DTR | TIOCM_RTS)
#define FROM_MODEM (TIOCM_CTS | TIOCM_DSR)

static int lines[MAX_FDS];

/* Unix98 pseudo-terminal slaves have the major numbers 136 to 143. */
static int is_pty(int fd)
{
	struct stat st;
	if (fd < 0 || fd >= MAX_FDS || fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
		return 0;
	return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int *bits;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	if ((request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
	    || !is_pty(fd))
		return real_ioctl(fd, request, arg);

	bits = (int *)arg;
	switch (request) {
	case TIOCMGET:
		*bits = (lines[fd] & DRIVEN) | FROM_MODEM;
		break;
	case TIOCMSET:
		lines[fd] = *bits & DRIVEN;
		break;
	case TIOCMBIS:
		lines[fd] |= *bits & DRIVEN;
		break;
	case TIOCMBIC:
		lines[fd] &= ~(*bits & DRIVEN);
		break;
	}
	return 0;
}
