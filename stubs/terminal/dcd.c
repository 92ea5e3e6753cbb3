/*
 * Stand-in for the terminal (a device): the decoder calls of the driver valrivia.dll. It keeps
 * the decoder parameters, the wedge and trigger set-up, the OCR template and, for each open
 * handle, its requests, read-ahead and image buffer. Scans come from the text file named by
 * TERMINAL_SCANS, one a line: "<CodeId number> <data>"; each trigger takes the next line.
 */
#include "terminal.h"
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define PARAM_MAX 0xFFFF
#define ERROR_PARAM_INDEX 0xA0BC0000
#define ERROR_PARAM_MIN 0xA0BC0001
#define ERROR_PARAM_MAX 0xA0BC0002
#define DEFAULTS_MINIMUM 0xFF39
#define DEFAULTS_MAXIMUM 0xFF3A
#define DEFAULTS_FACTORY 0xFF3B
#define DEFAULTS_REGISTRY 0xFF3C
#define EXIT_AND_RESTORE 0xFF3D
#define EXIT_AND_SAVE 0xFF3E
#define EXIT_AND_COMMIT 0xFF3F
#define INPUT_TYPES 0xF000          /* DcdInputType Barcode | Msr | Rfid | Image */
#define TRIGGERS 5                  /* DcdTriggerId 0x10000 (Scan) to 0x100000 (ScanRight) */
#define POST_RECURRING 0x100
#define CODE_RFID 27
#define CODE_IMAGE 28
#define CAPS_IMAGE 0x10
#define IMAGE_BUFFER_SIZE (640 * 480)
#define OCR_TEMPLATE_SIZE (128 + 64 + 64)
#define MAX_PORTS 16
#define MAX_REQUESTS 64

typedef struct { int index, val; } DecoderParam;
typedef struct { int index, min, max; } DecoderParamLimit;

pthread_mutex_t driver_lock = PTHREAD_MUTEX_INITIALIZER;
int param_value[PARAM_COUNT];           /* factory defaults are all 0 */
static int param_kept[PARAM_COUNT];
static int wedge;                       /* the input types whose wedge is on */
static int trigger_type[TRIGGERS];
static unsigned char ocr_template[OCR_TEMPLATE_SIZE];
static const char *const slot_names[10] = { NULL, "Laser Barcode Reader", "Imager", "RFID Reader" };

static struct port {
    HANDLE h;
    BOOL read_ahead;
    unsigned char *image;               /* the assigned image buffer */
    int image_size;
    BOOL has_ahead;                     /* a scan that came before any request */
    struct scan ahead;
} ports[MAX_PORTS];

static struct request {
    int id;                             /* 0: the slot is free */
    HANDLE h;
    int type;
    HANDLE event;                       /* set by each scan the request takes */
    HANDLE hwnd;                        /* the window and message it was posted with */
    unsigned msg;
    BOOL waiting;                       /* takes the next scan */
    BOOL done;                          /* holds a scan */
    struct scan scan;
} requests[MAX_REQUESTS];

static int last_id = 0;
static FILE *scan_file;
static char scan_path[4096];

/* ---- parameters ---- */

static DWORD check_param(int index, int val)
{
    if (index < 0 || index >= PARAM_COUNT)
        return ERROR_PARAM_INDEX;
    if (val < 0)
        return ERROR_PARAM_MIN;
    if (val > PARAM_MAX)
        return ERROR_PARAM_MAX;
    return 0;
}

int VALRIVIA_GetParam(int index)
{
    if (check_param(index, 0)) {
        SetLastError(ERROR_PARAM_INDEX);
        return -1;
    }
    return param_value[index];
}

BOOL VALRIVIA_SetParam(int index, int val)
{
    DWORD err = check_param(index, val);
    if (err) {
        SetLastError(err);
        return FALSE;
    }
    switch (index) {
    case DEFAULTS_MINIMUM:
    case DEFAULTS_FACTORY:
    case DEFAULTS_REGISTRY:
        memset(param_value, 0, sizeof param_value);
        break;
    case DEFAULTS_MAXIMUM:
        for (int i = 0; i < PARAM_COUNT; i++)
            param_value[i] = PARAM_MAX;
        break;
    case EXIT_AND_RESTORE:
        memcpy(param_value, param_kept, sizeof param_value);
        break;
    case EXIT_AND_SAVE:
    case EXIT_AND_COMMIT:
        memcpy(param_kept, param_value, sizeof param_kept);
        break;
    default:
        param_value[index] = val;
    }
    return TRUE;
}

intptr_t VALRIVIA_DcdTestParams(const DecoderParam *params, int count)
{
    for (int i = 0; i < count; i++) {
        DWORD err = check_param(params[i].index, params[i].val);
        if (err) {
            SetLastError(err);
            return i;
        }
    }
    return -1;
}

BOOL VALRIVIA_SetParams(const DecoderParam *params, int count)
{
    if (VALRIVIA_DcdTestParams(params, count) != -1)
        return FALSE;
    for (int i = 0; i < count; i++)
        VALRIVIA_SetParam(params[i].index, params[i].val);
    return TRUE;
}

BOOL VALRIVIA_GetParams(DecoderParam *params, int count)
{
    for (int i = 0; i < count; i++)
        if ((params[i].val = VALRIVIA_GetParam(params[i].index)) == -1)
            return FALSE;
    return TRUE;
}

BOOL VALRIVIA_GetParamLimits(DecoderParamLimit *limits, int count)
{
    for (int i = 0; i < count; i++) {
        if (check_param(limits[i].index, 0)) {
            SetLastError(ERROR_PARAM_INDEX);
            return FALSE;
        }
        limits[i].min = 0;
        limits[i].max = PARAM_MAX;
    }
    return TRUE;
}

/* ---- wedge, triggers, devices, OCR template ---- */

BOOL VALRIVIA_DcdGetWedge(int input_type)
{
    return input_type && (wedge & input_type) == input_type;
}

BOOL VALRIVIA_DcdSetWedge(int input_type, BOOL enable)
{
    if (!input_type || (input_type & ~INPUT_TYPES))
        return FALSE;
    wedge = enable ? (wedge | input_type) : (wedge & ~input_type);
    return TRUE;
}

static int trigger_index(int trigger)
{
    for (int i = 0; i < TRIGGERS; i++)
        if (trigger == 0x10000 << i)
            return i;
    return -1;
}

int VALRIVIA_DcdGetTriggerType(int trigger)
{
    int i = trigger_index(trigger);
    return i < 0 ? -1 : trigger_type[i];
}

BOOL VALRIVIA_DcdSetTriggerType(int trigger, int input_type)
{
    int i = trigger_index(trigger);
    if (i < 0 || (input_type & ~INPUT_TYPES))
        return FALSE;
    trigger_type[i] = input_type;
    return TRUE;
}

BOOL VALRIVIA_DcdEnumDevices(int device_ids[9])
{
    memcpy(device_ids, slot_caps + 1, 9 * sizeof(int));
    return TRUE;
}

int VALRIVIA_DcdGetDeviceCaps(HANDLE h)
{
    return slot_caps[DeviceSlot(h)];
}

int VALRIVIA_DcdGetFriendlyName(HANDLE h, WCHAR *name, int max_length)
{
    const char *s = slot_names[DeviceSlot(h)];
    int n = 0;
    if (!s)
        return -1;
    for (; s[n] && n < max_length - 1; n++)
        name[n] = (unsigned char)s[n];
    name[n] = 0;
    return n;
}

BOOL VALRIVIA_DcdGetOCRTemplate(unsigned char *ocr)
{
    memcpy(ocr, ocr_template, OCR_TEMPLATE_SIZE);
    return TRUE;
}

BOOL VALRIVIA_DcdSetOCRTemplate(const unsigned char *ocr)
{
    memcpy(ocr_template, ocr, OCR_TEMPLATE_SIZE);
    return TRUE;
}

/* ---- handles, requests and scans: called with driver_lock held ---- */

static struct port *port_of(HANDLE h)
{
    struct port *free_port = NULL;
    if (!DeviceSlot(h))
        return NULL;
    for (int i = 0; i < MAX_PORTS; i++) {
        if (ports[i].h == h)
            return &ports[i];
        if (!free_port && !DeviceSlot(ports[i].h))
            free_port = &ports[i];
    }
    if (free_port) {
        memset(free_port, 0, sizeof *free_port);
        free_port->h = h;
    }
    return free_port;
}

static struct request *find_request(HANDLE h, int id)
{
    for (int i = 0; i < MAX_REQUESTS; i++)
        if (id && requests[i].id == id && requests[i].h == h)
            return &requests[i];
    return NULL;
}

/* The scan a request holds, or NULL. */
static struct scan *scan_of(HANDLE h, int id)
{
    struct request *r = find_request(h, id);
    return (r && r->done) ? &r->scan : NULL;
}

/* Takes the next scan line, writing an image into the port's buffer. FALSE: none is left. */
static BOOL take_scan(struct port *p, struct scan *s)
{
    const char *path = getenv("TERMINAL_SCANS");
    char line[1024], *data;
    if (!path)
        return FALSE;
    if (!scan_file || strcmp(path, scan_path) != 0) {
        if (scan_file)
            fclose(scan_file);
        scan_file = fopen(path, "r");
        snprintf(scan_path, sizeof scan_path, "%s", path);
    }
    if (!scan_file || !fgets(line, sizeof line, scan_file))
        return FALSE;
    line[strcspn(line, "\r\n")] = 0;

    memset(s, 0, sizeof *s);
    s->code = (int)strtol(line, &data, 10);
    if (*data == ' ')
        data++;
    for (; data[s->length] && s->length < TEXT_MAX - 1; s->length++)
        s->text[s->length] = (unsigned char)data[s->length];
    if (s->code == CODE_RFID)
        rfid_scan(s, data);
    else if (s->code == CODE_IMAGE && p->image) {
        FILE *f = fopen(data, "rb");
        if (f) {
            s->image_size = (int)fread(p->image, 1, p->image_size, f);
            fclose(f);
        }
    }
    return TRUE;
}

/* A scan completes the handle's waiting requests; when none waits, read-ahead keeps it. */
static void deliver(struct port *p, const struct scan *s)
{
    BOOL taken = FALSE;
    for (int i = 0; i < MAX_REQUESTS; i++) {
        struct request *r = &requests[i];
        if (r->id && r->h == p->h && r->waiting) {
            r->scan = *s;
            r->done = TRUE;
            r->waiting = (r->type & POST_RECURRING) != 0;
            if (r->event)
                EventModify(r->event, EVENT_SET);
            taken = TRUE;
        }
    }
    if (!taken && p->read_ahead) {
        p->ahead = *s;
        p->has_ahead = TRUE;
    }
}

static struct request *post(HANDLE h, int type, HANDLE event, HANDLE hwnd, unsigned msg)
{
    struct port *p = port_of(h);
    struct request *r = NULL;
    for (int i = 0; p && !r && i < MAX_REQUESTS; i++)
        if (!requests[i].id || !DeviceSlot(requests[i].h))
            r = &requests[i];
    if (!r)
        return NULL;
    memset(r, 0, sizeof *r);
    r->id = ++last_id;
    r->h = h;
    r->type = type;
    r->event = event;
    r->hwnd = hwnd;
    r->msg = msg;
    r->waiting = TRUE;
    if (p->has_ahead) {
        p->has_ahead = FALSE;
        deliver(p, &p->ahead);
    }
    return r;
}

/* ---- decoding ---- */

int VALRIVIA_DcdPostRequestEvent(HANDLE h, int type, HANDLE event)
{
    pthread_mutex_lock(&driver_lock);
    struct request *r = post(h, type, event, 0, 0);
    int id = r ? r->id : -1;
    pthread_mutex_unlock(&driver_lock);
    return id;
}

int VALRIVIA_DcdPostRequestMsg(HANDLE h, int type, HANDLE hwnd, unsigned msg)
{
    pthread_mutex_lock(&driver_lock);
    struct request *r = post(h, type, 0, hwnd, msg);
    int id = r ? r->id : -1;
    pthread_mutex_unlock(&driver_lock);
    return id;
}

/* Returns the request's ID once a scan completes it, or 0 when no scan is left. */
int VALRIVIA_DcdPostRequestWait(HANDLE h, int type)
{
    struct scan s;
    int id = 0;
    pthread_mutex_lock(&driver_lock);
    struct request *r = post(h, type, 0, 0, 0);
    struct port *p = port_of(h);
    if (r && !r->done && take_scan(p, &s))
        deliver(p, &s);
    if (r && r->done)
        id = r->id;
    else if (r)
        r->id = 0;
    pthread_mutex_unlock(&driver_lock);
    return id;
}

BOOL VALRIVIA_DcdSoftTrigger(HANDLE h, int input_type, int timeout)
{
    struct scan s;
    pthread_mutex_lock(&driver_lock);
    struct port *p = port_of(h);
    BOOL ok = p && take_scan(p, &s);
    if (ok)
        deliver(p, &s);
    pthread_mutex_unlock(&driver_lock);
    return ok;
}

/* A trigger here never blocks, so there is nothing to stop. */
BOOL VALRIVIA_DcdSoftTriggerStop(void)
{
    return TRUE;
}

BOOL VALRIVIA_DcdCancelRequest(HANDLE h, int id)
{
    pthread_mutex_lock(&driver_lock);
    struct request *r = find_request(h, id);
    if (r)
        r->id = 0;
    pthread_mutex_unlock(&driver_lock);
    return r != NULL;
}

BOOL VALRIVIA_DcdFlushData(HANDLE h)
{
    pthread_mutex_lock(&driver_lock);
    struct port *p = port_of(h);
    if (p) {
        p->has_ahead = FALSE;
        for (int i = 0; i < MAX_REQUESTS; i++)
            if (requests[i].h == h && requests[i].waiting)
                requests[i].id = 0;
    }
    pthread_mutex_unlock(&driver_lock);
    return p != NULL;
}

/* The character count without the terminator; -1: no such request; 0: no scan yet. */
int VALRIVIA_DcdReadString(HANDLE h, int id, WCHAR *str, int max_length, int *code_id)
{
    int n = -1;
    pthread_mutex_lock(&driver_lock);
    struct request *r = find_request(h, id);
    if (r && !r->done)
        n = 0;
    else if (r) {
        n = r->scan.length < max_length ? r->scan.length : max_length - 1;
        memcpy(str, r->scan.text, n * sizeof(WCHAR));
        str[n] = 0;
        *code_id = r->scan.code;
    }
    pthread_mutex_unlock(&driver_lock);
    return n;
}

int VALRIVIA_DcdGetCodeID(HANDLE h, int id)
{
    pthread_mutex_lock(&driver_lock);
    struct scan *s = scan_of(h, id);
    int code = s ? s->code : 0;
    pthread_mutex_unlock(&driver_lock);
    return code;
}

int VALRIVIA_DcdGetReadAhead(HANDLE h)
{
    pthread_mutex_lock(&driver_lock);
    struct port *p = port_of(h);
    int on = p && p->read_ahead;
    pthread_mutex_unlock(&driver_lock);
    return on;
}

BOOL VALRIVIA_DcdSetReadAhead(HANDLE h, BOOL enable)
{
    pthread_mutex_lock(&driver_lock);
    struct port *p = port_of(h);
    if (p)
        p->read_ahead = enable;
    pthread_mutex_unlock(&driver_lock);
    return p != NULL;
}

/* The report's size in bytes when report is NULL, else the bytes copied; 0: no report. */
int VALRIVIA_RfidReadTagReport(HANDLE h, int id, int *report, int size)
{
    pthread_mutex_lock(&driver_lock);
    struct scan *s = scan_of(h, id);
    int n = s ? s->report_bytes : 0;
    if (report && n) {
        n = n < size ? n : size;
        memcpy(report, s->report, n);
    }
    pthread_mutex_unlock(&driver_lock);
    return n;
}

/* ---- images ---- */

int VALRIVIA_DcdGetImgBufferSize(HANDLE h)
{
    return (slot_caps[DeviceSlot(h)] & CAPS_IMAGE) ? IMAGE_BUFFER_SIZE : 0;
}

int VALRIVIA_DcdAssignImgBuffer(HANDLE h, unsigned char *buffer, int size)
{
    pthread_mutex_lock(&driver_lock);
    struct port *p = port_of(h);
    if (p) {
        p->image = buffer;
        p->image_size = size;
    }
    pthread_mutex_unlock(&driver_lock);
    return p != NULL;
}

int VALRIVIA_DcdUnassignImgBuffer(HANDLE h)
{
    pthread_mutex_lock(&driver_lock);
    struct port *p = port_of(h);
    BOOL ok = p && p->image;
    if (ok)
        p->image = NULL;
    pthread_mutex_unlock(&driver_lock);
    return ok;
}

int VALRIVIA_DcdReadImageSize(HANDLE h, int id)
{
    pthread_mutex_lock(&driver_lock);
    struct scan *s = scan_of(h, id);
    int size = s ? s->image_size : 0;
    pthread_mutex_unlock(&driver_lock);
    return size;
}

int VALRIVIA_DcdReleaseImage(HANDLE h, int id)
{
    pthread_mutex_lock(&driver_lock);
    struct scan *s = scan_of(h, id);
    BOOL ok = s && s->image_size;
    if (ok)
        s->image_size = 0;
    pthread_mutex_unlock(&driver_lock);
    return ok;
}
