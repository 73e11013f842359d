/* Stand-in for the user32 functions the program calls (Windows is not here). Built as
   libuser32.so; GetSystemMetrics answers the size of the X display's default screen. */
#include <stdlib.h>

typedef struct _XDisplay Display;
extern Display *XOpenDisplay(const char *name);
extern int XDefaultScreen(Display *display);
extern int XDisplayWidth(Display *display, int screen);
extern int XDisplayHeight(Display *display, int screen);

#define SM_CXSCREEN 0
#define SM_CYSCREEN 1

int GetSystemMetrics(long index)
{
	static Display *display;
	if (!display) display = XOpenDisplay(NULL);
	if (!display) return 0;
	if (index == SM_CXSCREEN) return XDisplayWidth(display, XDefaultScreen(display));
	if (index == SM_CYSCREEN) return XDisplayHeight(display, XDefaultScreen(display));
	return 0;
}

/* The icon handles the code frees come from Bitmap.GetHicon, which Mono's System.Drawing owns:
   nothing to free here. */
int DestroyIcon(void *icon)
{
	return 1;
}
