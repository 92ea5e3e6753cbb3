/*
 * Stand-in for the terminal (a device): the unit calls of the driver valrivia.dll. A fixed
 * simulated identity, and the settable state of the keyboard, touch screen, backlight and
 * Bluetooth, with a pairing table of up to 15 serial-port pairings.
 */
#include "terminal.h"
#include <stdio.h>
#include <string.h>

#define DELAY_660 9                     /* KbdMultitapDelay Delay165 (0) to Delay660 (9) */
#define BACKLIGHT_ERROR (-1)
#define MAX_PAIRS 15
#define ADDRESS_DIGITS 12               /* a 48-bit address in hex */

typedef struct {
    uint64_t bt_addr;
    uint32_t cod;
    WCHAR addrstr[14];
    WCHAR name[256];
    BOOL auth;
    BOOL encrypt;
    WCHAR port[7];
    int portindex;
    int direction;                      /* BTDirect */
} BT_PAIR;

static const char firmware_version[] = "1.07";
static const char flash_file_root[] = "\\Flash";
static const char serial_number[] = "S8461A02297";
static const char device_id[] = "6F9619FF-8B86-D011-B42D-00C04FC964FF";   /* 36 bytes */

static int multitap_delay = 3;          /* Delay330 */
static int key_input_state;
static BOOL touch_screen = TRUE;
static int brightness = 10;             /* Medium */
static int backlight = 1;               /* Enable */
static BOOL bt_initialized;
static BOOL bt_on;
static BT_PAIR pairs[MAX_PAIRS];
static int pair_count;

static void copy_text(const char *from, WCHAR *to, int length)
{
    int n = 0;
    for (; from[n] && n < length - 1; n++)
        to[n] = (unsigned char)from[n];
    to[n] = 0;
}

int VALRIVIA_KbdGetModel(void) { return 2; }                  /* 52-key */
int VALRIVIA_UnitGetModel(void) { return 2; }                 /* Model4410Color */
int VALRIVIA_UnitGetBootType(void) { return 1; }              /* Warm */
short VALRIVIA_UnitGetOSType(void) { return 0; }              /* WinCE */
short VALRIVIA_UnitGetLanguage(void) { return 32; }           /* English */

void VALRIVIA_UnitGetFirmwareVersion(WCHAR *version, int length)
{
    copy_text(firmware_version, version, length);
}

void VALRIVIA_UnitGetFlashFileRoot(WCHAR *root, int length)
{
    copy_text(flash_file_root, root, length);
}

void VALRIVIA_UnitGetSerialNumber(WCHAR *serial, int length)
{
    copy_text(serial_number, serial, length);
}

void VALRIVIA_UnitGetDeviceID(unsigned char *id, int length)
{
    memcpy(id, device_id, length < 36 ? length : 36);
}

int VALRIVIA_KbdGetMultitapDelay(void)
{
    return multitap_delay;
}

BOOL VALRIVIA_KbdSetMultitapDelay(int delay)
{
    if (delay < 0 || delay > DELAY_660)
        return FALSE;
    multitap_delay = delay;
    return TRUE;
}

int VALRIVIA_KbdGetKeyInputState(void)
{
    return key_input_state;
}

void VALRIVIA_KbdSetKeyInputState(int state)
{
    key_input_state = state;
}

BOOL VALRIVIA_UnitGetTouchScreenEnable(void)
{
    return touch_screen;
}

BOOL VALRIVIA_UnitSetTouchScreenEnable(BOOL enable)
{
    touch_screen = enable;
    return TRUE;
}

int VALRIVIA_DispGetBkltBrightness(void)
{
    return brightness;
}

/* Low 5, Medium 10, High 15 or Full 20; another level gives Error. */
int VALRIVIA_DispSetBkltBrightness(int level)
{
    if (level != 5 && level != 10 && level != 15 && level != 20)
        return BACKLIGHT_ERROR;
    return brightness = level;
}

int VALRIVIA_DispGetBkltState(void)
{
    return backlight;
}

int VALRIVIA_DispBkltEnable(int enable)
{
    if (enable != 0 && enable != 1)
        return BACKLIGHT_ERROR;
    return backlight = enable;
}

/* ---- Bluetooth: 0 is success, -1 failure ---- */

int VALRIVIA_DLBT_Initialize(void)
{
    bt_initialized = TRUE;
    return 0;
}

int VALRIVIA_DLBT_Terminate(void)
{
    if (!bt_initialized)
        return -1;
    bt_initialized = FALSE;
    return 0;
}

BOOL VALRIVIA_DLBT_Status(void)
{
    return bt_on;
}

void VALRIVIA_DLBT_Enable(BOOL on)
{
    bt_on = on;
}

int VALRIVIA_DLBT_GetPairingCount(void)
{
    return pair_count;
}

BT_PAIR *VALRIVIA_DLBT_GetPairingInfo(int count)
{
    return count >= 0 && count <= pair_count ? pairs : NULL;
}

/* The index of the pairing of the address text (12 hex digits); -1: none; -2: a bad address. */
static int find_pair(const WCHAR *text, uint64_t *addr)
{
    *addr = 0;
    for (int i = 0; i < ADDRESS_DIGITS; i++) {
        WCHAR c = text[i];
        int digit = c >= '0' && c <= '9' ? c - '0' : c >= 'A' && c <= 'F' ? c - 'A' + 10 :
                    c >= 'a' && c <= 'f' ? c - 'a' + 10 : -1;
        if (digit < 0)
            return -2;
        *addr = *addr << 4 | (uint64_t)digit;
    }
    for (int i = 0; i < pair_count; i++)
        if (pairs[i].bt_addr == *addr)
            return i;
    return -1;
}

int VALRIVIA_DLBT_CreateSerialPairing(const WCHAR *addr_text, int port_index)
{
    uint64_t addr;
    char port[8];
    if (!bt_initialized || pair_count == MAX_PAIRS || find_pair(addr_text, &addr) != -1)
        return -1;
    BT_PAIR *p = &pairs[pair_count++];
    memset(p, 0, sizeof *p);
    p->bt_addr = addr;
    memcpy(p->addrstr, addr_text, ADDRESS_DIGITS * sizeof(WCHAR));
    snprintf(port, sizeof port, "COM%d:", port_index);
    copy_text(port, p->port, 7);
    p->portindex = port_index;
    p->direction = 1;                   /* OUTGOING */
    return 0;
}

int VALRIVIA_DLBT_ResetSerialPairing(const WCHAR *addr_text)
{
    uint64_t addr;
    int i = bt_initialized ? find_pair(addr_text, &addr) : -1;
    if (i < 0)
        return -1;
    memmove(&pairs[i], &pairs[i + 1], (size_t)(--pair_count - i) * sizeof(BT_PAIR));
    return 0;
}

int VALRIVIA_DLBT_Reset(void)
{
    if (!bt_initialized)
        return -1;
    pair_count = 0;
    return 0;
}
