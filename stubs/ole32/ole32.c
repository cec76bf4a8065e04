/*
 * Stand-in for COM activation (ole32.dll) and the messaging client's private object, which
 * don't exist here. Mono loads it as libole32.so for ole32.dll: `new MessengerPrivClass()` calls
 * CoCreateInstance, which creates, for MessengerPrivClass's class id alone, an object answering
 * IUnknown, IDispatch and IMessengerPrivate. Its AddContact appends "<sign-in name><TAB><service>"
 * to the file named by COMMUNICATOR_CONTACTS (standard error where unset); members that nothing
 * calls return E_NOTIMPL.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint32_t ULONG;
typedef uint16_t *BSTR; /* UTF-16, with its length in bytes in the 4 bytes before it */

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

/* A VARIANT passed by value; the compiler passes it as the platform's ABI asks. */
typedef struct {
    uint16_t vt, reserved1, reserved2, reserved3;
    union {
        BSTR bstrVal;
        int64_t llVal;
        struct { void *pvRecord, *pRecInfo; } record;
    } u;
} VARIANT;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_FAIL ((HRESULT)0x80004005)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define VT_BSTR 8

static const GUID CLSID_MessengerPrivClass =
    { 0x899FAA7D, 0xD876, 0x47BD, { 0xB8, 0xF2, 0x0E, 0xE3, 0x61, 0x1C, 0x6F, 0xAA } };
static const GUID IID_IMessengerPrivate =
    { 0x7C95459B, 0xC8E7, 0x4605, { 0xB6, 0x41, 0x45, 0xEB, 0x06, 0x86, 0x66, 0x59 } };
static const GUID IID_IUnknown =
    { 0x00000000, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_IDispatch =
    { 0x00020400, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };

typedef struct MessengerPrivate MessengerPrivate;

/* IUnknown, IDispatch's 4 slots, then IMessengerPrivate's methods in declaration order. */
typedef struct {
    HRESULT (*QueryInterface)(MessengerPrivate *self, const GUID *riid, void **ppv);
    ULONG (*AddRef)(MessengerPrivate *self);
    ULONG (*Release)(MessengerPrivate *self);
    HRESULT (*GetTypeInfoCount)(MessengerPrivate *self);
    HRESULT (*GetTypeInfo)(MessengerPrivate *self);
    HRESULT (*GetIDsOfNames)(MessengerPrivate *self);
    HRESULT (*Invoke)(MessengerPrivate *self);
    HRESULT (*EnableAlertEvents)(MessengerPrivate *self, void *ppsaSiteIds);
    HRESULT (*AddContact)(MessengerPrivate *self, BSTR bstrSigninName, VARIANT vService);
} MessengerPrivateVtbl;

struct MessengerPrivate {
    const MessengerPrivateVtbl *vtbl;
    ULONG refs;
};

static int same_guid(const GUID *a, const GUID *b)
{
    return memcmp(a, b, sizeof(GUID)) == 0;
}

static HRESULT query_interface(MessengerPrivate *self, const GUID *riid, void **ppv)
{
    if (ppv == NULL)
        return E_POINTER;
    if (!same_guid(riid, &IID_IUnknown) && !same_guid(riid, &IID_IDispatch)
        && !same_guid(riid, &IID_IMessengerPrivate)) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    self->refs++;
    *ppv = self;
    return S_OK;
}

static ULONG add_ref(MessengerPrivate *self)
{
    return ++self->refs;
}

static ULONG release(MessengerPrivate *self)
{
    if (--self->refs == 0) {
        free(self);
        return 0;
    }
    return self->refs;
}

static HRESULT not_implemented(MessengerPrivate *self)
{
    (void)self;
    return E_NOTIMPL;
}

static HRESULT enable_alert_events(MessengerPrivate *self, void *ppsaSiteIds)
{
    (void)self;
    (void)ppsaSiteIds;
    return E_NOTIMPL;
}

/* Writes a BSTR as UTF-8. */
static void write_bstr(FILE *out, BSTR s)
{
    uint32_t count = s == NULL ? 0 : ((const uint32_t *)s)[-1] / 2;
    for (uint32_t i = 0; i < count; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < count && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            fputc((int)c, out);
        } else if (c < 0x800) {
            fputc(0xC0 | (c >> 6), out);
            fputc(0x80 | (c & 0x3F), out);
        } else if (c < 0x10000) {
            fputc(0xE0 | (c >> 12), out);
            fputc(0x80 | ((c >> 6) & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        } else {
            fputc(0xF0 | (c >> 18), out);
            fputc(0x80 | ((c >> 12) & 0x3F), out);
            fputc(0x80 | ((c >> 6) & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        }
    }
}

static HRESULT add_contact(MessengerPrivate *self, BSTR bstrSigninName, VARIANT vService)
{
    (void)self;
    if (vService.vt != VT_BSTR)
        return E_INVALIDARG;

    const char *path = getenv("COMMUNICATOR_CONTACTS");
    FILE *out = path != NULL ? fopen(path, "a") : stderr;
    if (out == NULL)
        return E_FAIL;

    write_bstr(out, bstrSigninName);
    fputc('\t', out);
    write_bstr(out, vService.u.bstrVal);
    fputc('\n', out);
    if (out != stderr)
        fclose(out);
    return S_OK;
}

static const MessengerPrivateVtbl messenger_private_vtbl = {
    query_interface, add_ref, release,
    not_implemented, not_implemented, not_implemented, not_implemented,
    enable_alert_events, add_contact
};

HRESULT CoCreateInstance(const GUID *rclsid, void *pUnkOuter, uint32_t dwClsContext,
                         const GUID *riid, void **ppv)
{
    (void)pUnkOuter;
    (void)dwClsContext;
    if (ppv == NULL)
        return E_POINTER;
    *ppv = NULL;
    if (!same_guid(rclsid, &CLSID_MessengerPrivClass))
        return REGDB_E_CLASSNOTREG;

    MessengerPrivate *object = malloc(sizeof(MessengerPrivate));
    object->vtbl = &messenger_private_vtbl;
    object->refs = 1;
    HRESULT hr = query_interface(object, riid, ppv);
    release(object);
    return hr;
}
