/*
 * Stand-in for the maker's native BOOTP/TFTP flasher library "bootp_server.dll"
 * used by 002_TALTEDEXBootETH (ETH_FW_Upload_Form.cs). The real library answers
 * BOOTP requests of a device in bootloader mode and sends it the firmware file via
 * TFTP. This stand-in does NO network traffic at all: it only opens and reads the
 * firmware file in 512-byte TFTP-sized blocks, reports progress and messages through
 * the caller's callbacks, and honours AbortBOOTPUpdate.
 *
 * Return codes, as decoded by ReturnCodeToString() in the C# caller:
 *   0 ERROR_NONE, 1 ERROR_FILE, 2 ERROR_BOOTPD, 3 ERROR_TFTPD, 4 ERROR_MPACKET.
 */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdatomic.h>
#include <time.h>

#define ERROR_NONE   0u
#define ERROR_FILE   1u
#define ERROR_BOOTPD 2u
#define TFTP_BLOCK   512
#define PERCENT_START_BOOTLOADER 123u   /* caller: "write the start-bootloader parameter" */

typedef void (*tfnCallbackPercent)(uint32_t ulPercent);
typedef void (*tfnCallbackMessage)(char *sb);

static atomic_int g_abort;

void AbortBOOTPUpdate(void) { atomic_store(&g_abort, 1); }

static void msg(tfnCallbackMessage cb, const char *fmt, ...)
{
    char buf[512];
    va_list ap;
    if (!cb) return;
    va_start(ap, fmt);
    vsnprintf(buf, sizeof buf, fmt, ap);
    va_end(ap);
    cb(buf);
}

static void sleep_us(long us)
{
    struct timespec ts = { us / 1000000, (us % 1000000) * 1000 };
    nanosleep(&ts, NULL);
}

/* Address arrives as BitConverter.ToUInt32(IPAddress.GetAddressBytes()): the four
 * network-order bytes lie in memory in order, so print them byte by byte. */
static void ip_str(uint32_t addr, char *out, size_t n)
{
    const uint8_t *b = (const uint8_t *)&addr;
    snprintf(out, n, "%u.%u.%u.%u", b[0], b[1], b[2], b[3]);
}

uint32_t StartBOOTPUpdate(uint8_t *pucMACAddr, uint32_t ulLocalAddr, uint32_t ulRemoteAddr,
                          char *pcFilename, int Verbose, int SendFirmwareUpdateMagicPacket,
                          tfnCallbackPercent pfnCallbackPercent, tfnCallbackMessage pfnCallbackMessage)
{
    char local[16], remote[16], mac[18] = "any MAC";
    char block[TFTP_BLOCK];
    long size, nblocks, delay, sent = 0, i;
    uint32_t last = 0xffffffffu;
    FILE *f;

    atomic_store(&g_abort, 0);
    ip_str(ulLocalAddr, local, sizeof local);
    ip_str(ulRemoteAddr, remote, sizeof remote);
    if (pucMACAddr)
        snprintf(mac, sizeof mac, "%02X:%02X:%02X:%02X:%02X:%02X", pucMACAddr[0], pucMACAddr[1],
                 pucMACAddr[2], pucMACAddr[3], pucMACAddr[4], pucMACAddr[5]);

    f = pcFilename ? fopen(pcFilename, "rb") : NULL;
    if (!f) {
        msg(pfnCallbackMessage, "Cannot open firmware file %s", pcFilename ? pcFilename : "(null)");
        return ERROR_FILE;
    }
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    if (size < 0) size = 0;

    msg(pfnCallbackMessage, "BOOTP server (stand-in) on %s, client %s", local, remote);
    if (SendFirmwareUpdateMagicPacket)
        msg(pfnCallbackMessage, "Firmware update magic packet for %s (simulated, not sent)", mac);
    if (pfnCallbackPercent) pfnCallbackPercent(PERCENT_START_BOOTLOADER);
    msg(pfnCallbackMessage, "BOOTP request from %s answered: %s -> %s", mac, local, remote);
    msg(pfnCallbackMessage, "TFTP: sending %s (%ld bytes)", pcFilename, size);

    nblocks = size / TFTP_BLOCK + 1;          /* TFTP ends with a short (maybe empty) block */
    delay = 2000000L / nblocks;               /* whole transfer bounded to about 2 s */
    if (delay > 5000) delay = 5000;

    for (i = 0; i < nblocks; i++) {
        uint32_t pct;
        if (atomic_load(&g_abort)) {
            fclose(f);
            msg(pfnCallbackMessage, "Update aborted after %ld of %ld bytes", sent, size);
            /* Abort returns ERROR_NONE: the caller shows an error box for any nonzero code,
             * and suppresses "Successful" itself via GUI_State == Abort. A short grace delay
             * lets the UI thread set that state after calling AbortBOOTPUpdate. */
            sleep_us(100000);
            return ERROR_NONE;
        }
        sent += (long)fread(block, 1, sizeof block, f);
        pct = (uint32_t)((i + 1) * 100 / nblocks);
        if (pct != last) {
            if (pfnCallbackPercent) pfnCallbackPercent(pct);
            if (Verbose && pct % 10 == 0)
                msg(pfnCallbackMessage, "TFTP: block %ld/%ld, %ld bytes sent", i + 1, nblocks, sent);
            last = pct;
        }
        sleep_us(delay);
    }
    fclose(f);
    msg(pfnCallbackMessage, "Update finished (%ld bytes)", sent);
    return ERROR_NONE;
}

uint32_t LookForBOOTPDevice(uint32_t ulLocalAddr, int Verbose, tfnCallbackMessage pfnCallbackMessage)
{
    char local[16];
    int step;

    atomic_store(&g_abort, 0);
    ip_str(ulLocalAddr, local, sizeof local);
    msg(pfnCallbackMessage, "Listening for BOOTP requests on %s:67 (stand-in, no network)", local);
    for (step = 0; step < 30; step++) {       /* 30 x 100 ms = 3 s */
        if (atomic_load(&g_abort)) {
            msg(pfnCallbackMessage, "Search for BOOTP device aborted");
            return ERROR_BOOTPD;
        }
        if (Verbose && step % 10 == 0)
            msg(pfnCallbackMessage, "Waiting for BOOTP request ...");
        sleep_us(100000);
    }
    msg(pfnCallbackMessage, "No BOOTP request received");
    return ERROR_BOOTPD;
}
