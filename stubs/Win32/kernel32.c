/* Stand-in for the few kernel32 functions the program calls (Windows is not here): the INI-file
   calls GetPrivateProfileString, WritePrivateProfileString and GetPrivateProfileSectionNames,
   working on real INI files. Built as libkernel32.so, which Mono loads for DllImport("kernel32"). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **lines; int count; } ini_t;

/* The file's path with Windows backslashes as slashes, as Windows takes either. */
static const char *unix_path(const char *path, char *out, int size)
{
	snprintf(out, size, "%s", path);
	for (char *c = out; *c; c++) if (*c == '\\') *c = '/';
	return out;
}

static void ini_read(const char *path, ini_t *ini)
{
	char buf[4096], name[4096];
	FILE *f = fopen(unix_path(path, name, sizeof name), "r");
	ini->lines = NULL; ini->count = 0;
	if (!f) return;
	while (fgets(buf, sizeof buf, f)) {
		size_t n = strlen(buf);
		while (n && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) buf[--n] = 0;
		ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
		ini->lines[ini->count++] = strdup(buf);
	}
	fclose(f);
}

static void ini_free(ini_t *ini)
{
	for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
	free(ini->lines);
}

static const char *trim(const char *s, int *len)
{
	while (*s && isspace((unsigned char)*s)) s++;
	int n = strlen(s);
	while (n && isspace((unsigned char)s[n - 1])) n--;
	*len = n;
	return s;
}

/* Section name of line i, or NULL when the line is no section header. */
static int section_of(const char *line, char *out, int size)
{
	int n; const char *s = trim(line, &n);
	if (n < 2 || s[0] != '[' || s[n - 1] != ']') return 0;
	snprintf(out, size, "%.*s", n - 2, s + 1);
	return 1;
}

/* Key of a "key=value" line; returns a pointer to the value or NULL. */
static const char *key_of(const char *line, char *out, int size)
{
	const char *eq = strchr(line, '=');
	int n; const char *s;
	if (!eq || line[0] == ';') return NULL;
	s = trim(line, &n);
	n = eq - s;
	while (n && isspace((unsigned char)s[n - 1])) n--;
	snprintf(out, size, "%.*s", n, s);
	eq++;
	while (*eq && isspace((unsigned char)*eq)) eq++;
	return eq;
}

/* Copies the list of strings into buf, each ending with a NUL and the list with a second NUL. */
static int put_list(char *buf, int size, char **items, int count)
{
	int pos = 0;
	if (size < 2) return 0;
	for (int i = 0; i < count; i++) {
		int n = strlen(items[i]);
		if (pos + n + 2 > size) { n = size - pos - 2; if (n < 0) n = 0; memcpy(buf + pos, items[i], n); pos += n; buf[pos++] = 0; buf[pos] = 0; return size - 2; }
		memcpy(buf + pos, items[i], n); pos += n; buf[pos++] = 0;
	}
	buf[pos] = 0;
	return pos;
}

static int put_string(char *buf, int size, const char *value)
{
	if (size < 1) return 0;
	snprintf(buf, size, "%s", value);
	return strlen(buf);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
	ini_t ini; char name[1024]; char *items[4096]; int count = 0, in = 0, result;
	const char *found = NULL;
	ini_read(path, &ini);
	for (int i = 0; i < ini.count && count < 4096; i++) {
		if (section_of(ini.lines[i], name, sizeof name)) {
			in = section && strcasecmp(name, section) == 0;
			if (!section) items[count++] = strdup(name);
			continue;
		}
		if (!in) continue;
		const char *value = key_of(ini.lines[i], name, sizeof name);
		if (!value) continue;
		if (!key) items[count++] = strdup(name);
		else if (!found && strcasecmp(name, key) == 0) found = value;
	}
	if (!section || !key) result = put_list(buf, size, items, count);
	else result = put_string(buf, size, found ? found : (def ? def : ""));
	for (int i = 0; i < count; i++) free(items[i]);
	ini_free(&ini);
	return result;
}

int GetPrivateProfileSectionNames(char *buf, int size, const char *path)
{
	return GetPrivateProfileString(NULL, NULL, NULL, buf, size, path);
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
	ini_t ini; char name[1024]; int start = -1, end = -1, found = -1, insert;
	FILE *f;
	if (!section) return 0;
	ini_read(path, &ini);
	for (int i = 0; i < ini.count; i++) {
		if (section_of(ini.lines[i], name, sizeof name)) {
			if (start >= 0 && end < 0) end = i;
			if (start < 0 && strcasecmp(name, section) == 0) start = i;
		} else if (start >= 0 && end < 0 && key && found < 0 && key_of(ini.lines[i], name, sizeof name) && strcasecmp(name, key) == 0) {
			found = i;
		}
	}
	if (start >= 0 && end < 0) end = ini.count;
	/* a new key goes after the last line of its section that is not blank */
	insert = end - 1;
	while (insert > start && ini.lines[insert][0] == 0) insert--;
	f = fopen(unix_path(path, name, sizeof name), "w");
	if (!f) { ini_free(&ini); return 0; }
	for (int i = 0; i < ini.count; i++) {
		if (start >= 0 && !key && i >= start && i < end) continue;
		if (i == found) {
			if (value) fprintf(f, "%s=%s\n", key, value);
			continue;
		}
		fprintf(f, "%s\n", ini.lines[i]);
		if (i == insert && found < 0 && key && value) fprintf(f, "%s=%s\n", key, value);
	}
	if (start < 0 && key && value) fprintf(f, "[%s]\n%s=%s\n", section, key, value);
	fclose(f);
	ini_free(&ini);
	return 1;
}
