/*
 * Stand-in for Windows' Gdi32.dll CreateRoundRectRgn and DeleteObject, which RoundedButton calls
 * through DllImport. Built as libGdi32.so beside the program, where Mono looks for Gdi32.dll.
 * CreateRoundRectRgn hands back a libgdiplus region of the rectangle (without the rounded
 * corners), which Mono's Region.FromHrgn clones; DeleteObject then frees that region.
 */
typedef struct { float x, y, width, height; } GpRectF;

extern int GdipCreateRegionRect(const GpRectF *rect, void **region);
extern int GdipDeleteRegion(void *region);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpRectF rect = { (float)left, (float)top, (float)(right - left), (float)(bottom - top) };
    void *region = 0;
    (void)widthEllipse;
    (void)heightEllipse;
    return GdipCreateRegionRect(&rect, &region) == 0 ? region : 0;
}

int DeleteObject(void *object)
{
    return GdipDeleteRegion(object) == 0;
}
