/*
 * Stand-in for COM's activation in ole32.dll, which this machine doesn't have: only the two calls
 * that are made. CoRegisterClassObject keeps a class id with its class factory, as installing a
 * control does; CoCreateInstance, which Mono calls to create a [ComImport] class, asks the factory
 * registered for that class id for the object. Built into libole32.so by stubs/Stubs.csproj.
 */
#include <stdint.h>
#include <string.h>

#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)
#define MAX_CLASSES 16

typedef struct { uint8_t bytes[16]; } GUID;
typedef struct IClassFactory IClassFactory;
struct IClassFactory {
    struct {
        int32_t (*QueryInterface)(IClassFactory *self, const GUID *iid, void **object);
        uint32_t (*AddRef)(IClassFactory *self);
        uint32_t (*Release)(IClassFactory *self);
        int32_t (*CreateInstance)(IClassFactory *self, void *outer, const GUID *iid, void **object);
    } *vtbl;
};

/* 00000001-0000-0000-C000-000000000046 */
static const GUID IID_IClassFactory = {{1, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46}};

static struct { GUID clsid; IClassFactory *factory; } classes[MAX_CLASSES];
static int count;

int32_t CoRegisterClassObject(const GUID *clsid, IClassFactory *unknown, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    IClassFactory *factory;
    int32_t hr;
    if (count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    hr = unknown->vtbl->QueryInterface(unknown, &IID_IClassFactory, (void **)&factory);
    if (hr < 0)
        return hr;
    classes[count].clsid = *clsid;
    classes[count].factory = factory;
    *cookie = ++count;
    return 0;
}

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
    int i;
    *object = NULL;
    for (i = 0; i < count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof *clsid) == 0)
            return classes[i].factory->vtbl->CreateInstance(classes[i].factory, outer, iid, object);
    return REGDB_E_CLASSNOTREG;
}
