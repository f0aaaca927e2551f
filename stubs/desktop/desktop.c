/* Stand-in for the Windows desktop as FenlaLia reaches it through user32.dll, kernel32.dll and
 * wtsapi32.dll. Built with gcc by FenlaLia.csproj as libdesktop.so beside FenlaLia.exe, where
 * FenlaLia.exe.config maps those three DLLs to it. Sizes and message parameters are 32-bit, as
 * FenlaLia declares them.
 * - The desktop is a folder: $XDG_DESKTOP_DIR, else the XDG_DESKTOP_DIR line of
 *   $XDG_CONFIG_HOME/user-dirs.dirs (default ~/.config), else ~/Desktop, as Mono's
 *   Environment.GetFolderPath(Desktop) finds it. Its list view ("Progman" > "SHELLDLL_DefView" >
 *   "SysListView32" "FolderView") shows the folder's entries that are not hidden, sorted by name.
 * - The selection is the file $DESKTOP_SELECTION (default ~/.config/desktop-selection): one entry
 *   name a line; a leading '*' marks the focused one.
 * - The desktop is the foreground window: this machine has no Explorer windows.
 * - The list view belongs to this process, so the "other process" memory calls work on this
 *   process only; VirtualAllocEx maps memory below 2 GB, where a 32-bit pointer reaches it.
 * - Every process is in session 0 (Mono's Process.SessionId), the console session; its user is the
 *   user this process runs as. */
#define _GNU_SOURCE
#include <dirent.h>
#include <pwd.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <unistd.h>

#define PROGMAN ((intptr_t)0x10010)
#define DEFVIEW ((intptr_t)0x10020)
#define LISTVIEW ((intptr_t)0x10030)

#define LVM_GETITEMCOUNT 0x1004
#define LVM_GETITEMSTATE 0x102C
#define LVM_GETSELECTEDCOUNT 0x1032
#define LVM_GETITEMW 0x104B
#define LVIF_TEXT 0x1
#define LVIS_FOCUSED 0x1
#define LVIS_SELECTED 0x2

typedef struct {
    uint32_t mask;
    int32_t iItem, iSubItem;
    uint32_t state, stateMask;
    uint16_t *pszText;
    int32_t cchTextMax, iImage;
    intptr_t lParam;
} LVITEMW;

static void desktop_dir(char *out, size_t size)
{
    const char *home = getenv("HOME") ? getenv("HOME") : "";
    const char *env = getenv("XDG_DESKTOP_DIR");
    if (env && *env) {
        snprintf(out, size, "%s", env);
        return;
    }
    snprintf(out, size, "%s/Desktop", home);
    char config[4096], line[4096];
    const char *xdg = getenv("XDG_CONFIG_HOME");
    if (xdg && *xdg)
        snprintf(config, sizeof config, "%s/user-dirs.dirs", xdg);
    else
        snprintf(config, sizeof config, "%s/.config/user-dirs.dirs", home);
    FILE *f = fopen(config, "r");
    if (!f)
        return;
    while (fgets(line, sizeof line, f)) {
        char *v = line + strspn(line, " \t");
        if (strncmp(v, "XDG_DESKTOP_DIR=", 16))
            continue;
        v += 16;
        v[strcspn(v, "\r\n")] = 0;
        if (*v == '"') {
            v++;
            v[strcspn(v, "\"")] = 0;
        }
        if (!strncmp(v, "$HOME/", 6))
            snprintf(out, size, "%s/%s", home, v + 6);
        else if (*v == '/')
            snprintf(out, size, "%s", v);
        else
            snprintf(out, size, "%s/%s", home, v);
        break;
    }
    fclose(f);
}

static int visible(const struct dirent *e) { return e->d_name[0] != '.'; }

/* The list view's items: the desktop folder's entries. Free with free_items. */
static int list_items(struct dirent ***items)
{
    char dir[4096];
    desktop_dir(dir, sizeof dir);
    int n = scandir(dir, items, visible, alphasort);
    return n < 0 ? 0 : n;
}

static void free_items(struct dirent **items, int n)
{
    for (int i = 0; i < n; i++)
        free(items[i]);
    free(items);
}

/* LVIS_SELECTED, with LVIS_FOCUSED, when the selection file names the entry. */
static int selection_state(const char *name)
{
    char path[4096], line[4096];
    const char *env = getenv("DESKTOP_SELECTION");
    if (env && *env)
        snprintf(path, sizeof path, "%s", env);
    else
        snprintf(path, sizeof path, "%s/.config/desktop-selection", getenv("HOME") ? getenv("HOME") : "");
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    int state = 0;
    while (!state && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        int focused = line[0] == '*';
        if (!strcmp(line + focused, name))
            state = LVIS_SELECTED | (focused ? LVIS_FOCUSED : 0);
    }
    fclose(f);
    return state;
}

/* UTF-8 to NUL-terminated UTF-16 in at most max units. */
static void to_utf16(const unsigned char *s, uint16_t *out, int max)
{
    int n = 0;
    while (*s && n < max - 2) {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more ? 0x3F >> more : 0x7F;
        for (; more && *s; more--)
            c = c << 6 | (*s++ & 0x3F);
        if (c >= 0x10000) {
            c -= 0x10000;
            out[n++] = 0xD800 | c >> 10;
            c = 0xDC00 | (c & 0x3FF);
        }
        out[n++] = c;
    }
    if (max > 0)
        out[n] = 0;
}

/* user32 */

intptr_t GetForegroundWindow(void) { return PROGMAN; }

intptr_t GetShellWindow(void) { return PROGMAN; }

static int matches(const char *want, const char *have) { return want == NULL || !strcmp(want, have); }

intptr_t FindWindow(const char *cls, const char *title)
{
    return matches(cls, "Progman") && matches(title, "Program Manager") ? PROGMAN : 0;
}

intptr_t FindWindowEx(intptr_t parent, intptr_t after, const char *cls, const char *title)
{
    if (after)
        return 0;
    if (parent == PROGMAN && matches(cls, "SHELLDLL_DefView") && matches(title, ""))
        return DEFVIEW;
    if (parent == DEFVIEW && matches(cls, "SysListView32") && matches(title, "FolderView"))
        return LISTVIEW;
    return 0;
}

uint32_t GetWindowThreadProcessId(intptr_t hwnd, uint32_t *pid)
{
    if (hwnd != PROGMAN && hwnd != DEFVIEW && hwnd != LISTVIEW)
        return 0;
    if (pid)
        *pid = getpid();
    return getpid();
}

int SendMessage(intptr_t hwnd, int msg, int wParam, int lParam)
{
    if (hwnd != LISTVIEW)
        return 0;
    struct dirent **items;
    int n = list_items(&items), result = 0;
    if (msg == LVM_GETITEMCOUNT)
        result = n;
    else if (msg == LVM_GETSELECTEDCOUNT)
        for (int i = 0; i < n; i++)
            result += (selection_state(items[i]->d_name) & LVIS_SELECTED) != 0;
    else if (msg == LVM_GETITEMSTATE && wParam >= 0 && wParam < n)
        result = selection_state(items[wParam]->d_name) & lParam;
    else if (msg == LVM_GETITEMW) {
        LVITEMW *item = (LVITEMW *)(intptr_t)lParam;
        if (item && item->iItem >= 0 && item->iItem < n) {
            if (item->mask & LVIF_TEXT)
                to_utf16((const unsigned char *)items[item->iItem]->d_name, item->pszText, item->cchTextMax);
            result = 1;
        }
    }
    free_items(items, n);
    return result;
}

/* kernel32 */

#define MAX_BLOCKS 64
static struct { void *address; uint32_t size; } blocks[MAX_BLOCKS];

intptr_t OpenProcess(uint32_t access, int inherit, uint32_t pid)
{
    return pid == (uint32_t)getpid() ? -1 : 0; /* -1: the current-process handle */
}

void *VirtualAllocEx(intptr_t process, void *address, uint32_t size, uint32_t type, uint32_t protect)
{
    if (process != -1)
        return NULL;
    void *p = mmap(address, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
    if (p == MAP_FAILED)
        return NULL;
    for (int i = 0; i < MAX_BLOCKS; i++)
        if (!blocks[i].address) {
            blocks[i].address = p;
            blocks[i].size = size;
            return p;
        }
    munmap(p, size);
    return NULL;
}

int VirtualFreeEx(intptr_t process, void *address, uint32_t size, uint32_t type)
{
    for (int i = 0; i < MAX_BLOCKS; i++)
        if (address && blocks[i].address == address) {
            munmap(address, blocks[i].size);
            blocks[i].address = NULL;
            return 1;
        }
    return 0;
}

static int copy(intptr_t process, void *to, const void *from, int size, uint32_t *done)
{
    if (process != -1 || size < 0)
        return 0;
    memcpy(to, from, size);
    if (done)
        *done = size;
    return 1;
}

int WriteProcessMemory(intptr_t process, void *base, const void *buffer, int size, uint32_t *written)
{
    return copy(process, base, buffer, size, written);
}

int ReadProcessMemory(intptr_t process, const void *base, void *buffer, int size, uint32_t *read)
{
    return copy(process, buffer, base, size, read);
}

int CloseHandle(intptr_t handle) { return 1; }

uint32_t WTSGetActiveConsoleSessionId(void) { return 0; }

/* wtsapi32 */

#define WTSUserName 5

int WTSQuerySessionInformation(intptr_t server, uint32_t session, int infoClass, char **buffer, int *bytes)
{
    struct passwd *pw = getpwuid(getuid());
    if (session != 0 || infoClass != WTSUserName || !pw)
        return 0;
    *buffer = strdup(pw->pw_name);
    *bytes = strlen(*buffer) + 1;
    return 1;
}

void WTSFreeMemory(void *memory) { free(memory); }
