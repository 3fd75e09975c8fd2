/* Stand-in for USBRDXP.DLL: one CH341 port, COM3, is attached. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int CH341PtGetVersion(void)
{
    return 1;
}

int CH341PtNameIsCH341(const char *iPortName)
{
    return iPortName && strcmp(iPortName, "COM3") == 0;
}

int CH341PtHandleIsCH341(int iPortHandle)
{
    char link[32], path[128] = "";
    snprintf(link, sizeof link, "/proc/self/fd/%d", iPortHandle);
    readlink(link, path, sizeof path - 1);
    char *name = strrchr(path, '/');
    return CH341PtNameIsCH341(name ? name + 1 : path);
}

int CH341PtSetDevNotify(const char *iDeviceID, int iNotifyRoutine)
{
    return !iDeviceID || strlen(iDeviceID) < 64;
}
