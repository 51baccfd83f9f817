/*
 * Display stand-in for Mono on Linux: a plain replacement for user32.dll's EnumDisplaySettings,
 * which this program calls to list the fullscreen modes. There is no display driver to ask, so
 * the modes come from the environment variable DISPLAY_MODES, for example
 *   DISPLAY_MODES="640x480x16@60 640x480x32@60 800x600x32@75"
 * Mode i is the i-th entry (width x height x bits @ frequency); past the last entry, or with the
 * variable unset, the call returns 0. Built into libuser32.so, which Mono loads for "user32.dll".
 */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>

/* Offsets of the fields in the ANSI DEVMODE structure. */
#define DM_BITSPERPEL 104
#define DM_PELSWIDTH 108
#define DM_PELSHEIGHT 112
#define DM_DISPLAYFREQUENCY 120

static void put(unsigned char *devmode, int offset, int value)
{
    memcpy(devmode + offset, &value, sizeof value);
}

int EnumDisplaySettings(const char *device, int mode, unsigned char *devmode)
{
    const char *p = getenv("DISPLAY_MODES");
    int width, height, bits, frequency, used, i;
    (void)device;
    if (p == NULL || mode < 0)
        return 0;
    for (i = 0; sscanf(p, " %dx%dx%d@%d%n", &width, &height, &bits, &frequency, &used) == 4; i++) {
        if (i == mode) {
            put(devmode, DM_BITSPERPEL, bits);
            put(devmode, DM_PELSWIDTH, width);
            put(devmode, DM_PELSHEIGHT, height);
            put(devmode, DM_DISPLAYFREQUENCY, frequency);
            return 1;
        }
        p += used;
    }
    return 0;
}

int EnumDisplaySettingsA(const char *device, int mode, unsigned char *devmode)
{
    return EnumDisplaySettings(device, mode, devmode);
}
