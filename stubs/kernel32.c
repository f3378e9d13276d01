/*
 * kernel32 stand-in for Mono on Linux (not Windows' kernel32): the two INI calls of
 * IniFileOperations, built as libkernel32.so beside SmartSyncP.exe.
 * A '\' in a path is taken as a folder separator.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    char *p = unix_path(path), *text;
    FILE *f = fopen(p, "rb");
    long n;
    free(p);
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = calloc(n + 1, 1);
    if (fread(text, 1, n, f) != (size_t)n)
        n = 0;
    text[n] = 0;
    fclose(f);
    return text;
}

static const char *skip_space(const char *s, const char *end)
{
    while (s < end && isspace((unsigned char)*s))
        s++;
    return s;
}

/* Is [s, end) the header "[section]"? */
static int is_section(const char *s, const char *end, const char *section)
{
    size_t n = strlen(section);
    s = skip_space(s, end);
    return s < end && *s == '[' && (size_t)(end - s) > n + 1 && strncasecmp(s + 1, section, n) == 0 && s[n + 1] == ']';
}

/* Is [s, end) the line "key=..."? Sets *value to the text after '='. */
static int is_key(const char *s, const char *end, const char *key, const char **value)
{
    size_t n = strlen(key);
    s = skip_space(s, end);
    if ((size_t)(end - s) < n || strncasecmp(s, key, n) != 0)
        return 0;
    s = skip_space(s + n, end);
    if (s >= end || *s != '=')
        return 0;
    *value = s + 1;
    return 1;
}

/*
 * Finds the key in the section. Sets *line and *line_end to the key's line, or, when the
 * key is missing, both to where it would be added (the end of the section); returns 1 when
 * found, 0 when the section exists without the key, -1 when the section is missing.
 */
static int find_key(const char *text, const char *section, const char *key, const char **line, const char **line_end, const char **value)
{
    const char *s = text, *end, *section_end = NULL;
    int in_section = 0;
    while (*s)
    {
        end = strchr(s, '\n');
        if (!end)
            end = s + strlen(s);
        if (*skip_space(s, end) == '[')
            in_section = is_section(s, end, section);
        else if (in_section && is_key(s, end, key, value))
        {
            *line = s;
            *line_end = *end ? end + 1 : end;
            return 1;
        }
        if (in_section)
            section_end = *end ? end + 1 : end;
        s = *end ? end + 1 : end;
    }
    *line = *line_end = section_end;
    return section_end ? 0 : -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *text = read_all(path);
    const char *line, *line_end, *value = NULL, *value_end;
    int n;
    if (size <= 0)
        return 0;
    if (text && find_key(text, section, key, &line, &line_end, &value) == 1)
    {
        value_end = line_end;
        while (value_end > value && isspace((unsigned char)value_end[-1]))
            value_end--;
        value = skip_space(value, value_end);
    }
    else
    {
        value = def ? def : "";
        value_end = value + strlen(value);
    }
    n = (int)(value_end - value);
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *text = read_all(path), *p = unix_path(path);
    const char *line, *line_end, *value;
    FILE *f;
    int found;
    if (!text)
        text = calloc(1, 1);
    found = find_key(text, section, key, &line, &line_end, &value);
    f = fopen(p, "wb");
    free(p);
    if (!f)
    {
        free(text);
        return 0;
    }
    if (found < 0)
    {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n')
            fputs("\n", f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    }
    else
    {
        fwrite(text, 1, line - text, f);
        if (line > text && line[-1] != '\n')
            fputs("\n", f);
        fprintf(f, "%s=%s\n", key, val);
        fputs(found ? line_end : line, f);
    }
    fclose(f);
    free(text);
    return 1;
}
