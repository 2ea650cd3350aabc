/*
 * Stand-in for the vendor USB CAN adapter drivers (a device's driver), so the
 * CAN wrappers can run on a machine with no adapter and no vendor library.
 *
 * One file, built three times (see stubs/build.sh):
 *   -DCAN_ECAN    -> ECANVCI.dll          (OpenDevice, InitCAN, ... ; Can_ECAN)
 *   -DCAN_CXGD    -> controlcan_cxgd.dll  (VCI_OpenDevice, ... ; Can_CXGD)
 *   -DCAN_ITEKON  -> controlcan.dll       (VCI_OpenDevice, ... ; Can_ITEKON)
 * The outputs are Linux shared objects named like the Windows DLLs, so
 * Mono's DllImport finds them in the program's (or test's) folder.
 *
 * What it does: it acts as one adapter (device index 0) with two CAN
 * channels, and keeps that device's state as a real driver would:
 *   - OpenDevice fails if the index is not present or already open;
 *     every other call fails unless the device is open with the same type;
 *   - InitCAN records the init config (AccCode, AccMask, Filter, Timing0,
 *     Timing1, Mode) and is refused while the channel runs;
 *   - StartCAN is refused before InitCAN; ResetCAN stops the channel and
 *     empties its buffer (StartCAN again without a new InitCAN);
 *   - Transmit is refused unless the channel is started (or in listen-only
 *     mode, Mode 1), and loops each frame back into that channel's receive
 *     buffer (ID cut to 11/29 bits, no data for remote frames, TimeStamp in
 *     0.1 ms since open); ECAN returns STATUS_OK (1) when all frames went,
 *     the VCI libraries return the number of frames sent;
 *   - Receive hands out up to the requested count, oldest first, and removes
 *     them (WaitTime is ignored: it never blocks); GetReceiveNum counts what
 *     is waiting; ClearBuffer empties it; CloseDevice forgets everything.
 * Refused calls return 0, the drivers' failure value (ECAN: STATUS_ERR);
 * the counting calls (Receive, GetReceiveNum) then return 0 frames.
 * The acceptance filter is recorded, not applied: every frame is received.
 *
 * Timing readback: ReadBoardInfo (declared by all three wrappers) reports
 * the Timing0/Timing1 each channel was initialised with in its Reserved
 * bytes: Reserved[0]/[1] for channel 0, Reserved[2]/[3] for channel 1
 * (zero while a channel is not initialised). No extra export is needed.
 *
 * Layouts follow the wrappers' struct declarations (natural alignment,
 * x86-64 System V; the DllImports use the default calling convention).
 */
#include <pthread.h>
#include <stdint.h>
#include <string.h>
#include <time.h>

#if defined(CAN_ECAN) + defined(CAN_CXGD) + defined(CAN_ITEKON) != 1
#error "build with exactly one of -DCAN_ECAN, -DCAN_CXGD, -DCAN_ITEKON"
#endif

#define EXPORT __attribute__((visibility("default")))

#ifdef CAN_ECAN
#define API(name) name
#define HW_TYPE "USBCAN-II (ECAN stand-in)"
#define BOARD_RESERVED 4
#else
#define API(name) VCI_##name
#ifdef CAN_CXGD
#define HW_TYPE "USBCAN-II (CXGD stand-in)"
#define BOARD_RESERVED 4
#else
#define HW_TYPE "USBCAN-II (ITEKON stand-in)"
#define BOARD_RESERVED 8
#endif
#endif

typedef uint32_t DWORD;
typedef uint8_t BYTE;
typedef uint16_t USHORT;

typedef struct {
    USHORT hw_Version, fw_Version, dr_Version, in_Version, irq_Num;
    BYTE can_Num;
    char str_Serial_Num[20];
    char str_hw_Type[40];
    BYTE Reserved[BOARD_RESERVED];
} BOARD_INFO;

typedef struct {
    DWORD ID, TimeStamp;
    BYTE TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen;
    BYTE Data[8];
    BYTE Reserved[3];
} CAN_OBJ;

typedef struct {
    DWORD AccCode, AccMask, Reserved;
    BYTE Filter, Timing0, Timing1, Mode;
} INIT_CONFIG;

typedef struct {            /* CAN_ERR_INFO / VCI_ERR_INFO: same bytes */
    DWORD ErrCode;
    BYTE Passive_ErrData[3];
    BYTE ArLost_ErrData;
} ERR_INFO;

typedef struct {            /* Can_CXGD.VCI_BOARD_INFO1 */
    USHORT hw_Version, fw_Version, dr_Version, in_Version, irq_Num;
    BYTE can_Num, Reserved;
    char str_Serial_Num[8];
    char str_hw_Type[16];
    char str_Usb_Serial[16];
} BOARD_INFO1;

typedef struct {            /* Can_ITEKON.VCI_CAN_STATUS */
    BYTE ErrInterrupt, regMode, regStatus, regALCapture, regECCapture,
         regEWLimit, regRECounter, regTECounter;
    BYTE Reserved[4];
} CAN_STATUS;

_Static_assert(sizeof(BOARD_INFO) == 72 + BOARD_RESERVED, "BOARD_INFO");
_Static_assert(sizeof(CAN_OBJ) == 24, "CAN_OBJ");
_Static_assert(sizeof(INIT_CONFIG) == 16, "INIT_CONFIG");
_Static_assert(sizeof(ERR_INFO) == 8, "ERR_INFO");
_Static_assert(sizeof(BOARD_INFO1) == 52, "BOARD_INFO1");
_Static_assert(sizeof(CAN_STATUS) == 12, "CAN_STATUS");

/* Error codes as read by ReadErrInfo (cleared by reading). */
#define ERR_CAN_OVERFLOW   0x0001u  /* receive buffer full, frame dropped */
#define ERR_DEVICEOPENED   0x0100u  /* OpenDevice on an open device */
#define ERR_CMDFAILED      0x4000u  /* call refused in the channel's state */

#define DEVICES_PRESENT 1
#define CHANNELS 2
#define RX_CAPACITY 1000
#define REF_SLOTS 16

typedef struct {
    int initialised, started;
    INIT_CONFIG cfg;
    CAN_OBJ rx[RX_CAPACITY];
    unsigned head, count;
    DWORD err;
    DWORD ref[REF_SLOTS];
} channel_t;

typedef struct {
    int opened;
    DWORD type;
    DWORD err;
    struct timespec opened_at;
    channel_t ch[CHANNELS];
} device_t;

static device_t devices[DEVICES_PRESENT];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static device_t *open_device(DWORD type, DWORD index)
{
    if (index >= DEVICES_PRESENT || !devices[index].opened || devices[index].type != type)
        return NULL;
    return &devices[index];
}

static channel_t *open_channel(DWORD type, DWORD index, DWORD can)
{
    device_t *d = open_device(type, index);
    return d && can < CHANNELS ? &d->ch[can] : NULL;
}

static DWORD refused(channel_t *c)
{
    if (c)
        c->err |= ERR_CMDFAILED;
    return 0;
}

static DWORD stamp(const device_t *d)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (DWORD)((now.tv_sec - d->opened_at.tv_sec) * 10000
                   + (now.tv_nsec - d->opened_at.tv_nsec) / 100000);
}

/* Puts up to n frames on the bus and back into the channel's buffer;
 * returns how many were sent, or -1 if the channel refuses to send. */
static long send_frames(DWORD type, DWORD index, DWORD can, const CAN_OBJ *f, DWORD n)
{
    long sent = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (!c || !c->started || c->cfg.Mode == 1 || !f) {
        refused(c);
        sent = -1;
    } else {
        for (; (DWORD)sent < n && f[sent].DataLen <= 8; sent++) {
            CAN_OBJ o;
            memset(&o, 0, sizeof o);
            o.ExternFlag = f[sent].ExternFlag ? 1 : 0;
            o.RemoteFlag = f[sent].RemoteFlag ? 1 : 0;
            o.ID = f[sent].ID & (o.ExternFlag ? 0x1FFFFFFFu : 0x7FFu);
            o.DataLen = f[sent].DataLen;
            if (!o.RemoteFlag)
                memcpy(o.Data, f[sent].Data, o.DataLen);
            o.TimeFlag = 1;
            o.TimeStamp = stamp(&devices[index]);
            if (c->count == RX_CAPACITY) {
                c->err |= ERR_CAN_OVERFLOW;
                continue;
            }
            c->rx[(c->head + c->count++) % RX_CAPACITY] = o;
        }
    }
    pthread_mutex_unlock(&lock);
    return sent;
}

EXPORT DWORD API(OpenDevice)(DWORD type, DWORD index, DWORD reserved)
{
    DWORD ok = 0;
    (void)reserved;
    pthread_mutex_lock(&lock);
    if (index < DEVICES_PRESENT) {
        device_t *d = &devices[index];
        if (d->opened) {
            d->err |= ERR_DEVICEOPENED;
        } else {
            memset(d, 0, sizeof *d);
            d->opened = 1;
            d->type = type;
            clock_gettime(CLOCK_MONOTONIC, &d->opened_at);
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

EXPORT DWORD API(CloseDevice)(DWORD type, DWORD index)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    device_t *d = open_device(type, index);
    if (d) {
        memset(d, 0, sizeof *d);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

EXPORT DWORD API(InitCAN)(DWORD type, DWORD index, DWORD can, const INIT_CONFIG *cfg)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (!c || c->started || !cfg) {
        refused(c);
    } else {
        c->cfg = *cfg;
        c->cfg.Reserved = 0;
        c->initialised = 1;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

EXPORT DWORD API(StartCAN)(DWORD type, DWORD index, DWORD can)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (!c || !c->initialised) {
        refused(c);
    } else {
        c->started = 1;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

EXPORT DWORD API(ResetCAN)(DWORD type, DWORD index, DWORD can)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c) {
        c->started = 0;
        c->head = c->count = 0;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

#ifdef CAN_ECAN
EXPORT DWORD Transmit(DWORD type, DWORD index, DWORD can, const CAN_OBJ *send, USHORT length)
{
    return length > 0 && send_frames(type, index, can, send, length) == (long)length;
}
#else
EXPORT DWORD VCI_Transmit(DWORD type, DWORD index, DWORD can, const CAN_OBJ *send, DWORD length)
{
    long sent = send_frames(type, index, can, send, length);
    return sent < 0 ? 0 : (DWORD)sent;
}
#endif

EXPORT DWORD API(Receive)(DWORD type, DWORD index, DWORD can, CAN_OBJ *out, DWORD length, int32_t wait)
{
    DWORD n = 0;
    (void)wait;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c && out) {
        for (; n < length && c->count > 0; n++, c->count--) {
            out[n] = c->rx[c->head];
            c->head = (c->head + 1) % RX_CAPACITY;
        }
    }
    pthread_mutex_unlock(&lock);
    return n;
}

EXPORT DWORD API(GetReceiveNum)(DWORD type, DWORD index, DWORD can)
{
    DWORD n = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c)
        n = c->count;
    pthread_mutex_unlock(&lock);
    return n;
}

EXPORT DWORD API(ClearBuffer)(DWORD type, DWORD index, DWORD can)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c) {
        c->head = c->count = 0;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

EXPORT DWORD API(ReadBoardInfo)(DWORD type, DWORD index, BOARD_INFO *info)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    device_t *d = open_device(type, index);
    if (d && info) {
        memset(info, 0, sizeof *info);
        info->hw_Version = 0x0100;
        info->fw_Version = 0x0100;
        info->dr_Version = 0x0100;
        info->in_Version = 0x0100;
        info->can_Num = CHANNELS;
        strcpy(info->str_Serial_Num, "STANDIN0000");
        info->str_Serial_Num[10] = (char)('0' + index);
        strcpy(info->str_hw_Type, HW_TYPE);
        for (int i = 0; i < CHANNELS; i++) {
            if (d->ch[i].initialised) {
                info->Reserved[2 * i] = d->ch[i].cfg.Timing0;
                info->Reserved[2 * i + 1] = d->ch[i].cfg.Timing1;
            }
        }
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

#ifndef CAN_CXGD
/* Reads and clears the channel's errors (and the device's, e.g. a second
 * OpenDevice). */
EXPORT DWORD API(ReadErrInfo)(DWORD type, DWORD index, DWORD can, ERR_INFO *info)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    device_t *d = open_device(type, index);
    channel_t *c = open_channel(type, index, can);
    if (d && info) {
        memset(info, 0, sizeof *info);
        info->ErrCode = d->err | (c ? c->err : 0);
        d->err = 0;
        if (c)
            c->err = 0;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}
#endif

#ifdef CAN_CXGD
/* 1 while the device is open (still "connected"). */
EXPORT DWORD VCI_ConnectDevice(DWORD type, DWORD index)
{
    pthread_mutex_lock(&lock);
    DWORD ok = open_device(type, index) != NULL;
    pthread_mutex_unlock(&lock);
    return ok;
}

/* The device stays open; its channels go back to uninitialised. */
EXPORT DWORD VCI_UsbDeviceReset(DWORD type, DWORD index, DWORD reserved)
{
    DWORD ok = 0;
    (void)reserved;
    pthread_mutex_lock(&lock);
    device_t *d = open_device(type, index);
    if (d) {
        memset(d->ch, 0, sizeof d->ch);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* Fills one entry per present device; returns how many there are. */
EXPORT DWORD VCI_FindUsbDevice(BOARD_INFO1 *info)
{
    if (!info)
        return 0;
    for (DWORD i = 0; i < DEVICES_PRESENT; i++) {
        memset(&info[i], 0, sizeof info[i]);
        info[i].hw_Version = info[i].fw_Version = info[i].dr_Version = info[i].in_Version = 0x0100;
        info[i].can_Num = CHANNELS;
        memcpy(info[i].str_Serial_Num, "STANDIN", 7);
        info[i].str_Serial_Num[7] = (char)('0' + i);
        strcpy(info[i].str_hw_Type, "USBCAN-II");
        memcpy(info[i].str_Usb_Serial, info[i].str_Serial_Num, 8);
    }
    return DEVICES_PRESENT;
}
#endif

#ifdef CAN_ITEKON
/* SJA1000-style snapshot: reset mode until started; buffers released. */
EXPORT DWORD VCI_ReadCANStatus(DWORD type, DWORD index, DWORD can, CAN_STATUS *st)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c && st) {
        memset(st, 0, sizeof *st);
        st->regMode = c->started ? (c->cfg.Mode == 1 ? 0x02 : 0x00) : 0x01;
        st->regStatus = 0x0C | (c->count ? 0x01 : 0x00);
        st->regEWLimit = 96;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* Reference values: one 4-byte value per RefType (0..15) per channel. */
EXPORT DWORD VCI_GetReference(DWORD type, DWORD index, DWORD can, DWORD ref, BYTE *data)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c && data && ref < REF_SLOTS) {
        memcpy(data, &c->ref[ref], sizeof(DWORD));
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

EXPORT DWORD VCI_SetReference(DWORD type, DWORD index, DWORD can, DWORD ref, const BYTE *data)
{
    DWORD ok = 0;
    pthread_mutex_lock(&lock);
    channel_t *c = open_channel(type, index, can);
    if (c && data && ref < REF_SLOTS) {
        memcpy(&c->ref[ref], data, sizeof(DWORD));
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}
#endif
