/* Stand-in for the Windows DLL entry points the program calls by P/Invoke (absent under Mono on Linux):
 * kernel32 GetPrivateProfileString / WritePrivateProfileString (ANSI forms, MyIni/CIni.cs) and
 * user32 GetDesktopWindow / GetWindowDC / ReleaseDC with gdi32 GetDeviceCaps (CTools.GetDPISettings).
 * Mono maps the DLL names to this library through the dllmap in 9221.exe.config (see winapi.targets). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **l; int n; int crlf; } ini_t;

/* Mono hands ANSI strings over as UTF-8; the ANSI functions work in the 8-bit code page, so
 * characters up to U+00FF become single bytes and others '?'. The caller frees the result. */
static char *ansi(const char *s)
{
    if (!s) return NULL;
    char *r = malloc(strlen(s) + 1), *d = r;
    for (const unsigned char *p = (const unsigned char *)s; *p; ) {
        if (*p < 0x80) { *d++ = *p++; continue; }
        int n = *p >= 0xF0 ? 3 : *p >= 0xE0 ? 2 : *p >= 0xC0 ? 1 : 0;
        unsigned c = *p++ & (0x3F >> n);
        for (; n && (*p & 0xC0) == 0x80; n--) c = (c << 6) | (*p++ & 0x3F);
        *d++ = c <= 0xFF ? (char)c : '?';
    }
    *d = 0;
    return r;
}

static char *fixpath(const char *f)
{
    char *p = strdup(f);
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

/* Reads the file into lines (without line ends); returns 0 when the file can't be opened. */
static int load(const char *file, ini_t *ini)
{
    ini->l = NULL; ini->n = 0; ini->crlf = 1;
    char *path = fixpath(file);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return 0;
    fseek(f, 0, SEEK_END); long sz = ftell(f); fseek(f, 0, SEEK_SET);
    if (sz < 0) sz = 0;
    char *buf = malloc(sz + 1);
    sz = (long)fread(buf, 1, sz, f); buf[sz] = 0;
    fclose(f);
    char *nl = strchr(buf, '\n');
    if (nl) ini->crlf = nl > buf && nl[-1] == '\r';
    for (char *s = buf; *s; ) {
        char *e = strchr(s, '\n');
        size_t len = e ? (size_t)(e - s) : strlen(s);
        if (len && s[len - 1] == '\r') len--;
        ini->l = realloc(ini->l, (ini->n + 1) * sizeof(char *));
        ini->l[ini->n] = strndup(s, len);
        ini->n++;
        if (!e) break;
        s = e + 1;
    }
    free(buf);
    return 1;
}

static void freeini(ini_t *ini)
{
    for (int i = 0; i < ini->n; i++) free(ini->l[i]);
    free(ini->l);
}

/* Copies the trimmed text s..e into a new string. */
static char *trimdup(const char *s, const char *e)
{
    while (s < e && isspace((unsigned char)*s)) s++;
    while (e > s && isspace((unsigned char)e[-1])) e--;
    return strndup(s, e - s);
}

static int issec(const char *line)
{
    while (isspace((unsigned char)*line)) line++;
    return *line == '[';
}

static int blankline(const char *line)
{
    return !line[strspn(line, " \t")];
}

/* Section name of a "[name]" line, else NULL. */
static char *secname(const char *line)
{
    if (!issec(line)) return NULL;
    line = strchr(line, '[');
    const char *e = strchr(line, ']');
    return trimdup(line + 1, e ? e : line + strlen(line));
}

/* Key name of a key line (text before '=', or the whole line), else NULL for blank/comment lines. */
static char *keyname(const char *line)
{
    const char *s = line;
    while (isspace((unsigned char)*s)) s++;
    if (!*s || *s == ';') return NULL;
    const char *e = strchr(s, '=');
    return trimdup(s, e ? e : s + strlen(s));
}

/* Index of the header line of the section (first match, case-insensitive), or -1. */
static int findsec(ini_t *ini, const char *sec)
{
    for (int i = 0; i < ini->n; i++) {
        char *n = secname(ini->l[i]);
        int hit = n && !strcasecmp(n, sec);
        free(n);
        if (hit) return i;
    }
    return -1;
}

/* Index after the last line of the section that starts at header line h. */
static int secend(ini_t *ini, int h)
{
    int i = h + 1;
    while (i < ini->n && !issec(ini->l[i])) i++;
    return i;
}

/* Index of the key line in the section at header h, or -1. */
static int findkey(ini_t *ini, int h, const char *key)
{
    int end = secend(ini, h);
    for (int i = h + 1; i < end; i++) {
        char *n = keyname(ini->l[i]);
        int hit = n && !strcasecmp(n, key);
        free(n);
        if (hit) return i;
    }
    return -1;
}

/* Appends name plus '\0' to a double-null-terminated list in buf (size bytes); returns 0 when full. */
static int addname(char *buf, unsigned size, unsigned *pos, const char *name)
{
    for (const char *c = name; ; c++) {
        if (*pos >= size - 2) return 0;
        buf[(*pos)++] = *c;
        if (!*c) return 1;
    }
}

static int copyout(char *buf, unsigned size, const char *s)
{
    unsigned len = strlen(s);
    if (len > size - 1) len = size - 1;
    memcpy(buf, s, len);
    buf[len] = 0;
    return (int)len;
}

int GetPrivateProfileString(const char *app8, const char *key8, const char *def8, char *buf, unsigned size, const char *file)
{
    if (!buf || !size) return 0;
    char *app = ansi(app8), *key = ansi(key8), *def = ansi(def8 ? def8 : "");
    ini_t ini;
    int ok = file && load(file, &ini), r = 0;
    if (!app || !key) {
        /* List section names (app NULL) or the key names of a section (key NULL). */
        unsigned pos = 0;
        int full = 0;
        if (size < 2) { buf[0] = 0; goto done; }
        int h = ok && app ? findsec(&ini, app) : -1;
        int from = app ? h + 1 : 0, to = app ? (h < 0 ? 0 : secend(&ini, h)) : (ok ? ini.n : 0);
        for (int i = from; i < to && !full; i++) {
            char *n = app ? keyname(ini.l[i]) : secname(ini.l[i]);
            if (n) full = !addname(buf, size, &pos, n);
            free(n);
        }
        buf[pos] = 0;
        if (full) { buf[size - 2] = buf[size - 1] = 0; pos = size - 2; }
        else buf[pos + 1] = 0;
        r = (int)pos;
    } else {
        int h = ok ? findsec(&ini, app) : -1, k = h < 0 ? -1 : findkey(&ini, h, key);
        if (k >= 0) {
            char *eq = strchr(ini.l[k], '=');
            char *v = eq ? trimdup(eq + 1, eq + strlen(eq)) : strdup("");
            size_t len = strlen(v);
            if (len >= 2 && (v[0] == '"' || v[0] == '\'') && v[len - 1] == v[0]) { v[len - 1] = 0; memmove(v, v + 1, len - 1); }
            r = copyout(buf, size, v);
            free(v);
        } else {
            size_t len = strlen(def);
            while (len && def[len - 1] == ' ') def[--len] = 0;
            r = copyout(buf, size, def);
        }
    }
done:
    if (ok) freeini(&ini);
    free(app); free(key); free(def);
    return r;
}

int WritePrivateProfileString(const char *app8, const char *key8, const char *val8, const char *file)
{
    if (!app8 || !file) return 0;
    char *app = ansi(app8), *key = ansi(key8), *val = ansi(val8);
    ini_t ini;
    load(file, &ini);
    int h = findsec(&ini, app), r = 1;
    if (!key) {
        /* Delete the whole section. */
        if (h >= 0) {
            int e = secend(&ini, h);
            for (int i = h; i < e; i++) free(ini.l[i]);
            memmove(ini.l + h, ini.l + e, (ini.n - e) * sizeof(char *));
            ini.n -= e - h;
        }
    } else if (!val) {
        /* Delete the key. */
        int k = h < 0 ? -1 : findkey(&ini, h, key);
        if (k >= 0) {
            free(ini.l[k]);
            memmove(ini.l + k, ini.l + k + 1, (ini.n - k - 1) * sizeof(char *));
            ini.n--;
        }
    } else {
        char *line = malloc(strlen(key) + strlen(val) + 2);
        sprintf(line, "%s=%s", key, val);
        int k = h < 0 ? -1 : findkey(&ini, h, key);
        if (k >= 0) { free(ini.l[k]); ini.l[k] = line; }
        else {
            ini.l = realloc(ini.l, (ini.n + 2) * sizeof(char *));
            if (h < 0) {
                /* New section at the end of the file. */
                char *hd = malloc(strlen(app) + 3);
                sprintf(hd, "[%s]", app);
                ini.l[ini.n++] = hd;
                ini.l[ini.n++] = line;
            } else {
                /* New key after the section's last non-blank line. */
                int at = secend(&ini, h);
                while (at > h + 1 && blankline(ini.l[at - 1])) at--;
                memmove(ini.l + at + 1, ini.l + at, (ini.n - at) * sizeof(char *));
                ini.l[at] = line;
                ini.n++;
            }
        }
    }
    char *path = fixpath(file);
    FILE *f = fopen(path, "wb");
    free(path);
    if (f) {
        for (int i = 0; i < ini.n; i++) fprintf(f, "%s%s", ini.l[i], ini.crlf ? "\r\n" : "\n");
        r = fclose(f) == 0;
    } else r = 0;
    freeini(&ini);
    free(app); free(key); free(val);
    return r;
}

/* The desktop window and its DC are dummy non-zero handles; the display answers 96 dpi. */
int GetDesktopWindow(void) { return 0x10010; }
int GetWindowDC(int hwnd) { return 0x20020; }
int ReleaseDC(int hwnd, int hdc) { return hdc != 0; }
int GetDeviceCaps(int hdc, int index)
{
    enum { LOGPIXELSX = 88, LOGPIXELSY = 90 };
    return hdc && (index == LOGPIXELSX || index == LOGPIXELSY) ? 96 : 0;
}
