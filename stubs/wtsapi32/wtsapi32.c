/* Stand-in for Windows' wtsapi32.dll (Remote Desktop Services), the calls of 004's MABRDP server:
 * the server end of a static virtual channel and the session notifications. Built with gcc as
 * libwtsapi32.so beside MABRDPServer.exe, where Mono finds it for DllImport("wtsapi32.dll").
 *
 * The remote-desktop client's end of channel NAME is a pair of FIFOs in the folder
 * $WTS_CHANNEL_DIR (default /tmp), made and held open by whoever plays the client on this machine:
 * NAME.toclient carries what the server writes, NAME.toserver what the client sends. As with a
 * real session, the channel opens only while a client has it: while NAME.toclient has a reader.
 * The channel's file handle is the file descriptor of NAME.toserver. No session notifications
 * are sent on this machine, so registering for them does nothing. */
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

#define WTSVirtualFileHandle 1

typedef struct {
	int toclient, toserver;
	pthread_mutex_t write_lock;	/* one message at a time, as the channel delivers them */
} channel;

static int open_fifo(const char *name, const char *end, int flags)
{
	const char *dir = getenv("WTS_CHANNEL_DIR");
	char path[4096];

	snprintf(path, sizeof(path), "%s/%s.%s", dir && *dir ? dir : "/tmp", name, end);
	return open(path, flags | O_CLOEXEC);
}

void *WTSVirtualChannelOpenEx(uint32_t session, const char *name, uint32_t flags)
{
	channel *c = calloc(1, sizeof(channel));

	/* Fails with ENXIO while no client reads the channel. */
	c->toclient = open_fifo(name, "toclient", O_WRONLY | O_NONBLOCK);
	if (c->toclient < 0) {
		free(c);
		return NULL;
	}
	fcntl(c->toclient, F_SETFL, 0);
	/* Held for writing too, so that reads wait for the client instead of ending when it is away. */
	c->toserver = open_fifo(name, "toserver", O_RDWR);
	if (c->toserver < 0) {
		close(c->toclient);
		free(c);
		return NULL;
	}
	pthread_mutex_init(&c->write_lock, NULL);
	return c;
}

int WTSVirtualChannelClose(void *handle)
{
	channel *c = handle;

	if (!c) {
		errno = EBADF;
		return 0;
	}
	close(c->toclient);
	close(c->toserver);
	pthread_mutex_destroy(&c->write_lock);
	free(c);
	return 1;
}

int WTSVirtualChannelQuery(void *handle, int virtual_class, void **buffer, uint32_t *bytes)
{
	channel *c = handle;
	intptr_t *fd;

	if (!c || virtual_class != WTSVirtualFileHandle) {
		errno = EINVAL;
		return 0;
	}
	fd = malloc(sizeof(intptr_t));
	*fd = c->toserver;
	*buffer = fd;
	*bytes = sizeof(intptr_t);
	return 1;
}

void WTSFreeMemory(void *memory)
{
	free(memory);
}

int WTSVirtualChannelWrite(void *handle, const char *buffer, uint32_t length, uint32_t *written)
{
	channel *c = handle;
	ssize_t n = 0;

	*written = 0;
	if (!c) {
		errno = EBADF;
		return 0;
	}
	pthread_mutex_lock(&c->write_lock);
	while (*written < length) {
		n = write(c->toclient, buffer + *written, length - *written);
		if (n < 0 && errno == EINTR)
			continue;
		if (n < 0)
			break;
		*written += n;
	}
	pthread_mutex_unlock(&c->write_lock);
	return n >= 0;
}

int WTSRegisterSessionNotification(void *hwnd, uint32_t flags)
{
	return 1;
}

int WTSUnRegisterSessionNotification(void *hwnd)
{
	return 1;
}
