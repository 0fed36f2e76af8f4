/*
 * Stand-in for Windows' Gdi32.dll CreateRoundRectRgn, which RoundedButton calls through
 * DllImport. Built as libGdi32.so beside the program, where Mono looks for Gdi32.dll.
 * It hands back a libgdiplus region of the rectangle (without the rounded corners), which
 * Mono's Region.FromHrgn clones.
 */
typedef struct { float x, y, width, height; } GpRectF;

extern int GdipCreateRegionRect(const GpRectF *rect, void **region);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpRectF rect = { (float)left, (float)top, (float)(right - left), (float)(bottom - top) };
    void *region = 0;
    (void)widthEllipse;
    (void)heightEllipse;
    return GdipCreateRegionRect(&rect, &region) == 0 ? region : 0;
}
