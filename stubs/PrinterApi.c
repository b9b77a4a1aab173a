/* Stand-in for the printer vendor's native library (declared in BELMEFEN's dll class): no
 * printer is here, so each printer is played from a plain text file, "<printer name>.txt" in the
 * folder that PRINTER_FILES names (the current folder where it is unset), with lines key=value:
 * sn, total, print, copy, scan, duplex_print, duplex_copy and duplex_scan. Where the file is
 * missing the printer does not answer, and the outputs are left as they are. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* EnumCmdResult */
#define CMD_OK 0
#define CMD_NO_RESPONSE 1

/* The callers' StringBuilder capacity. */
#define SN_SIZE 128

static FILE *open_printer(const char *printer)
{
    const char *dir = getenv("PRINTER_FILES");
    char path[4096];
    snprintf(path, sizeof path, "%s/%s.txt", dir && *dir ? dir : ".", printer);
    return fopen(path, "r");
}

/* Copies key's value into out; returns 0, leaving out as it is, where the file lacks the key. */
static int read_value(FILE *file, const char *key, char *out, size_t size)
{
    char line[512];
    size_t length = strlen(key);
    rewind(file);
    while (fgets(line, sizeof line, file)) {
        if (strncmp(line, key, length) == 0 && line[length] == '=') {
            line[strcspn(line, "\r\n")] = '\0';
            snprintf(out, size, "%s", line + length + 1);
            return 1;
        }
    }
    return 0;
}

static void read_counter(FILE *file, const char *key, unsigned int *out)
{
    char value[32];
    if (read_value(file, key, value, sizeof value)) {
        *out = (unsigned int)strtoul(value, NULL, 10);
    }
}

int GetFWInfo(const char *printer, char *sn)
{
    FILE *file = open_printer(printer);
    if (!file) {
        return CMD_NO_RESPONSE;
    }
    read_value(file, "sn", sn, SN_SIZE);
    fclose(file);
    return CMD_OK;
}

int GetPrintScanCounter(const char *printer, unsigned int *total, unsigned int *print, unsigned int *copy,
                        unsigned int *scan, unsigned int *duplex_print, unsigned int *duplex_copy,
                        unsigned int *duplex_scan)
{
    FILE *file = open_printer(printer);
    if (!file) {
        return CMD_NO_RESPONSE;
    }
    read_counter(file, "total", total);
    read_counter(file, "print", print);
    read_counter(file, "copy", copy);
    read_counter(file, "scan", scan);
    read_counter(file, "duplex_print", duplex_print);
    read_counter(file, "duplex_copy", duplex_copy);
    read_counter(file, "duplex_scan", duplex_scan);
    fclose(file);
    return CMD_OK;
}

/* The millage log and histograph are not kept in the printer's file: only the total is filled. */
int GetUserCenterInfo(const char *printer, char *millage_log, unsigned int *total, char *millage_histograph)
{
    FILE *file = open_printer(printer);
    if (!file) {
        return CMD_NO_RESPONSE;
    }
    read_counter(file, "total", total);
    fclose(file);
    return CMD_OK;
}
