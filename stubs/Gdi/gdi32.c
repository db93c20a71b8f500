/*
 * Stand-in for the Windows GDI calls (gdi32.dll, and user32.dll's GetDC/ReleaseDC) that
 * BarcodeGenerator.CopyToBpp in the Tax plug-in makes to turn a barcode into a 1 bpp bitmap:
 * GetDC, ReleaseDC, CreateCompatibleDC, SelectObject, CreateDIBSection, BitBlt, DeleteDC and
 * DeleteObject. Mono's dllmap (Brirelio.Elm.Viewgen.Plugin.Report.Tax.dll.config) sends them here.
 *
 * Bitmaps are libgdiplus images: under Mono the HBITMAP of Bitmap.GetHbitmap() is a GpBitmap*
 * (a copy) and Image.FromHbitmap copies one back, so a DIB section is made as a GpBitmap too.
 * A device context is a small record holding the bitmap selected into it.
 */
#include <stddef.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* libgdiplus flat API (no headers are installed on this machine) */
typedef int GpStatus;
typedef void GpBitmap;
typedef struct { int X, Y, Width, Height; } GpRect;
typedef struct {
    unsigned int Width, Height;
    int Stride;
    int PixelFormat;
    void *Scan0;
    uintptr_t Reserved;
    unsigned char spare[64]; /* room in case libgdiplus' record is larger */
} BitmapData;
typedef struct { unsigned int Flags, Count; uint32_t Entries[256]; } ColorPalette;

GpStatus GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, GpBitmap **bitmap);
GpStatus GdipDisposeImage(GpBitmap *image);
GpStatus GdipGetImageWidth(GpBitmap *image, unsigned int *width);
GpStatus GdipGetImageHeight(GpBitmap *image, unsigned int *height);
GpStatus GdipGetImagePixelFormat(GpBitmap *image, int *format);
GpStatus GdipGetImagePaletteSize(GpBitmap *image, int *size);
GpStatus GdipGetImagePalette(GpBitmap *image, ColorPalette *palette, int size);
GpStatus GdipSetImagePalette(GpBitmap *image, const ColorPalette *palette);
GpStatus GdipBitmapLockBits(GpBitmap *bitmap, const GpRect *rect, unsigned int flags, int format, BitmapData *data);
GpStatus GdipBitmapUnlockBits(GpBitmap *bitmap, BitmapData *data);

#define Ok 0
#define ImageLockModeRead 1
#define ImageLockModeWrite 2
#define PixelFormat1bppIndexed 0x00030101
#define PixelFormat4bppIndexed 0x00030402
#define PixelFormat8bppIndexed 0x00030803
#define PixelFormat32bppARGB 0x0026200A
#define PixelFormatIndexed 0x00010000

/* Win32 declarations */
typedef struct {
    uint32_t biSize;
    int32_t biWidth, biHeight;
    uint16_t biPlanes, biBitCount;
    uint32_t biCompression, biSizeImage;
    int32_t biXPelsPerMeter, biYPelsPerMeter;
    uint32_t biClrUsed, biClrImportant;
    uint32_t bmiColors[1]; /* RGBQUAD: blue in the low byte, then green, red, reserved */
} BITMAPINFO;

#define BI_RGB 0
#define DIB_RGB_COLORS 0
#define SRCCOPY 0x00CC0020

typedef struct {
    int memory;       /* 0 for the screen DC of GetDC */
    GpBitmap *bitmap; /* bitmap selected into it */
} DC;

/* A DIB section keeps the pixel buffer it handed out, to free it with the bitmap. */
typedef struct Dib {
    GpBitmap *bitmap;
    void *bits;
    struct Dib *next;
} Dib;

static DC screen = { 0, NULL };
static Dib *dibs;
static GpBitmap *stock; /* the 1x1 monochrome bitmap a new memory DC starts with */

void *GetDC(void *hwnd)
{
    return &screen;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    return hdc == &screen;
}

void *CreateCompatibleDC(void *hdc)
{
    DC *dc;
    if (stock == NULL && GdipCreateBitmapFromScan0(1, 1, 0, PixelFormat1bppIndexed, NULL, &stock) != Ok)
        return NULL;
    dc = malloc(sizeof(DC));
    if (dc == NULL)
        return NULL;
    dc->memory = 1;
    dc->bitmap = stock;
    return dc;
}

int DeleteDC(void *hdc)
{
    if (hdc == NULL || hdc == &screen)
        return 0;
    free(hdc);
    return 1;
}

void *SelectObject(void *hdc, void *obj)
{
    DC *dc = hdc;
    GpBitmap *prev;
    if (dc == NULL || !dc->memory || obj == NULL)
        return NULL;
    prev = dc->bitmap;
    dc->bitmap = obj;
    return prev;
}

void *CreateDIBSection(void *hdc, const BITMAPINFO *bmi, unsigned int usage, void **bits, void *section, uint32_t offset)
{
    int w = bmi->biWidth, h = bmi->biHeight < 0 ? -bmi->biHeight : bmi->biHeight;
    int bpp = bmi->biBitCount, format, stride, i;
    unsigned int ncols;
    unsigned char *buf;
    GpBitmap *bmp;
    ColorPalette pal;
    Dib *dib;

    if (bits != NULL)
        *bits = NULL;
    if (bpp == 1)
        format = PixelFormat1bppIndexed;
    else if (bpp == 8)
        format = PixelFormat8bppIndexed;
    else
        return NULL;
    if (w <= 0 || h <= 0 || bmi->biCompression != BI_RGB || usage != DIB_RGB_COLORS || section != NULL)
        return NULL;
    stride = ((w * bpp + 31) / 32) * 4;
    buf = calloc((size_t)stride, (size_t)h);
    dib = malloc(sizeof(Dib));
    if (buf == NULL || dib == NULL) {
        free(buf);
        free(dib);
        return NULL;
    }
    /* Rows lie top-down in the buffer whatever the sign of biHeight: libgdiplus can't clone a
       bitmap with a negative stride, and Image.FromHbitmap clones. */
    if (GdipCreateBitmapFromScan0(w, h, stride, format, buf, &bmp) != Ok) {
        free(buf);
        free(dib);
        return NULL;
    }
    ncols = 1u << bpp;
    if (bmi->biClrUsed != 0 && bmi->biClrUsed < ncols)
        ncols = bmi->biClrUsed;
    pal.Flags = 0;
    pal.Count = ncols;
    for (i = 0; i < (int)ncols; i++)
        pal.Entries[i] = 0xFF000000u | (bmi->bmiColors[i] & 0x00FFFFFFu);
    GdipSetImagePalette(bmp, &pal);

    dib->bitmap = bmp;
    dib->bits = buf;
    dib->next = dibs;
    dibs = dib;
    if (bits != NULL)
        *bits = buf;
    return bmp;
}

int DeleteObject(void *obj)
{
    Dib **p, *dib;
    if (obj == NULL)
        return 0;
    if (obj == stock)
        return 1;
    for (p = &dibs; *p != NULL; p = &(*p)->next) {
        if ((*p)->bitmap == obj) {
            dib = *p;
            *p = dib->next;
            GdipDisposeImage(dib->bitmap);
            free(dib->bits);
            free(dib);
            return 1;
        }
    }
    return GdipDisposeImage(obj) == Ok;
}

static int brightness(uint32_t argb)
{
    return (int)((((argb >> 16) & 255) * 299 + ((argb >> 8) & 255) * 587 + (argb & 255) * 114 + 500) / 1000);
}

int BitBlt(void *hdcDst, int xd, int yd, int w, int h, void *hdcSrc, int xs, int ys, int rop)
{
    DC *dst = hdcDst, *src = hdcSrc;
    unsigned int sw, sh, dw, dh;
    int format, x, y, bpp, ok;
    GpRect rs, rd;
    BitmapData sd, dd;

    if (rop != SRCCOPY || dst == NULL || src == NULL || dst->bitmap == NULL || src->bitmap == NULL)
        return 0;
    GdipGetImageWidth(src->bitmap, &sw);
    GdipGetImageHeight(src->bitmap, &sh);
    GdipGetImageWidth(dst->bitmap, &dw);
    GdipGetImageHeight(dst->bitmap, &dh);
    /* clip to both bitmaps */
    if (xs < 0) { xd -= xs; w += xs; xs = 0; }
    if (ys < 0) { yd -= ys; h += ys; ys = 0; }
    if (xd < 0) { xs -= xd; w += xd; xd = 0; }
    if (yd < 0) { ys -= yd; h += yd; yd = 0; }
    if (w > (int)sw - xs) w = (int)sw - xs;
    if (h > (int)sh - ys) h = (int)sh - ys;
    if (w > (int)dw - xd) w = (int)dw - xd;
    if (h > (int)dh - yd) h = (int)dh - yd;
    if (w <= 0 || h <= 0)
        return 1;

    rs.X = xs; rs.Y = ys; rs.Width = w; rs.Height = h;
    memset(&sd, 0, sizeof sd);
    if (GdipBitmapLockBits(src->bitmap, &rs, ImageLockModeRead, PixelFormat32bppARGB, &sd) != Ok)
        return 0;
    GdipGetImagePixelFormat(dst->bitmap, &format);
    memset(&dd, 0, sizeof dd);
    if (format & PixelFormatIndexed) {
        /* each source pixel becomes the palette entry nearest to it in brightness */
        ColorPalette pal;
        unsigned char nearest[256];
        int i, v, best, size = 0;
        memset(&pal, 0, sizeof pal);
        /* libgdiplus wants the exact size */
        if (GdipGetImagePaletteSize(dst->bitmap, &size) != Ok || size > (int)sizeof pal
            || GdipGetImagePalette(dst->bitmap, &pal, size) != Ok || pal.Count == 0) {
            GdipBitmapUnlockBits(src->bitmap, &sd);
            return 0;
        }
        for (v = 0; v < 256; v++) {
            best = 0;
            for (i = 1; i < (int)pal.Count; i++)
                if (abs(brightness(pal.Entries[i]) - v) < abs(brightness(pal.Entries[best]) - v))
                    best = i;
            nearest[v] = (unsigned char)best;
        }
        /* the whole bitmap is locked, so that rows of 1 and 4 bpp need no bit offset */
        rd.X = 0; rd.Y = 0; rd.Width = (int)dw; rd.Height = (int)dh;
        ok = GdipBitmapLockBits(dst->bitmap, &rd, ImageLockModeRead | ImageLockModeWrite, format, &dd) == Ok;
        bpp = (format >> 8) & 255;
        for (y = 0; ok && y < h; y++) {
            const uint32_t *s = (const uint32_t *)((const unsigned char *)sd.Scan0 + (ptrdiff_t)y * sd.Stride);
            unsigned char *d = (unsigned char *)dd.Scan0 + (ptrdiff_t)(yd + y) * dd.Stride;
            for (x = 0; x < w; x++) {
                int px = xd + x, idx = nearest[brightness(s[x])];
                if (bpp == 1)
                    d[px >> 3] = (unsigned char)((d[px >> 3] & ~(0x80 >> (px & 7))) | ((idx & 1) << (7 - (px & 7))));
                else if (bpp == 4)
                    d[px >> 1] = (unsigned char)((px & 1) ? (d[px >> 1] & 0xF0) | (idx & 15) : (d[px >> 1] & 0x0F) | ((idx & 15) << 4));
                else
                    d[px] = (unsigned char)idx;
            }
        }
    } else {
        rd.X = xd; rd.Y = yd; rd.Width = w; rd.Height = h;
        ok = GdipBitmapLockBits(dst->bitmap, &rd, ImageLockModeWrite, PixelFormat32bppARGB, &dd) == Ok;
        for (y = 0; ok && y < h; y++)
            memcpy((unsigned char *)dd.Scan0 + (ptrdiff_t)y * dd.Stride,
                   (const unsigned char *)sd.Scan0 + (ptrdiff_t)y * sd.Stride, (size_t)w * 4);
    }
    if (ok)
        GdipBitmapUnlockBits(dst->bitmap, &dd);
    GdipBitmapUnlockBits(src->bitmap, &sd);
    return ok;
}
