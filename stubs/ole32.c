/* Stand-in, not the real thing: it takes the place of the Windows COM runtime (ole32), of the
 * device module behind the AxisJoystickModuleLib type library and of its joysticks, jog-shuttles
 * and keypads, so that the library can run under Mono on Linux, which loads it as libole32.so.
 * CoCreateInstance makes the three handlers; the devices are the lines of the text file that
 * AXIS_DEVICES names, and what a device shows goes to the file that AXIS_DISPLAY names, else to
 * stdout. Objects are never freed. Build: gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c
 */
#include <stdarg.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef uint16_t *BSTR;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

#define IID_IUnknown "00000000-0000-0000-C000-000000000046"
#define IID_IDispatch "00020400-0000-0000-C000-000000000046"
#define IID_IConnectionPointContainer "B196B284-BAB4-101A-B69C-00AA00341D07"
#define IID_IConnectionPoint "B196B286-BAB4-101A-B69C-00AA00341D07"

enum { JOYSTICK, JOGSHUTTLE, KEYPAD, KINDS };
enum { INACTIVE, ACTIVE, CLOSED };
#define ERROR_EVENT (-1) /* arity of Error: a code and a text */

/* Per kind: its word in the devices file, the Guids from src/AxisJoystickModuleLib.cs, and its
 * source interface's methods in vtable order with how many numbers each takes after source. */
static const struct kind {
    const char *word, *handler_class, *handler_iid, *device_iid, *events_iid;
    const char *events[5];
    int arity[5];
} kinds[KINDS] = {
    { "joystick", "5C28E4D4-539F-4C9B-87EA-E483D9AF37A8", "45C79371-EDF2-4F9B-A927-25FFC2A9BDEF",
      "734363E5-427A-4D69-90AB-51D1451CA2C4", "D53D41B8-430F-49FC-8304-B847EBFB1F76",
      { "ButtonDown", "ButtonUp", "JoystickMove", "StatusChange", "Error" }, { 1, 1, 3, 2, ERROR_EVENT } },
    { "jogshuttle", "7CC50CF7-AB83-4DF7-80A9-CA43FB554BBB", "BAD45FCA-F430-4E35-874D-B0CDD06F9785",
      "B8A4B223-7E91-4FC6-97BD-DAA2E33A903E", "AD0A5778-49DD-47F5-9E5F-DBFC4533C976",
      { "ButtonDown", "ButtonUp", "ShuttleMove", "JogMove", "Error" }, { 1, 1, 1, 1, ERROR_EVENT } },
    { "keypad", "7A72DE87-60CD-446E-9CE7-074DA5DA4FCF", "D32FE874-40F8-451F-A6D7-9187211244A4",
      "D481A319-5453-4514-B0AD-8A7A410FBBAC", "3B969069-CEEC-4916-88D4-EBDE924EABE9",
      { "ButtonDown", "ButtonUp", "Error" }, { 1, 1, ERROR_EVENT } },
};

typedef struct sink { struct sink *next; void **events; uint32_t cookie; } sink;

typedef struct axis { int deadzone, overlap, threshold; float sensitivity, curve; int inverted, camera; } axis;

typedef struct device {
    void **vtbl;      /* the device's own interface, and its identity */
    void **container; /* IConnectionPointContainer */
    void **point;     /* IConnectionPoint: an object of its own */
    struct device *next;
    int kind, id, state;
    char name[128], guid[64], product[64];
    axis axes[3];
    long long parent;
    int foreground;
    sink *sinks;
} device;

typedef struct handler { void **vtbl; int kind; } handler;

static device *devices;  /* every device ever read, so that one is always the same object */
static device **listed;  /* the devices of the last read, in file order */
static int nlisted;
static char **input;     /* the input lines of the last read, in file order */
static int ninput;
static uint32_t last_cookie;

#define CONTAINER(p, member) ((device *)((char *)(p) - offsetof(device, member)))

static GUID guid(const char *text)
{
    GUID g;
    sscanf(text, "%8x-%4hx-%4hx-%2hhx%2hhx-%2hhx%2hhx%2hhx%2hhx%2hhx%2hhx", &g.data1, &g.data2, &g.data3,
           &g.data4[0], &g.data4[1], &g.data4[2], &g.data4[3], &g.data4[4], &g.data4[5], &g.data4[6], &g.data4[7]);
    return g;
}

static int is(const GUID *g, const char *text)
{
    GUID t = guid(text);
    return !memcmp(g, &t, sizeof t);
}

static void utf8(const uint16_t *s, char *out, size_t size)
{
    size_t n = 0;
    for (; s && *s && n + 4 < size; s++) {
        if (*s < 0x80) {
            out[n++] = (char)*s;
        } else if (*s < 0x800) {
            out[n++] = (char)(0xC0 | *s >> 6);
            out[n++] = (char)(0x80 | (*s & 0x3F));
        } else {
            out[n++] = (char)(0xE0 | *s >> 12);
            out[n++] = (char)(0x80 | (*s >> 6 & 0x3F));
            out[n++] = (char)(0x80 | (*s & 0x3F));
        }
    }
    out[n] = 0;
}

static BSTR bstr(const char *s)
{
    uint32_t *block = malloc(4 + 2 * strlen(s) + 2);
    uint16_t *text = (uint16_t *)(block + 1);
    size_t n = 0;
    for (const unsigned char *c = (const unsigned char *)s; *c; n++) {
        if (*c < 0x80)
            text[n] = *c++;
        else if (*c < 0xE0)
            text[n] = (uint16_t)((c[0] & 0x1F) << 6 | (c[1] & 0x3F)), c += 2;
        else
            text[n] = (uint16_t)((c[0] & 0x0F) << 12 | (c[1] & 0x3F) << 6 | (c[2] & 0x3F)), c += 3;
    }
    text[n] = 0;
    *block = (uint32_t)(2 * n);
    return text;
}

static void show(const char *format, ...)
{
    const char *path = getenv("AXIS_DISPLAY");
    FILE *f = path ? fopen(path, "a") : NULL;
    va_list args;
    va_start(args, format);
    vfprintf(f ? f : stdout, format, args);
    va_end(args);
    if (f)
        fclose(f);
    else
        fflush(stdout);
}

static HRESULT not_implemented() { return E_NOTIMPL; }
static uint32_t add_ref_or_release() { return 1; }

/* Slots 3 to 6 of a dual interface: IDispatch. */
#define IUNKNOWN_IDISPATCH(query) (void *)query, (void *)add_ref_or_release, (void *)add_ref_or_release, \
    (void *)not_implemented, (void *)not_implemented, (void *)not_implemented, (void *)not_implemented

static HRESULT answer(int ok, void *object, void **out)
{
    *out = ok ? object : NULL;
    return ok ? S_OK : E_NOINTERFACE;
}

/* A device: IAxisJoystick, IAxisJogShuttle or IAxisKeyPad. */

static HRESULT device_query(device *d, const GUID *iid, void **out)
{
    if (is(iid, IID_IConnectionPointContainer))
        return answer(1, &d->container, out);
    return answer(is(iid, IID_IUnknown) || is(iid, IID_IDispatch) || is(iid, kinds[d->kind].device_iid), d, out);
}

static void deliver(device *d, const char *line)
{
    const struct kind *k = &kinds[d->kind];
    char name[32];
    int id, at, e, values[3] = { 0 };
    if (sscanf(line, "%d %31s %n", &id, name, &at) < 2 || id != d->id)
        return;
    for (e = 0; e < 5 && k->events[e] && strcmp(name, k->events[e]); e++)
        ;
    if (e == 5 || !k->events[e])
        return;
    int arity = k->arity[e] == ERROR_EVENT ? 1 : k->arity[e];
    for (int v = 0, used; v < arity && sscanf(line + at, "%d %n", &values[v], &used) == 1; v++)
        at += used;
    for (sink *s = d->sinks; s; s = s->next) {
        void *method = (*(void ***)s->events)[7 + e];
        if (k->arity[e] == ERROR_EVENT) {
            BSTR text = bstr(line + at);
            ((HRESULT (*)(void *, int, int, BSTR))method)(s->events, d->id, values[0], text);
            free((uint32_t *)text - 1);
        } else if (arity == 1) {
            ((HRESULT (*)(void *, int, int))method)(s->events, d->id, values[0]);
        } else if (arity == 2) {
            ((HRESULT (*)(void *, int, int, int))method)(s->events, d->id, values[0], values[1]);
        } else {
            ((HRESULT (*)(void *, int, int, int, int))method)(s->events, d->id, values[0], values[1], values[2]);
        }
    }
}

static HRESULT activate(device *d)
{
    if (d->state == CLOSED)
        return S_OK;
    d->state = ACTIVE;
    for (int i = 0; i < ninput; i++)
        deliver(d, input[i]);
    return S_OK;
}

static HRESULT deactivate(device *d)
{
    if (d->state == ACTIVE)
        d->state = INACTIVE;
    return S_OK;
}

static HRESULT close_device(device *d)
{
    d->state = CLOSED;
    return S_OK;
}

static HRESULT get_configuration(device *d, int a, int *deadzone, int *overlap, int *threshold,
                                 float *sensitivity, float *curve, int16_t *inverted)
{
    if (a < 0 || a > 2)
        return E_INVALIDARG;
    *deadzone = d->axes[a].deadzone;
    *overlap = d->axes[a].overlap;
    *threshold = d->axes[a].threshold;
    *sensitivity = d->axes[a].sensitivity;
    *curve = d->axes[a].curve;
    *inverted = d->axes[a].inverted ? -1 : 0;
    return S_OK;
}

static HRESULT set_configuration(device *d, int a, int deadzone, int overlap, int threshold,
                                 float sensitivity, float curve, int inverted)
{
    if (a < 0 || a > 2)
        return E_INVALIDARG;
    d->axes[a] = (axis){ deadzone, overlap, threshold, sensitivity, curve, inverted != 0, d->axes[a].camera };
    return S_OK;
}

static HRESULT map_axis(device *d, int joystick_axis, int camera_axis)
{
    if (joystick_axis < 0 || joystick_axis > 2 || camera_axis < 0 || camera_axis > 2)
        return E_INVALIDARG;
    d->axes[joystick_axis].camera = camera_axis;
    return S_OK;
}

static HRESULT set_parent(device *d, long long parent, int foreground)
{
    d->parent = parent;
    d->foreground = foreground != 0;
    return S_OK;
}

static HRESULT run_control_panel(device *d, long long owner)
{
    show("joystick %d control panel: %s\n  owner 0x%llX parent 0x%llX foreground %s\n", d->id, d->name,
         owner, d->parent, d->foreground ? "yes" : "no");
    for (int a = 0; a < 3; a++)
        show("  axis %d -> camera axis %d: deadzone %d overlap %d threshold %d sensitivity %g curve %g inverted %s\n",
             a, d->axes[a].camera, d->axes[a].deadzone, d->axes[a].overlap, d->axes[a].threshold,
             d->axes[a].sensitivity, d->axes[a].curve, d->axes[a].inverted ? "yes" : "no");
    return S_OK;
}

static HRESULT set_back_light(device *d, int key, int state)
{
    show("keypad %d key %d backlight %s\n", d->id, key, state ? "on" : "off");
    return S_OK;
}

/* The device's IConnectionPointContainer and its one IConnectionPoint. */

static HRESULT container_query(void **self, const GUID *iid, void **out)
{
    return device_query(CONTAINER(self, container), iid, out);
}

static HRESULT find_connection_point(void **self, const GUID *iid, void **out)
{
    device *d = CONTAINER(self, container);
    *out = is(iid, kinds[d->kind].events_iid) ? &d->point : NULL;
    return *out ? S_OK : CONNECT_E_NOCONNECTION;
}

static HRESULT point_query(void **self, const GUID *iid, void **out)
{
    return answer(is(iid, IID_IUnknown) || is(iid, IID_IConnectionPoint), self, out);
}

static HRESULT advise(void **self, void **unknown, uint32_t *cookie)
{
    device *d = CONTAINER(self, point);
    GUID iid = guid(kinds[d->kind].events_iid);
    sink *s = calloc(1, sizeof *s);
    HRESULT hr = ((HRESULT (*)(void *, const GUID *, void **))(*(void ***)unknown)[0])(unknown, &iid, (void **)&s->events);
    if (hr != S_OK) {
        free(s);
        return hr;
    }
    s->cookie = *cookie = ++last_cookie;
    sink **end = &d->sinks;
    while (*end)
        end = &(*end)->next;
    *end = s;
    return S_OK;
}

static HRESULT unadvise(void **self, uint32_t cookie)
{
    for (sink **s = &CONTAINER(self, point)->sinks; *s; s = &(*s)->next) {
        if ((*s)->cookie == cookie) {
            sink *gone = *s;
            *s = gone->next;
            ((uint32_t (*)(void *))(*(void ***)gone->events)[2])(gone->events);
            free(gone);
            return S_OK;
        }
    }
    return CONNECT_E_NOCONNECTION;
}

static void *joystick_vtbl[] = { IUNKNOWN_IDISPATCH(device_query), (void *)activate, (void *)deactivate,
    (void *)get_configuration, (void *)set_configuration, (void *)map_axis, (void *)set_parent,
    (void *)close_device, (void *)run_control_panel };
static void *pad_vtbl[] = { IUNKNOWN_IDISPATCH(device_query), (void *)activate, (void *)deactivate,
    (void *)close_device, (void *)set_back_light };
static void *container_vtbl[] = { (void *)container_query, (void *)add_ref_or_release, (void *)add_ref_or_release,
    (void *)not_implemented, (void *)find_connection_point };
static void *point_vtbl[] = { (void *)point_query, (void *)add_ref_or_release, (void *)add_ref_or_release,
    (void *)not_implemented, (void *)not_implemented, (void *)advise, (void *)unadvise, (void *)not_implemented };

/* Reads AXIS_DEVICES again: its device lines, in file order, and its input lines. */
static void read_devices(void)
{
    for (int i = 0; i < ninput; i++)
        free(input[i]);
    nlisted = ninput = 0;
    const char *path = getenv("AXIS_DEVICES");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[512], word[32];
    int id, at, more = 0, kind;
    while (f && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (line[0] == '#')
            continue;
        if (sscanf(line, "%d", &id) == 1) {
            input = realloc(input, (ninput + 1) * sizeof *input);
            input[ninput++] = strdup(line);
            continue;
        }
        if (sscanf(line, "%31s %d %n", word, &id, &at) < 2)
            continue;
        for (kind = 0; kind < KINDS && strcmp(word, kinds[kind].word); kind++)
            ;
        if (kind == KINDS)
            continue;
        device *d = devices;
        while (d && (d->kind != kind || d->id != id))
            d = d->next;
        if (!d) {
            d = calloc(1, sizeof *d);
            d->vtbl = kind == JOYSTICK ? joystick_vtbl : pad_vtbl;
            d->container = container_vtbl;
            d->point = point_vtbl;
            d->kind = kind;
            d->id = id;
            for (int a = 0; a < 3; a++)
                d->axes[a] = (axis){ 0, 0, 0, 1.0f, 1.0f, 0, a };
            d->next = devices;
            devices = d;
        }
        if (kind == JOYSTICK && sscanf(line + at, "%63s %63s %n", d->guid, d->product, &more) == 2)
            at += more;
        snprintf(d->name, sizeof d->name, "%s", line + at);
        listed = realloc(listed, (nlisted + 1) * sizeof *listed);
        listed[nlisted++] = d;
    }
    if (f)
        fclose(f);
}

/* A handler: IAxisJoystickHandler, IAxisJogShuttleHandler or IAxisKeyPadHandler. */

static HRESULT handler_query(handler *h, const GUID *iid, void **out)
{
    return answer(is(iid, IID_IUnknown) || is(iid, IID_IDispatch) || is(iid, kinds[h->kind].handler_iid), h, out);
}

static HRESULT enumerate(handler *h, int *count)
{
    read_devices();
    *count = 0;
    for (int i = 0; i < nlisted; i++)
        *count += listed[i]->kind == h->kind;
    return S_OK;
}

static HRESULT get_by_index(handler *h, int index, device **out)
{
    for (int i = 0; i < nlisted; i++) {
        if (listed[i]->kind == h->kind && index-- == 0) {
            *out = listed[i];
            return S_OK;
        }
    }
    *out = NULL;
    return E_INVALIDARG;
}

/* Guids compare as text, ignoring case and braces. */
static int same_guid(const char *a, const char *b)
{
    for (;; a++, b++) {
        while (*a == '{' || *a == '}')
            a++;
        while (*b == '{' || *b == '}')
            b++;
        if ((*a | 0x20) != (*b | 0x20) || !*a)
            return !*a && !*b;
    }
}

enum { BY_ID, BY_NAME, BY_GUID, BY_PRODUCT };

static HRESULT lookup(handler *h, int by, int id, BSTR text, device **out)
{
    char wanted[256];
    utf8(text, wanted, sizeof wanted);
    *out = NULL;
    for (int i = 0; i < nlisted && !*out; i++) {
        device *d = listed[i];
        if (d->kind == h->kind && (by == BY_ID ? d->id == id : by == BY_NAME ? !strcmp(d->name, wanted)
                                   : same_guid(by == BY_GUID ? d->guid : d->product, wanted)))
            *out = d;
    }
    return S_OK;
}

static HRESULT get_by_id(handler *h, int id, device **out) { return lookup(h, BY_ID, id, NULL, out); }
static HRESULT get_by_name(handler *h, BSTR name, device **out) { return lookup(h, BY_NAME, 0, name, out); }
static HRESULT get_by_guid(handler *h, BSTR text, device **out) { return lookup(h, BY_GUID, 0, text, out); }
static HRESULT get_by_product(handler *h, BSTR text, device **out) { return lookup(h, BY_PRODUCT, 0, text, out); }

/* Only the joystick handler's interface has the last two. */
static void *handler_vtbl[] = { IUNKNOWN_IDISPATCH(handler_query), (void *)enumerate, (void *)get_by_index,
    (void *)get_by_id, (void *)get_by_name, (void *)get_by_guid, (void *)get_by_product };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    for (int kind = 0; kind < KINDS; kind++) {
        if (is(clsid, kinds[kind].handler_class)) {
            handler *h = calloc(1, sizeof *h);
            h->vtbl = handler_vtbl;
            h->kind = kind;
            return handler_query(h, iid, out);
        }
    }
    *out = NULL;
    return REGDB_E_CLASSNOTREG;
}
