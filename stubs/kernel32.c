/* Stand-in for the two INI-file functions of kernel32 that Ini.cs calls, built into
   libkernel32.so beside the program. Win32 behaviour kept: a missing file, section or key gives
   the default; a write creates the file, the section and the key; a NULL value deletes the key and
   a NULL key deletes the section. Section and key names compare without regard to ASCII case. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **line; int count; } Lines;

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

static void load(const char *path, Lines *l)
{
    FILE *f = fopen(path, "rb");
    char buf[4096];
    l->line = NULL;
    l->count = 0;
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        l->line = realloc(l->line, sizeof(char *) * (l->count + 1));
        l->line[l->count] = strdup(l->count == 0 && memcmp(buf, "\xEF\xBB\xBF", 3) == 0 ? buf + 3 : buf);
        l->count++;
    }
    fclose(f);
}

static void release(Lines *l)
{
    int i;
    for (i = 0; i < l->count; i++) free(l->line[i]);
    free(l->line);
}

/* Is line i the header of section? */
static int is_section(const char *line, const char *section)
{
    char tmp[4096], *t;
    size_t n;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = '\0';
    t = trim(tmp);
    n = strlen(t);
    if (n < 2 || t[0] != '[' || t[n - 1] != ']') return 0;
    t[n - 1] = '\0';
    return strcasecmp(trim(t + 1), section) == 0;
}

static int is_header(const char *line)
{
    while (isspace((unsigned char)*line)) line++;
    return *line == '[';
}

/* The value of key when line holds it, else NULL; the result points into buf. */
static char *key_value(const char *line, const char *key, char *buf, size_t size)
{
    char *eq;
    strncpy(buf, line, size - 1);
    buf[size - 1] = '\0';
    eq = strchr(buf, '=');
    if (!eq) return NULL;
    *eq = '\0';
    if (strcasecmp(trim(buf), key) != 0) return NULL;
    return trim(eq + 1);
}

/* Index of the section header, or -1; *end is where the section's lines stop. */
static int find_section(Lines *l, const char *section, int *end)
{
    int i, start = -1;
    for (i = 0; i < l->count; i++) {
        if (start < 0) {
            if (is_section(l->line[i], section)) start = i;
        } else if (is_header(l->line[i])) {
            break;
        }
    }
    *end = i;
    return start;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    Lines l;
    char buf[4096];
    const char *value = def ? def : "";
    int i, start, end, n;
    load(path, &l);
    start = (section && key) ? find_section(&l, section, &end) : -1;
    for (i = start + 1; start >= 0 && i < end; i++) {
        char *v = key_value(l.line[i], key, buf, sizeof buf);
        if (v) { value = v; break; }
    }
    n = (int)strlen(value);
    if (size <= 0) n = 0;
    else if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)value[n] & 0xC0) == 0x80) n--; /* keep whole UTF-8 characters */
    }
    if (size > 0) {
        memcpy(ret, value, n);
        ret[n] = '\0';
    }
    release(&l);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *path)
{
    Lines l;
    char buf[4096], *newline = NULL;
    int i, start, end, found = -1;
    FILE *f;
    if (!section) return 0;
    load(path, &l);
    start = find_section(&l, section, &end);
    if (key) {
        for (i = start + 1; start >= 0 && i < end; i++)
            if (key_value(l.line[i], key, buf, sizeof buf)) { found = i; break; }
        if (value) {
            newline = malloc(strlen(key) + strlen(value) + 2);
            sprintf(newline, "%s=%s", key, value);
        }
    }
    f = fopen(path, "wb");
    if (!f) { free(newline); release(&l); return 0; }
    for (i = 0; i < l.count; i++) {
        if (!key && start >= 0 && i >= start && i < end) continue;        /* section deleted */
        if (key && i == found) {                                         /* key replaced or deleted */
            if (newline) fprintf(f, "%s\n", newline);
            continue;
        }
        if (newline && found < 0 && start >= 0 && i == end) {           /* new key ends the section */
            fprintf(f, "%s\n", newline);
            found = end;
        }
        fprintf(f, "%s\n", l.line[i]);
    }
    if (newline && found < 0) {
        if (start < 0) fprintf(f, "[%s]\n", section);
        fprintf(f, "%s\n", newline);
    }
    fclose(f);
    free(newline);
    release(&l);
    return 1;
}
