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

/* Window longs (Login sets the extended style so its window shows in the taskbar): an X window
   has no such word, so the values set are kept here, a few windows' worth, and given back. */
#define WINDOW_LONGS 64
static struct { void *window; int index; int value; } window_longs[WINDOW_LONGS];
static int window_long_count;

static int *window_long(void *window, int index)
{
	for (int i = 0; i < window_long_count; i++)
		if (window_longs[i].window == window && window_longs[i].index == index) return &window_longs[i].value;
	if (window_long_count == WINDOW_LONGS) return NULL;
	window_longs[window_long_count].window = window;
	window_longs[window_long_count].index = index;
	window_longs[window_long_count].value = 0;
	return &window_longs[window_long_count++].value;
}

int GetWindowLong(void *window, int index)
{
	int *value = window_long(window, index);
	return value ? *value : 0;
}

int SetWindowLong(void *window, int index, int value)
{
	int *stored = window_long(window, index);
	int old = stored ? *stored : 0;
	if (stored) *stored = value;
	return old;
}
