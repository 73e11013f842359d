/* Stand-in for the shell32 function the program calls (Windows is not here). Built as
   libshell32.so, which Mono loads for DllImport("shell32.dll").
   SHGetFileInfo gives each file the same small icon: a plain page, drawn as a GDI+ bitmap of
   libgdiplus, which is what Mono's Icon.FromHandle takes as an icon handle on Unix (as
   Bitmap.GetHicon gives). */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

#define SHGFI_ICON 0x100
#define SHGFI_SMALLICON 0x1
#define PixelFormat32bppARGB 0x26200A

/* libgdiplus, the GDI+ of Mono's System.Drawing, found at the first call. */
typedef int (*CreateBitmap)(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
typedef int (*SetPixel)(void *bitmap, int x, int y, unsigned int argb);
static CreateBitmap GdipCreateBitmapFromScan0;
static SetPixel GdipBitmapSetPixel;

static int LoadGdiPlus(void)
{
	if (GdipCreateBitmapFromScan0 == NULL)
	{
		void *library = dlopen("libgdiplus.so.0", RTLD_LAZY);
		if (library == NULL)
			library = dlopen("libgdiplus.so", RTLD_LAZY);
		if (library == NULL)
			return 0;
		GdipBitmapSetPixel = (SetPixel)dlsym(library, "GdipBitmapSetPixel");
		GdipCreateBitmapFromScan0 = (CreateBitmap)dlsym(library, "GdipCreateBitmapFromScan0");
	}
	return GdipCreateBitmapFromScan0 != NULL && GdipBitmapSetPixel != NULL;
}

typedef struct
{
	void *hIcon;
	void *iIcon;
	unsigned int dwAttributes;
	char szDisplayName[260];
	char szTypeName[80];
} SHFILEINFO;

/* A page: white with a grey edge and a folded top-right corner, on a transparent ground. GDI+
   is started already: the program's windows use System.Drawing before any file is shown. */
static void *PageIcon(int size)
{
	int x, y, left = size / 8, right = size - 1 - size / 8, fold = size / 4;
	void *bitmap = NULL;
	if (!LoadGdiPlus() || GdipCreateBitmapFromScan0(size, size, 0, PixelFormat32bppARGB, NULL, &bitmap) != 0)
		return NULL;
	for (y = 0; y < size; y++)
		for (x = left; x <= right; x++)
		{
			int corner = (right - x) + y < fold;
			int edge = x == left || x == right || y == 0 || y == size - 1 || (right - x) + y == fold;
			if (!corner)
				GdipBitmapSetPixel(bitmap, x, y, edge ? 0xFF808080 : 0xFFFFFFFF);
		}
	return bitmap;
}

void *SHGetFileInfo(const char *path, unsigned int attributes, SHFILEINFO *info, unsigned int size, unsigned int flags)
{
	if (info == NULL)
		return NULL;
	memset(info, 0, size < sizeof(SHFILEINFO) ? size : sizeof(SHFILEINFO));
	if (flags & SHGFI_ICON)
	{
		info->hIcon = PageIcon((flags & SHGFI_SMALLICON) ? 16 : 32);
		if (info->hIcon == NULL)
			return NULL;
	}
	return (void *)1;
}
