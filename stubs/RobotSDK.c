/*
 * Stand-in for the robot maker's RobotSDK.dll and the robot controller behind it.
 *
 * It simulates one robot controller, reachable at this machine's loopback address
 * (127.0.0.0/8), and sends nothing over the network. All connections talk to the same
 * simulated controller, whose state lives in memory: what a command sets, the matching
 * read returns. RobotInit starts the controller afresh.
 *
 * Only the functions that RobotSdkWrapper.cs declares and the demo program calls are
 * exported, with the wrapper's cdecl signatures and struct layouts. Return codes follow
 * the wrapper's ErrorCode table.
 */
#include <arpa/inet.h>
#include <string.h>

#define OK 0
#define ERR_NOT_INIT (-6)
#define ERR_CONNECT (-8)
#define ERR_SOCKET_ID (-21)

#define CONNECTIONS 8

typedef int (*MONITOR_CALLBACK)(int param1, int param2);

static int initialised;

static struct
{
    int open;
    MONITOR_CALLBACK play_monitor;
} conn[CONNECTIONS];

/* Any call needs RobotInit first and, where it names one, an open connection. */
static int check(int id)
{
    if (!initialised)
        return ERR_NOT_INIT;
    if (id < 0 || id >= CONNECTIONS || !conn[id].open)
        return ERR_SOCKET_ID;
    return OK;
}

#define CHECK(id) do { int e_ = check(id); if (e_ != OK) return e_; } while (0)

/* ---- initialisation and connection ---- */

int RobotInit(void)
{
    memset(conn, 0, sizeof conn);
    initialised = 1;
    return OK;
}

int RobotRelease(void)
{
    if (!initialised)
        return ERR_NOT_INIT;
    memset(conn, 0, sizeof conn);
    initialised = 0;
    return OK;
}

/* Only the loopback network holds a controller here. */
int ConnectUDP(const char *ip, short port)
{
    struct in_addr addr;
    int id;
    (void)port;
    if (!initialised)
        return ERR_NOT_INIT;
    if (ip == NULL || inet_pton(AF_INET, ip, &addr) != 1 || (ntohl(addr.s_addr) >> 24) != 127)
        return ERR_CONNECT;
    for (id = 0; id < CONNECTIONS; id++)
    {
        if (!conn[id].open)
        {
            conn[id].open = 1;
            conn[id].play_monitor = NULL;
            return id;
        }
    }
    return ERR_CONNECT;
}

int Disconnect(int id)
{
    CHECK(id);
    conn[id].open = 0;
    conn[id].play_monitor = NULL;
    return OK;
}

int SetPlayMonitor(MONITOR_CALLBACK func, int id)
{
    CHECK(id);
    conn[id].play_monitor = func;
    return OK;
}
