/* Stand-in for Windows' wininet.dll, which Linux has not: only InternetGetConnectedState, the one
   function InternetCS calls. Like the Windows call, it reports a configured connection: non-zero
   when this machine has a default route in /proc/net/route. The build compiles it into
   libwininet.so beside the program, where Mono looks for wininet.dll. */
#include <stdio.h>

int InternetGetConnectedState(int *description, int reserved)
{
    char line[256];
    char iface[64];
    unsigned long destination;
    int connected = 0;
    FILE *routes = fopen("/proc/net/route", "r");

    (void)reserved;
    *description = 0;
    if (routes == NULL)
        return 0;
    /* The first line holds the column names. */
    if (fgets(line, sizeof line, routes) != NULL)
        while (fgets(line, sizeof line, routes) != NULL)
            if (sscanf(line, "%63s %lx", iface, &destination) == 2 && destination == 0)
                connected = 1;
    fclose(routes);
    return connected;
}
