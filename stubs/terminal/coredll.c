/*
 * Stand-in for the terminal (a device): the Windows CE kernel calls of coredll.dll that
 * Terminal.API makes. Handles are small integers, never reused, in one table: "DCDn:" files
 * and events. A closed or unknown handle is refused.
 */
#include "terminal.h"

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_TOO_MANY_OPEN_FILES 4
#define ERROR_INVALID_HANDLE 6
#define WAIT_FAILED 0xFFFFFFFF
#define EVENT_RESET 2
#define MAX_OBJECTS 256

enum kind { FREE, DEVICE, EVENT };

static struct object {
    HANDLE h;
    enum kind kind;
    int slot;
    BOOL manual_reset;
    BOOL signaled;
} objects[MAX_OBJECTS];

static HANDLE last_handle = 0;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;

/* Called with the lock held. */
static struct object *find(HANDLE h)
{
    for (int i = 0; i < MAX_OBJECTS; i++)
        if (objects[i].kind != FREE && objects[i].h == h)
            return &objects[i];
    return NULL;
}

static HANDLE create(enum kind kind, int slot, BOOL manual_reset, BOOL signaled)
{
    pthread_mutex_lock(&lock);
    struct object *o = NULL;
    for (int i = 0; i < MAX_OBJECTS && !o; i++)
        if (objects[i].kind == FREE)
            o = &objects[i];
    HANDLE h = 0;
    if (o) {
        *o = (struct object){ ++last_handle, kind, slot, manual_reset, signaled };
        h = o->h;
    }
    pthread_mutex_unlock(&lock);
    if (!h)
        SetLastError(ERROR_TOO_MANY_OPEN_FILES);
    return h;
}

HANDLE CreateFileW(const WCHAR *name, DWORD access, DWORD share, void *security,
                   DWORD disposition, DWORD flags, HANDLE template_file)
{
    int slot = 0;
    if (name && name[0] == 'D' && name[1] == 'C' && name[2] == 'D' &&
        name[3] >= '1' && name[3] <= '9' && name[4] == ':' && name[5] == 0)
        slot = name[3] - '0';
    if (!slot || !slot_caps[slot]) {
        SetLastError(ERROR_FILE_NOT_FOUND);
        return INVALID_HANDLE_VALUE;
    }
    HANDLE h = create(DEVICE, slot, FALSE, FALSE);
    return h ? h : INVALID_HANDLE_VALUE;
}

HANDLE CreateEventW(void *security, BOOL manual_reset, BOOL initial_state, const WCHAR *name)
{
    return create(EVENT, 0, manual_reset, initial_state);
}

BOOL CloseHandle(HANDLE h)
{
    pthread_mutex_lock(&lock);
    struct object *o = find(h);
    if (o) {
        o->kind = FREE;
        pthread_cond_broadcast(&changed);   /* a waiter on a closed event fails */
    }
    pthread_mutex_unlock(&lock);
    if (!o)
        SetLastError(ERROR_INVALID_HANDLE);
    return o != NULL;
}

BOOL EventModify(HANDLE h, DWORD func)
{
    pthread_mutex_lock(&lock);
    struct object *o = find(h);
    BOOL ok = o && o->kind == EVENT && (func == EVENT_SET || func == EVENT_RESET);
    if (ok) {
        o->signaled = (func == EVENT_SET);
        pthread_cond_broadcast(&changed);
    }
    pthread_mutex_unlock(&lock);
    if (!ok)
        SetLastError(ERROR_INVALID_HANDLE);
    return ok;
}

/* Every wait is an infinite one, the only kind its callers make. */
DWORD WaitForSingleObject(HANDLE h, DWORD milliseconds)
{
    DWORD result = WAIT_FAILED;
    pthread_mutex_lock(&lock);
    for (;;) {
        struct object *o = find(h);
        if (!o || o->kind != EVENT)
            break;
        if (o->signaled) {
            o->signaled = o->manual_reset;
            result = 0;
            break;
        }
        pthread_cond_wait(&changed, &lock);
    }
    pthread_mutex_unlock(&lock);
    if (result)
        SetLastError(ERROR_INVALID_HANDLE);
    return result;
}

int DeviceSlot(HANDLE h)
{
    pthread_mutex_lock(&lock);
    struct object *o = find(h);
    int slot = (o && o->kind == DEVICE) ? o->slot : 0;
    pthread_mutex_unlock(&lock);
    return slot;
}
