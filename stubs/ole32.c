/*
 * Stand-in for Windows' COM runtime (ole32) and for the OCR component, so that Mono's COM
 * interop can create SpeedOCRClass and Cls_OCRClass on Linux. Built as libole32.so by
 * ole32.targets; Mono finds it through LD_LIBRARY_PATH.
 */
#include <iconv.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define E_NOTIMPL ((int32_t)0x80004001)
#define E_NOINTERFACE ((int32_t)0x80004002)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)
#define VT_BOOL 11

typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;

/* On 64-bit a VARIANT is 24 bytes: vt at offset 0, the value at 8; only a VT_BOOL is written. */
typedef struct { uint16_t vt, reserved[3]; int16_t boolVal; } VARIANT;

typedef struct { const void **vtbl; uint32_t refs; const GUID *iid; } Object;

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID__SpeedOCR = { 0xDA92D1C5, 0xD3DF, 0x40B8, { 0xB0, 0x06, 0x7B, 0x0E, 0xDC, 0xB9, 0x7B, 0xEC } };
static const GUID IID__Cls_OCR = { 0x7C510039, 0x957A, 0x4827, { 0x80, 0x80, 0xDF, 0x18, 0xF3, 0x68, 0xE9, 0x7A } };
static const GUID CLSID_SpeedOCRClass = { 0x9CEDDA13, 0x4BFF, 0x4187, { 0xB0, 0x36, 0x4B, 0xAE, 0xBC, 0x99, 0x47, 0x2E } };
static const GUID CLSID_Cls_OCRClass = { 0x91C7257D, 0x3C14, 0x4663, { 0x91, 0x80, 0x91, 0x11, 0x0D, 0xC4, 0x33, 0xF2 } };

static uint32_t add_ref(Object *self)
{
    return ++self->refs;
}

static uint32_t release(Object *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0)
        free(self);
    return refs;
}

static int32_t query_interface(Object *self, const GUID *riid, void **ppv)
{
    *ppv = NULL;
    if (memcmp(riid, &IID_IUnknown, sizeof(GUID)) && memcmp(riid, &IID_IDispatch, sizeof(GUID))
        && memcmp(riid, self->iid, sizeof(GUID)))
        return E_NOINTERFACE;
    *ppv = self;
    add_ref(self);
    return 0;
}

/* IDispatch's four entries: the interfaces are dual and Mono binds by vtable slot. */
static int32_t dispatch_not_implemented(void)
{
    return E_NOTIMPL;
}

/* Clips [start, start + length) to [0, limit): returns the new start, writes the new length. */
static int clip(int start, int *length, int limit)
{
    int low = start < 0 ? 0 : (start > limit ? limit : start);
    int high = start + *length > limit ? limit : start + *length;
    *length = high > low ? high - low : 0;
    return low;
}

/* The control shows a blank 640 x 480 picture. */
static int32_t get_roi(Object *self, int *left, int *top, int *width, int *height, VARIANT *result)
{
    *left = clip(*left, width, 640);
    *top = clip(*top, height, 480);
    result->vt = VT_BOOL;
    result->boolVal = *width > 0 && *height > 0 ? -1 : 0;
    return 0;
}

static int32_t re_draw(Object *self)
{
    return 0;
}

/* Reads the text on the screen, OCR_SCREEN in UTF-8, into a BSTR laid out as Mono frees one:
   malloc'd, a 4-byte length in bytes, the UTF-16 text and a 0, handed out past the length. */
static int32_t do_ocr(Object *self, char **result)
{
    char *text = getenv("OCR_SCREEN");
    size_t in_left = text ? strlen(text) : 0, out_left = in_left * 2;
    char *block = malloc(4 + out_left + 2), *out = block + 4;
    iconv_t converter = iconv_open("UTF-16LE", "UTF-8");
    iconv(converter, &text, &in_left, &out, &out_left);
    iconv_close(converter);
    *(uint32_t *)block = (uint32_t)(out - block - 4);
    out[0] = out[1] = 0;
    *result = block + 4;
    return 0;
}

static const void *speed_ocr_vtbl[] = {
    query_interface, add_ref, release,
    dispatch_not_implemented, dispatch_not_implemented, dispatch_not_implemented, dispatch_not_implemented,
    get_roi, re_draw
};

static const void *cls_ocr_vtbl[] = {
    query_interface, add_ref, release,
    dispatch_not_implemented, dispatch_not_implemented, dispatch_not_implemented, dispatch_not_implemented,
    do_ocr
};

int32_t CoCreateInstance(const GUID *rclsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    int speed_ocr = !memcmp(rclsid, &CLSID_SpeedOCRClass, sizeof(GUID));
    Object *object;
    int32_t hr;
    *ppv = NULL;
    if (!speed_ocr && memcmp(rclsid, &CLSID_Cls_OCRClass, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    object = malloc(sizeof(Object));
    object->vtbl = speed_ocr ? speed_ocr_vtbl : cls_ocr_vtbl;
    object->refs = 1;
    object->iid = speed_ocr ? &IID__SpeedOCR : &IID__Cls_OCR;
    hr = query_interface(object, riid, ppv);
    release(object);
    return hr;
}
