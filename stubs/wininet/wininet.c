/* Stand-in for wininet.dll's InternetGetConnectedState (002 DataLayer.IsOnlineConnected):
   connected when a network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *ifs, *i;
    int connesso = 0;

    if (getifaddrs(&ifs) != 0)
        return 0;
    for (i = ifs; i != NULL; i = i->ifa_next)
        if ((i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK))
            connesso = 1;
    freeifaddrs(ifs);
    if (description != NULL)
        *description = connesso ? 0x02 : 0; /* INTERNET_CONNECTION_LAN */
    return connesso;
}
