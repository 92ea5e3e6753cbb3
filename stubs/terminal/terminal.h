/*
 * Stand-in for the terminal (a device), not its real firmware: the Windows CE kernel calls
 * (coredll.dll, coredll.c) and the terminal driver's VALRIVIA_* exports (valrivia.dll: dcd.c,
 * rfid.c, unit.c) that Terminal.API imports, built as Linux shared objects. This header is what
 * the two libraries share.
 */
#ifndef TERMINAL_H
#define TERMINAL_H

#include <errno.h>
#include <pthread.h>
#include <stdint.h>

typedef uint16_t WCHAR;     /* WCHAR is 16-bit here, as on CE */
typedef int BOOL;
typedef uint32_t DWORD;
typedef intptr_t HANDLE;

#define TRUE 1
#define FALSE 0
#define INVALID_HANDLE_VALUE ((HANDLE)-1)

/* Mono reads errno as the last error of a call declared with SetLastError. */
#define SetLastError(err) (errno = (int)(DWORD)(err))

/* The nine decoder slots DCD1: to DCD9: (index 0 unused) and their DcdDeviceCap flags. */
static const int slot_caps[10] = { 0, 0x01 | 0x02, 0x01 | 0x10, 0x01 | 0x08 };

/* Kernel part, exported by coredll.dll. */
BOOL EventModify(HANDLE hEvent, DWORD func);
#define EVENT_SET 3
/* The slot (1 to 9) of an open "DCDn:" handle, or 0 for any other handle. */
int DeviceSlot(HANDLE h);

/* Driver part, shared by dcd.c, rfid.c and unit.c. */
#define PARAM_COUNT 0x10000
#define REPORT_MAX 64           /* ints in an RFID tag report */
#define TEXT_MAX 256            /* characters in a scan's text */

struct scan {
    int code;                   /* CodeId */
    WCHAR text[TEXT_MAX];
    int length;
    int report[REPORT_MAX];     /* RFID tag report */
    int report_bytes;
    int image_size;             /* bytes written into the image buffer */
};

extern pthread_mutex_t driver_lock;
extern int param_value[PARAM_COUNT];
/* Makes the tags of an RFID scan's text the tags in the field and builds its report. */
void rfid_scan(struct scan *s, const char *tags);

#endif
