/*
 * Stand-in for the two kernel32.dll functions that LanveRa.FrmTransfer declares:
 * GetLongPathName and GetShortPathName. Windows is the host there; here paths have no
 * short 8.3 form, so both answer with the path as it is: they copy it into the buffer and
 * return its length, or the size needed when the buffer is too small.
 * Built into libkernel32stub.so beside the assemblies; LanveRa.dll.config maps kernel32.dll
 * to it (Mono maps kernel32.dll to its own runtime otherwise).
 */
#include <string.h>

static int same_path(const char *path, char *out, int len)
{
    int n = (int)strlen(path);
    if (n + 1 > len) return n + 1;
    memcpy(out, path, n + 1);
    return n;
}

int GetLongPathName(const char *path, char *longPath, int len) { return same_path(path, longPath, len); }
int GetShortPathName(const char *path, char *shortPath, int len) { return same_path(path, shortPath, len); }
