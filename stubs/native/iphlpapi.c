/*
 * Stand-in for SendARP from the Windows "Iphlpapi.dll", as used by
 * 002_TALTEDEXBootETH (ETH_FW_Upload_Form.cs) to get a device's MAC address.
 * Addresses are IPv4 in network byte order (IPAddress.GetAddressBytes read with
 * BitConverter.ToInt32), i.e. like struct in_addr.s_addr.
 * No ARP request is sent: a local interface address yields that interface's MAC
 * from /sys/class/net/<if>/address (lo gives 00:00:00:00:00:00), anything else is
 * looked up in the kernel ARP cache /proc/net/arp (complete entries only).
 * Returns 0 (NO_ERROR) and 6 bytes, else a Win32 error code.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <ifaddrs.h>
#include <netinet/in.h>
#include <arpa/inet.h>

#define NO_ERROR              0
#define ERROR_BAD_NET_NAME    67
#define ERROR_INVALID_PARAMETER 87
#define ERROR_BUFFER_OVERFLOW 111

static int parse_mac(const char *s, uint8_t m[6])
{
    unsigned v[6];
    int i;
    if (sscanf(s, "%x:%x:%x:%x:%x:%x", &v[0], &v[1], &v[2], &v[3], &v[4], &v[5]) != 6)
        return 0;
    for (i = 0; i < 6; i++) m[i] = (uint8_t)v[i];
    return 1;
}

static int local_mac(uint32_t ip, uint8_t m[6])
{
    struct ifaddrs *ifa, *p;
    int found = 0;
    if (getifaddrs(&ifa) != 0) return 0;
    for (p = ifa; p && !found; p = p->ifa_next) {
        char path[128], name[64], line[64];
        FILE *f;
        if (!p->ifa_addr || p->ifa_addr->sa_family != AF_INET) continue;
        if (((struct sockaddr_in *)p->ifa_addr)->sin_addr.s_addr != ip) continue;
        snprintf(name, sizeof name, "%s", p->ifa_name);
        name[strcspn(name, ":")] = 0;               /* alias label eth0:1 -> eth0 */
        snprintf(path, sizeof path, "/sys/class/net/%s/address", name);
        if ((f = fopen(path, "r")) != NULL) {
            if (fgets(line, sizeof line, f)) found = parse_mac(line, m);
            fclose(f);
        }
    }
    freeifaddrs(ifa);
    return found;
}

static int arp_cache_mac(uint32_t ip, uint8_t m[6])
{
    char line[256], ipstr[64], hw[64];
    unsigned type, flags;
    struct in_addr a;
    int found = 0;
    FILE *f = fopen("/proc/net/arp", "r");
    if (!f) return 0;
    if (!fgets(line, sizeof line, f)) { fclose(f); return 0; }   /* header */
    while (!found && fgets(line, sizeof line, f)) {
        if (sscanf(line, "%63s %x %x %63s", ipstr, &type, &flags, hw) != 4) continue;
        if (inet_pton(AF_INET, ipstr, &a) != 1 || a.s_addr != ip) continue;
        if (!(flags & 0x2)) continue;               /* ATF_COM: entry resolved */
        found = parse_mac(hw, m);
    }
    fclose(f);
    return found;
}

int32_t SendARP(int32_t destIp, int32_t srcIp, uint8_t *macAddress, int32_t *macAddressLength)
{
    uint8_t m[6];
    (void)srcIp;                                    /* interface choice: not needed here */
    if (!macAddress || !macAddressLength) return ERROR_INVALID_PARAMETER;
    if (*macAddressLength < 6) return ERROR_BUFFER_OVERFLOW;
    if (!local_mac((uint32_t)destIp, m) && !arp_cache_mac((uint32_t)destIp, m))
        return ERROR_BAD_NET_NAME;
    memcpy(macAddress, m, 6);
    *macAddressLength = 6;
    return NO_ERROR;
}
