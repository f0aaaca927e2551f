/* Stand-in for Windows' iphlpapi.dll (IP Helper API), the IPv4 routing calls that DraviTo's
 * IPHelper.cs makes. Built with gcc as libiphlpapi.so beside DraviTo.exe, where Mono finds it for
 * DllImport("iphlpapi"). GetIpForwardTable reads this machine's IPv4 routing table from
 * /proc/net/route; CreateIpForwardEntry and DeleteIpForwardEntry add and delete routes through the
 * kernel (ioctl SIOCADDRT / SIOCDELRT). Rows have the MIB_IPFORWARDROW layout: fourteen DWORDs,
 * addresses in network byte order, the interface as its kernel index. Results are Win32 codes. */
#include <errno.h>
#include <net/if.h>
#include <net/route.h>
#include <netinet/in.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/socket.h>
#include <unistd.h>

#define NO_ERROR 0
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NOT_FOUND 1168
#define ERROR_OBJECT_ALREADY_EXISTS 5010

#define MIB_IPROUTE_TYPE_DIRECT 3
#define MIB_IPROUTE_TYPE_INDIRECT 4
#define MIB_IPPROTO_NETMGMT 3

typedef struct {
	uint32_t dwForwardDest;
	uint32_t dwForwardMask;
	uint32_t dwForwardPolicy;
	uint32_t dwForwardNextHop;
	uint32_t dwForwardIfIndex;
	uint32_t dwForwardType;
	uint32_t dwForwardProto;
	uint32_t dwForwardAge;
	uint32_t dwForwardNextHopAS;
	int32_t dwForwardMetric1, dwForwardMetric2, dwForwardMetric3, dwForwardMetric4, dwForwardMetric5;
} MIB_IPFORWARDROW;

/* Reads the main routing table; returns the row count (rows in *out, to be freed) or -1. */
static int read_routes(MIB_IPFORWARDROW **out)
{
	FILE *f = fopen("/proc/net/route", "r");
	char line[512], name[IFNAMSIZ + 1];
	unsigned int dest, gw, flags, mask;
	int refcnt, use, metric, n = 0, cap = 16;
	MIB_IPFORWARDROW *rows;

	if (!f)
		return -1;
	rows = calloc(cap, sizeof(MIB_IPFORWARDROW));
	if (!fgets(line, sizeof(line), f))	/* header */
		line[0] = 0;
	while (fgets(line, sizeof(line), f)) {
		if (sscanf(line, "%16s %x %x %x %d %d %d %x", name, &dest, &gw, &flags, &refcnt, &use, &metric, &mask) != 8)
			continue;
		if (n == cap)
			rows = realloc(rows, (cap *= 2) * sizeof(MIB_IPFORWARDROW));
		memset(&rows[n], 0, sizeof(MIB_IPFORWARDROW));
		/* /proc prints the network-order words as host integers, so they keep their byte order. */
		rows[n].dwForwardDest = dest;
		rows[n].dwForwardMask = mask;
		rows[n].dwForwardNextHop = gw;
		rows[n].dwForwardIfIndex = if_nametoindex(name);
		rows[n].dwForwardType = (flags & RTF_GATEWAY) ? MIB_IPROUTE_TYPE_INDIRECT : MIB_IPROUTE_TYPE_DIRECT;
		rows[n].dwForwardProto = MIB_IPPROTO_NETMGMT;
		rows[n].dwForwardMetric1 = metric;
		rows[n].dwForwardMetric2 = rows[n].dwForwardMetric3 = rows[n].dwForwardMetric4 = rows[n].dwForwardMetric5 = -1;
		n++;
	}
	fclose(f);
	*out = rows;
	return n;
}

static int compare_rows(const void *a, const void *b)
{
	const MIB_IPFORWARDROW *x = a, *y = b;
	uint32_t xd = ntohl(x->dwForwardDest), yd = ntohl(y->dwForwardDest);
	uint32_t xg = ntohl(x->dwForwardNextHop), yg = ntohl(y->dwForwardNextHop);

	if (xd != yd)
		return xd < yd ? -1 : 1;
	if (xg != yg)
		return xg < yg ? -1 : 1;
	return 0;
}

/* pTable is a MIB_IPFORWARDTABLE: a DWORD row count followed by the rows. Its size counts at least
 * one row, as sizeof(MIB_IPFORWARDTABLE) does. */
uint32_t GetIpForwardTable(void *pTable, uint32_t *pdwSize, int bOrder)
{
	MIB_IPFORWARDROW *rows;
	int n;
	uint32_t need, count;

	if (!pdwSize)
		return ERROR_INVALID_PARAMETER;
	n = read_routes(&rows);
	if (n < 0)
		return ERROR_NOT_FOUND;
	need = sizeof(uint32_t) + (n > 0 ? n : 1) * sizeof(MIB_IPFORWARDROW);
	if (!pTable || *pdwSize < need) {
		*pdwSize = need;
		free(rows);
		return ERROR_INSUFFICIENT_BUFFER;
	}
	if (bOrder)
		qsort(rows, n, sizeof(MIB_IPFORWARDROW), compare_rows);
	count = n;
	memcpy(pTable, &count, sizeof(count));
	memcpy((char *)pTable + sizeof(count), rows, n * sizeof(MIB_IPFORWARDROW));
	free(rows);
	return NO_ERROR;
}

static void set_addr(struct sockaddr *sa, uint32_t address)
{
	struct sockaddr_in *in = (struct sockaddr_in *)sa;

	memset(in, 0, sizeof(*in));
	in->sin_family = AF_INET;
	in->sin_addr.s_addr = address;
}

static uint32_t change_route(const MIB_IPFORWARDROW *row, unsigned long request)
{
	struct rtentry rt;
	char name[IFNAMSIZ];
	int fd, r;

	if (!row || !if_indextoname(row->dwForwardIfIndex, name))
		return ERROR_INVALID_PARAMETER;
	memset(&rt, 0, sizeof(rt));
	set_addr(&rt.rt_dst, row->dwForwardDest);
	set_addr(&rt.rt_genmask, row->dwForwardMask);
	set_addr(&rt.rt_gateway, row->dwForwardNextHop);
	rt.rt_flags = RTF_UP;
	if (row->dwForwardNextHop)
		rt.rt_flags |= RTF_GATEWAY;
	if (row->dwForwardMask == 0xffffffffu)
		rt.rt_flags |= RTF_HOST;
	/* The kernel keeps rt_metric - 1 as the route's metric; 0 leaves it open on delete. */
	if (request == SIOCADDRT)
		rt.rt_metric = row->dwForwardMetric1 + 1;
	rt.rt_dev = name;

	fd = socket(AF_INET, SOCK_DGRAM, 0);
	if (fd < 0)
		return ERROR_ACCESS_DENIED;
	r = ioctl(fd, request, &rt);
	close(fd);
	if (r == 0)
		return NO_ERROR;
	switch (errno) {
	case EPERM:
	case EACCES:
		return ERROR_ACCESS_DENIED;
	case EEXIST:
		return ERROR_OBJECT_ALREADY_EXISTS;
	case ESRCH:
		return ERROR_NOT_FOUND;
	default:
		return ERROR_INVALID_PARAMETER;
	}
}

uint32_t CreateIpForwardEntry(const MIB_IPFORWARDROW *pRoute)
{
	return change_route(pRoute, SIOCADDRT);
}

uint32_t DeleteIpForwardEntry(const MIB_IPFORWARDROW *pRoute)
{
	return change_route(pRoute, SIOCDELRT);
}
