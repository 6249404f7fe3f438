/* Stand-in for the one user32.dll entry point the designer calls (EnumDisplaySettings):
 * fills dmPelsWidth and dmPelsHeight with the X display's size. Built into libuser32.dll.so. */
#include <X11/Xlib.h>
#include <string.h>

/* The Windows DEVMODE layout up to dmPelsHeight, as the program's DEVMODE struct marshals it. */
typedef struct {
    char dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    int dmFields, dmPositionX, dmPositionY, dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    short dmLogPixels;
    int dmBitsPerPel, dmPelsWidth, dmPelsHeight;
} DEVMODE_HEAD;

int EnumDisplaySettings(const char *device, int mode, DEVMODE_HEAD *dm)
{
    Display *d = XOpenDisplay(NULL);
    (void)device; (void)mode;
    if (d == NULL || dm == NULL)
        return 0;
    dm->dmPelsWidth = DisplayWidth(d, DefaultScreen(d));
    dm->dmPelsHeight = DisplayHeight(d, DefaultScreen(d));
    dm->dmBitsPerPel = DefaultDepth(d, DefaultScreen(d));
    XCloseDisplay(d);
    return 1;
}
