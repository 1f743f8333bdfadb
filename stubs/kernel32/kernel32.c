/*
 * Stand-in for the one kernel32 call the helper makes, GetPrivateProfileString, for Mono on Linux
 * (built into libkernel32.so beside the exe). It reads the INI file for real: [section] lines,
 * key=value lines, ';' comments; section and key names match without regard to ASCII case. The
 * value (or def when the file, section or key is missing) is copied into buf, cut to size - 1
 * bytes, and its length is returned. Strings arrive as UTF-8 from Mono.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

static int copy_out(const char *value, char *buf, int size)
{
    int n = (int)strlen(value);
    if (size <= 0)
        return 0;
    if (n > size - 1)
        n = size - 1;
    memcpy(buf, value, n);
    buf[n] = '\0';
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *path)
{
    char line[4096];
    int in_section = 0;
    FILE *f = fopen(path, "r");
    if (def == NULL)
        def = "";
    if (f == NULL || section == NULL || key == NULL) {
        if (f != NULL)
            fclose(f);
        return copy_out(def, buf, size);
    }
    while (fgets(line, sizeof line, f) != NULL) {
        char *s = line, *eq;
        if (strncmp(s, "\xEF\xBB\xBF", 3) == 0)
            s += 3;
        s = trim(s);
        if (*s == '[') {
            char *close = strrchr(s, ']');
            if (close != NULL)
                *close = '\0';
            in_section = strcasecmp(trim(s + 1), section) == 0;
        } else if (in_section && *s != ';' && (eq = strchr(s, '=')) != NULL) {
            *eq = '\0';
            if (strcasecmp(trim(s), key) == 0) {
                int n = copy_out(trim(eq + 1), buf, size);
                fclose(f);
                return n;
            }
        }
    }
    fclose(f);
    return copy_out(def, buf, size);
}
