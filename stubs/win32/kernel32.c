/* Stand-in for the Windows kernel32.dll: the two ini-file readers the program calls
 * (GetPrivateProfileString, GetPrivateProfileInt). gcc builds it into libkernel32.so, which Mono
 * loads for DllImport("kernel32"). Strings arrive as UTF-8 char* (CharSet.Ansi on Mono/Linux).
 * The file is read for real: backslashes in its path become '/', section and key names match
 * without regard to case, and the default stands when the file, section or key is missing. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = '\0';
    return s;
}

/* Drops a UTF-8 character cut short at the end of s. */
static void drop_cut_char(char *s)
{
    size_t n = strlen(s), i = n;
    unsigned char lead;

    while (i > 0 && ((unsigned char)s[i - 1] & 0xC0) == 0x80)
        i--;
    if (i == 0 || !((lead = (unsigned char)s[i - 1]) & 0x80))
        return;
    if (n - (i - 1) < (size_t)(lead >= 0xF0 ? 4 : lead >= 0xE0 ? 3 : 2))
        s[i - 1] = '\0';
}

/* Copies the value of section/key of the ini file into value (size bytes); 1 if found. */
static int read_value(const char *section, const char *key, char *value, size_t size, const char *path)
{
    char file[4096], line[4096], *p, *eq;
    int in_section = 0, found = 0;
    FILE *f;

    snprintf(file, sizeof file, "%s", path);
    for (p = file; *p; p++)
        if (*p == '\\')
            *p = '/';
    f = fopen(file, "r");
    if (!f)
        return 0;
    while (!found && fgets(line, sizeof line, f)) {
        p = line;
        if (strncmp(p, "\xEF\xBB\xBF", 3) == 0)
            p += 3;
        p = trim(p);
        if (*p == '[') {
            char *end = strchr(p, ']');
            if (end)
                *end = '\0';
            in_section = strcasecmp(trim(p + 1), section) == 0;
        } else if (in_section && *p != ';' && (eq = strchr(p, '=')) != NULL) {
            *eq = '\0';
            if (strcasecmp(trim(p), key) == 0) {
                snprintf(value, size, "%s", trim(eq + 1));
                found = 1;
            }
        }
    }
    fclose(f);
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char value[4096];

    if (size <= 0)
        return 0;
    if (!read_value(section, key, value, sizeof value, filePath))
        snprintf(value, sizeof value, "%s", def ? def : "");
    if (snprintf(retVal, (size_t)size, "%s", value) >= size)
        drop_cut_char(retVal);
    return (int)strlen(retVal);
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *filePath)
{
    char value[4096];

    if (!read_value(section, key, value, sizeof value, filePath))
        return def;
    return (int)strtol(value, NULL, 10);
}
