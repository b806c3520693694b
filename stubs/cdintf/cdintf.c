/*
 * Stand-in for cdintf.dll, the PDF printer driver (a device) that RalraRa.Dll calls.
 * It is not the driver: it keeps the settings that Dll.Init and InitializePDFDriver give
 * each handle and answers BatchConvertEx, and no more. It knows no activation code, so
 * EnablePrinter never enables a handle, and BatchConvertEx on a handle that is not enabled
 * writes nothing and returns an error: the driver's licence check stays in force.
 * Built into libcdintf.so beside the assemblies (Mono probes it for "cdintf.dll").
 */
#include <stdint.h>
#include <string.h>

#define MAX_HANDLES 16
#define ERR_BAD_HANDLE -1
#define ERR_NOT_ENABLED -2
#define ERR_NO_RENDERER -3

struct driver {
    int used;
    int enabled;
    char printer[256];
    char file_name[1024];
    int64_t file_options, image_options, permissions, resolution, vmargin, hmargin;
};

static struct driver handles[MAX_HANDLES + 1];

static struct driver *get(uint32_t h)
{
    return (h >= 1 && h <= MAX_HANDLES && handles[h].used) ? &handles[h] : 0;
}

static void copy(char *dst, size_t n, const char *src)
{
    strncpy(dst, src ? src : "", n - 1);
    dst[n - 1] = 0;
}

uint32_t DriverInit(const char *printer)
{
    for (uint32_t h = 1; h <= MAX_HANDLES; h++)
        if (!handles[h].used) {
            memset(&handles[h], 0, sizeof handles[h]);
            handles[h].used = 1;
            copy(handles[h].printer, sizeof handles[h].printer, printer);
            return h;
        }
    return 0;
}

int64_t DriverEnd(uint32_t h)
{
    struct driver *d = get(h);
    if (!d) return ERR_BAD_HANDLE;
    d->used = 0;
    return 0;
}

/* The activation code would be checked here; this stand-in knows none, so nothing is enabled. */
int64_t EnablePrinter(uint32_t h, const char *company, const char *code)
{
    (void)company; (void)code;
    return get(h) ? 0 : ERR_BAD_HANDLE;
}

#define SETTER(name, field) \
    int64_t name(uint32_t h, int64_t v) { struct driver *d = get(h); if (!d) return ERR_BAD_HANDLE; d->field = v; return 0; }
SETTER(SetFileNameOptions, file_options)
SETTER(SetResolution, resolution)
SETTER(SetVerticalMargin, vmargin)
SETTER(SetHorizontalMargin, hmargin)

void SetImageOptions(uint32_t h, int64_t v) { struct driver *d = get(h); if (d) d->image_options = v; }
void SetPermissions(uint32_t h, int64_t v) { struct driver *d = get(h); if (d) d->permissions = v; }

int64_t SetPrinterParamStr(uint32_t h, const char *param, const char *value)
{
    (void)param; (void)value;
    return get(h) ? 0 : ERR_BAD_HANDLE;
}

int64_t SetDefaultFileName(uint32_t h, const char *file)
{
    struct driver *d = get(h);
    if (!d) return ERR_BAD_HANDLE;
    copy(d->file_name, sizeof d->file_name, file);
    return 0;
}

int64_t SetDefaultConfigEx(uint32_t h)
{
    return get(h) ? 0 : ERR_BAD_HANDLE;
}

int64_t BatchConvertEx(uint32_t h, const char *file)
{
    struct driver *d = get(h);
    (void)file;
    if (!d) return ERR_BAD_HANDLE;
    if (!d->enabled) return ERR_NOT_ENABLED;
    return ERR_NO_RENDERER; /* a stand-in has no renderer */
}
