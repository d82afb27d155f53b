/*
 * Stand-in for shell32.dll on Linux: SHFileOperation and ShellExecuteEx.
 *
 * Mono maps shell32.dll to this library (the dllmap in FolderCompare.exe.config).
 * SHFileOperation copies, moves, deletes and renames the real files and folders; the Windows
 * shell's confirmation, progress and recycle-bin dialogs are not rebuilt, so an existing
 * target is overwritten and a deleted item is gone. ShellExecuteEx knows only the
 * "properties" verb: in place of the shell's Properties window it prints the item's
 * properties on standard output.
 * SHFILEOPSTRUCT mirrors Win32Helper.SHFILEOPSTRUCT as Mono marshals it. ShellExecuteInfo is
 * the Windows SHELLEXECUTEINFO layout, and like the shell, ShellExecuteEx fails when cbSize is
 * not its size.
 */
#define _XOPEN_SOURCE 700
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <errno.h>
#include <fcntl.h>
#include <ftw.h>
#include <time.h>
#include <unistd.h>
#include <dirent.h>
#include <sys/stat.h>

#define FO_MOVE 1
#define FO_COPY 2
#define FO_DELETE 3
#define FO_RENAME 4

typedef struct {
	void *hwnd;
	uint16_t wFunc;
	const uint16_t *pFrom;
	const uint16_t *pTo;
	uint16_t fFlags;
	int32_t fAnyOperationsAborted;
	void *hNameMappings;
	const uint16_t *lpszProgressTitle;
} SHFILEOPSTRUCT;

typedef struct {
	int32_t cbSize;
	uint32_t fMask;
	void *hwnd;
	const char *lpVerb;
	const char *lpFile;
	const char *lpParameters;
	const char *lpDirectory;
	int32_t nShow;
	void *hInstApp;
	void *lpIDList;
	const char *lpClass;
	void *hkeyClass;
	uint32_t dwHotKey;
	void *hIcon;
	void *hProcess;
} ShellExecuteInfo;

/* Converts one NUL-ended UTF-16 string to a new UTF-8 string. */
static char *utf8(const uint16_t *s, size_t *units)
{
	size_t n = 0;
	while (s[n])
		n++;
	*units = n;
	char *out = malloc(n * 3 + 1), *p = out;
	for (size_t i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) {
			*p++ = (char)c;
		} else if (c < 0x800) {
			*p++ = (char)(0xC0 | c >> 6);
			*p++ = (char)(0x80 | (c & 0x3F));
		} else if (c < 0x10000) {
			*p++ = (char)(0xE0 | c >> 12);
			*p++ = (char)(0x80 | (c >> 6 & 0x3F));
			*p++ = (char)(0x80 | (c & 0x3F));
		} else {
			*p++ = (char)(0xF0 | c >> 18);
			*p++ = (char)(0x80 | (c >> 12 & 0x3F));
			*p++ = (char)(0x80 | (c >> 6 & 0x3F));
			*p++ = (char)(0x80 | (c & 0x3F));
		}
	}
	*p = 0;
	return out;
}

static char *join(const char *dir, const char *name)
{
	char *out = malloc(strlen(dir) + strlen(name) + 2);
	sprintf(out, "%s/%s", dir, name);
	return out;
}

static int remove_entry(const char *path, const struct stat *st, int flag, struct FTW *ftw)
{
	return remove(path);
}

static int remove_tree(const char *path)
{
	return nftw(path, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
}

/* Copies a file, or a folder with all it holds, keeping modes and last write times. */
static int copy_tree(const char *from, const char *to)
{
	struct stat st;
	int ret = 0;
	if (lstat(from, &st) != 0)
		return -1;
	if (S_ISDIR(st.st_mode)) {
		DIR *dir = opendir(from);
		if (!dir || (mkdir(to, st.st_mode & 07777) != 0 && errno != EEXIST)) {
			if (dir)
				closedir(dir);
			return -1;
		}
		struct dirent *de;
		while ((de = readdir(dir)) != NULL) {
			if (!strcmp(de->d_name, ".") || !strcmp(de->d_name, ".."))
				continue;
			char *f = join(from, de->d_name), *t = join(to, de->d_name);
			ret |= copy_tree(f, t);
			free(f);
			free(t);
		}
		closedir(dir);
	} else {
		char buf[65536];
		ssize_t n = 0;
		int in = open(from, O_RDONLY), out = open(to, O_WRONLY | O_CREAT | O_TRUNC, st.st_mode & 07777);
		while (in >= 0 && out >= 0 && (n = read(in, buf, sizeof buf)) > 0)
			if (write(out, buf, (size_t)n) != n) {
				n = -1;
				break;
			}
		if (in < 0 || out < 0 || n < 0)
			ret = -1;
		if (in >= 0)
			close(in);
		if (out >= 0 && close(out) != 0)
			ret = -1;
	}
	struct timespec times[2] = { st.st_atim, st.st_mtim };
	if (ret == 0)
		ret = utimensat(AT_FDCWD, to, times, 0);
	return ret;
}

static int move_tree(const char *from, const char *to)
{
	if (rename(from, to) == 0)
		return 0;
	/* Another file system, or a folder that is already there: copy, then delete. */
	if (copy_tree(from, to) != 0)
		return -1;
	return remove_tree(from);
}

int32_t SHFileOperation(SHFILEOPSTRUCT *op)
{
	int failed = 0;
	size_t units;
	char *to = op->pTo ? utf8(op->pTo, &units) : NULL;
	const uint16_t *item = op->pFrom;
	while (item && *item) {
		char *from = utf8(item, &units);
		item += units + 1;
		const char *slash = strrchr(from, '/');
		char *target = to ? join(to, slash ? slash + 1 : from) : NULL;
		int ret = -1;
		switch (op->wFunc) {
		case FO_COPY:
			ret = target ? copy_tree(from, target) : -1;
			break;
		case FO_MOVE:
			ret = target ? move_tree(from, target) : -1;
			break;
		case FO_DELETE:
			ret = remove_tree(from);
			break;
		case FO_RENAME:
			ret = to ? rename(from, to) : -1;
			break;
		}
		if (ret != 0)
			failed = 1;
		free(target);
		free(from);
	}
	free(to);
	return failed;
}

int32_t ShellExecuteEx(ShellExecuteInfo *info)
{
	struct stat st;
	if (info->cbSize != (int32_t)sizeof(ShellExecuteInfo) || !info->lpVerb
	    || strcmp(info->lpVerb, "properties") != 0 || !info->lpFile || stat(info->lpFile, &st) != 0)
		return 0;
	char when[32];
	strftime(when, sizeof when, "%Y-%m-%d %H:%M:%S", localtime(&st.st_mtime));
	printf("Properties of %s\n", info->lpFile);
	printf("  Kind: %s\n", S_ISDIR(st.st_mode) ? "Folder" : "File");
	if (!S_ISDIR(st.st_mode))
		printf("  Size: %lld bytes\n", (long long)st.st_size);
	printf("  Last write time: %s\n", when);
	fflush(stdout);
	return 1;
}
