/*
 * Stand-in for the PELLEBEX USB HID adapter (not the real device driver stack).
 *
 * Exports the few Win32 functions Form1's HID code calls (kernel32 CreateFileA, WriteFile,
 * ReadFile, CloseHandle; setupapi SetupDi*; hid HidD_GetHidGuid) so that, mapped by the
 * <dllmap> entries of PELLEBEX.exe.config, the program's own code runs unchanged under Mono.
 * Every 65-byte report is passed to the stand-in process (hidstandin.exe) over a Unix socket:
 *   'W' + 65 bytes  -> the stand-in answers 1 byte (1 = taken)
 *   'R'             -> the stand-in answers 65 bytes (the next input report)
 * The adapter counts as plugged while the stand-in accepts connections on the socket.
 * Socket path: $HIDSTUB_SOCKET, else /tmp/pellebex-hidstub.sock.
 *
 * Build: gcc -shared -fPIC -O2 -o stubs/hid/libhidstub.so stubs/hid/hidstub.c
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/un.h>
#include <unistd.h>

typedef int BOOL;
typedef uint32_t DWORD;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_HANDLE 6
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_FILE_NOT_FOUND 2
#define HANDLE_BASE 0x4000
#define REPORT_SIZE 65

/* What the stand-in device reports to SetupAPI. */
static const char hardware_id[] = "USB\\VID_1209&PID_F1E8&REV_0100";
static const char device_path[] =
    "\\\\?\\hid#vid_1209&pid_f1e8#6&1a2b3c4d&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
static const GUID hid_guid = { 0x4D1E55B2, 0xF16F, 0x11CF, { 0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 } };

struct device_set { int count; };

static const char *socket_path(void)
{
    const char *p = getenv("HIDSTUB_SOCKET");
    return (p && *p) ? p : "/tmp/pellebex-hidstub.sock";
}

static int connect_standin(void)
{
    struct sockaddr_un addr;
    int fd = socket(AF_UNIX, SOCK_STREAM, 0);
    if (fd < 0) return -1;
    memset(&addr, 0, sizeof addr);
    addr.sun_family = AF_UNIX;
    strncpy(addr.sun_path, socket_path(), sizeof addr.sun_path - 1);
    if (connect(fd, (struct sockaddr *)&addr, sizeof addr) != 0) { close(fd); return -1; }
    return fd;
}

static int io_all(int fd, void *buf, size_t n, int writing)
{
    size_t done = 0;
    while (done < n) {
        ssize_t r = writing ? send(fd, (char *)buf + done, n - done, MSG_NOSIGNAL)
                            : recv(fd, (char *)buf + done, n - done, 0);
        if (r <= 0) { if (r < 0 && errno == EINTR) continue; return 0; }
        done += (size_t)r;
    }
    return 1;
}

static int handle_fd(void *h)
{
    intptr_t v = (intptr_t)h;
    return v >= HANDLE_BASE ? (int)(v - HANDLE_BASE) : -1;
}

/* ---- hid.dll ---- */
void HidD_GetHidGuid(GUID *guid) { *guid = hid_guid; }

/* ---- setupapi.dll ---- */
void *SetupDiGetClassDevsA(const GUID *guid, const void *enumerator, void *hwnd, DWORD flags)
{
    struct device_set *set = malloc(sizeof *set);
    int fd = connect_standin();
    (void)enumerator; (void)hwnd; (void)flags;
    set->count = (fd >= 0 && memcmp(guid, &hid_guid, sizeof hid_guid) == 0) ? 1 : 0;
    if (fd >= 0) close(fd);
    return set;
}

BOOL SetupDiEnumDeviceInterfaces(struct device_set *set, void *info, const GUID *guid, DWORD index, uint8_t *data)
{
    (void)info;
    if (!set || index >= (DWORD)set->count) { errno = ERROR_NO_MORE_ITEMS; return 0; }
    /* SP_DEVICE_INTERFACE_DATA: cbSize, InterfaceClassGuid, Flags, Reserved */
    memcpy(data + 4, guid, sizeof(GUID));
    memset(data + 20, 0, 4);
    data[20] = 1; /* SPINT_ACTIVE */
    return 1;
}

BOOL SetupDiGetDeviceInterfaceDetailA(struct device_set *set, const uint8_t *ifdata, uint8_t *detail,
                                      DWORD size, DWORD *required, uint8_t *info)
{
    DWORD need = 4 + sizeof device_path;
    (void)ifdata;
    if (!set || set->count == 0) { errno = ERROR_NO_MORE_ITEMS; return 0; }
    if (required) *required = need;
    if (info) { /* SP_DEVINFO_DATA: cbSize, ClassGuid, DevInst, Reserved */
        memcpy(info + 4, &hid_guid, sizeof(GUID));
        memset(info + 20, 0, 4);
        info[20] = 1;
    }
    if (!detail || size < need) { errno = ERROR_INSUFFICIENT_BUFFER; return 0; }
    memcpy(detail + 4, device_path, sizeof device_path);
    return 1;
}

BOOL SetupDiGetDeviceRegistryPropertyA(struct device_set *set, const uint8_t *info, DWORD property,
                                       DWORD *regtype, uint8_t *buffer, DWORD size, DWORD *required)
{
    DWORD need = sizeof hardware_id + 1; /* REG_MULTI_SZ: double terminator */
    (void)info;
    if (!set || set->count == 0 || property != 1 /* SPDRP_HARDWAREID */) { errno = ERROR_INVALID_HANDLE; return 0; }
    if (regtype) *regtype = 7; /* REG_MULTI_SZ */
    if (required) *required = need;
    if (!buffer || size < need) { errno = ERROR_INSUFFICIENT_BUFFER; return 0; }
    memcpy(buffer, hardware_id, sizeof hardware_id);
    buffer[need - 1] = 0;
    return 1;
}

BOOL SetupDiDestroyDeviceInfoList(struct device_set *set) { free(set); return 1; }

/* ---- kernel32.dll ---- */
void *CreateFileA(const char *name, DWORD access, DWORD share, void *security, DWORD creation, DWORD flags, void *tmpl)
{
    int fd;
    (void)access; (void)share; (void)security; (void)creation; (void)flags; (void)tmpl;
    if (!name || strcasecmp(name, device_path) != 0 || (fd = connect_standin()) < 0) {
        errno = ERROR_FILE_NOT_FOUND;
        return (void *)(intptr_t)-1;
    }
    return (void *)(intptr_t)(fd + HANDLE_BASE);
}

BOOL WriteFile(void *h, const uint8_t *buffer, DWORD count, DWORD *written, void *overlapped)
{
    uint8_t msg[1 + REPORT_SIZE], ack = 0;
    int fd = handle_fd(h);
    (void)overlapped;
    if (written) *written = 0;
    if (fd < 0 || count != REPORT_SIZE) { errno = ERROR_INVALID_HANDLE; return 0; }
    usleep(1000); /* USB interrupt pacing */
    msg[0] = 'W';
    memcpy(msg + 1, buffer, REPORT_SIZE);
    if (!io_all(fd, msg, sizeof msg, 1) || !io_all(fd, &ack, 1, 0)) { errno = ERROR_INVALID_HANDLE; return 0; }
    if (written) *written = REPORT_SIZE;
    return 1;
}

BOOL ReadFile(void *h, uint8_t *buffer, DWORD count, DWORD *read, void *overlapped)
{
    uint8_t op = 'R';
    int fd = handle_fd(h);
    (void)overlapped;
    if (read) *read = 0;
    if (fd < 0 || count < REPORT_SIZE) { errno = ERROR_INVALID_HANDLE; return 0; }
    if (!io_all(fd, &op, 1, 1) || !io_all(fd, buffer, REPORT_SIZE, 0)) { errno = ERROR_INVALID_HANDLE; return 0; }
    if (read) *read = REPORT_SIZE;
    return 1;
}

BOOL CloseHandle(void *h)
{
    int fd = handle_fd(h);
    if (fd < 0) { errno = ERROR_INVALID_HANDLE; return 0; }
    close(fd);
    return 1;
}
