/*
 * Stand-in for the terminal (a device): the RFID calls of the driver valrivia.dll. The tags of
 * the last RFID scan are in the field, each a Class 1 Gen 2 tag with four memory banks; writes,
 * locks and kills act on all of them. The reader has two antennas.
 */
#include "terminal.h"
#include <string.h>

#define CLASS0 0x01
#define CLASS1 0x02
#define CLASS1G2 0x04
#define RFID_CLASS0_ENABLE 0xD00
#define RFID_CLASS1_ENABLE 0xD01
#define SUCCESS 0
#define BAD_TAG 0xA0BC0000
#define WRITE_FAIL 0xA0BC0002
#define ERROR_BAD_ANTENNA 0xA0A00003    /* the last error SetRfidAntenna maps to BadAntenna */
#define MAX_TAGS 16
#define ID_MAX 32
#define BANKS 4
#define BANK_SIZE 64
#define ANTENNAS 2

typedef struct { int mem_bank, word_offset, length; unsigned char data[64]; } TAG_MEMORY;

static struct tag {
    unsigned char id[ID_MAX];
    int id_length;
    BOOL locked;
    unsigned char bank[BANKS][BANK_SIZE];
} field[MAX_TAGS];

static int tag_count;
static TAG_MEMORY filter;
static int antenna_mask = 1;
static const int tx_power[ANTENNAS] = { 270, 300 };        /* dBm x 10 */
static const int rx_sensitivity[ANTENNAS] = { 3, 5 };

static int hex(char c)
{
    const char *digits = "0123456789ABCDEF0123456789abcdef";
    const char *d = c ? strchr(digits, c) : NULL;
    return d ? (int)(d - digits) % 16 : -1;
}

/* Called with driver_lock held. A report longer than REPORT_MAX is cut short. */
void rfid_scan(struct scan *s, const char *tags)
{
    int report[1 + MAX_TAGS * (2 + ID_MAX)], n = 1;
    memset(field, 0, sizeof field);
    tag_count = 0;
    while (*tags && tag_count < MAX_TAGS) {
        struct tag *t = &field[tag_count];
        while (*tags == ' ')
            tags++;
        for (; t->id_length < ID_MAX && hex(tags[0]) >= 0 && hex(tags[1]) >= 0; tags += 2)
            t->id[t->id_length++] = (unsigned char)(hex(tags[0]) * 16 + hex(tags[1]));
        while (*tags && *tags != ' ')
            tags++;
        if (!t->id_length)
            continue;
        report[n++] = CLASS1G2;
        report[n++] = t->id_length;
        for (int i = 0; i < t->id_length; i++)
            report[n++] = t->id[i];
        tag_count++;
    }
    report[0] = tag_count;
    s->report_bytes = (n < REPORT_MAX ? n : REPORT_MAX) * (int)sizeof(int);
    memcpy(s->report, report, s->report_bytes);
}

int VALRIVIA_RfidGetTagTypes(void)
{
    return (param_value[RFID_CLASS0_ENABLE] ? CLASS0 : 0) |
           (param_value[RFID_CLASS1_ENABLE] ? CLASS1 | CLASS1G2 : 0);
}

DWORD VALRIVIA_RfidWriteTag(HANDLE h, int type, const TAG_MEMORY *m, int password, int timeout)
{
    int at = m->word_offset * 2;
    pthread_mutex_lock(&driver_lock);
    DWORD err = tag_count ? SUCCESS : BAD_TAG;
    if (!err && (m->mem_bank < 0 || m->mem_bank >= BANKS || at < 0 || m->length > BANK_SIZE - at))
        err = WRITE_FAIL;
    for (int i = 0; !err && i < tag_count; i++)
        if (field[i].locked)
            err = WRITE_FAIL;
    for (int i = 0; !err && i < tag_count; i++)
        memcpy(field[i].bank[m->mem_bank] + at, m->data, m->length);
    pthread_mutex_unlock(&driver_lock);
    return err;
}

static DWORD lock_tags(void)
{
    pthread_mutex_lock(&driver_lock);
    for (int i = 0; i < tag_count; i++)
        field[i].locked = TRUE;
    pthread_mutex_unlock(&driver_lock);
    return tag_count ? SUCCESS : BAD_TAG;
}

DWORD VALRIVIA_RfidLockTag(HANDLE h, int type, int password, int timeout)
{
    return lock_tags();
}

DWORD VALRIVIA_RfidLockTagEx(HANDLE h, int type, const TAG_MEMORY *m, int password, int timeout)
{
    return lock_tags();
}

DWORD VALRIVIA_RfidKillTag(HANDLE h, int type, const TAG_MEMORY *m, int password, int timeout)
{
    pthread_mutex_lock(&driver_lock);
    DWORD err = tag_count ? SUCCESS : BAD_TAG;
    tag_count = 0;
    pthread_mutex_unlock(&driver_lock);
    return err;
}

BOOL VALRIVIA_RfidGetTagFilter(HANDLE h, TAG_MEMORY *m)
{
    *m = filter;
    return TRUE;
}

BOOL VALRIVIA_RfidSetTagFilter(HANDLE h, const TAG_MEMORY *m)
{
    filter = *m;
    return TRUE;
}

int VALRIVIA_RfidGetAntennaNum(HANDLE h)
{
    return ANTENNAS;
}

int VALRIVIA_RfidGetAntenna(HANDLE h)
{
    return antenna_mask;
}

int VALRIVIA_RfidSetAntenna(HANDLE h, int antenna_bits)
{
    if (antenna_bits <= 0 || antenna_bits >= 1 << ANTENNAS) {
        SetLastError(ERROR_BAD_ANTENNA);
        return 0;
    }
    antenna_mask = antenna_bits;
    return 1;
}

int VALRIVIA_RfidGetAntennaTX(int antenna)
{
    return antenna >= 0 && antenna < ANTENNAS ? tx_power[antenna] : -1;
}

int VALRIVIA_RfidGetAntennaRX(int antenna)
{
    return antenna >= 0 && antenna < ANTENNAS ? rx_sensitivity[antenna] : -1;
}
