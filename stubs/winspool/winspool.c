/*
 * Stand-in for the receipt printer (a device): the winspool.Drv entry points that
 * GenericClass/RawPrinterHelper.cs imports, mapped under Mono with
 * <dllmap dll="winspool.Drv" target="libwinspool.so"/>.
 * A "printer" is a file: what is sent to printer NAME is appended to $POS_PRINTER_DIR/NAME.prn.
 * OpenPrinterA fails, as for an unknown printer, when POS_PRINTER_DIR is not set or the name is empty.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { char path[4096]; FILE *file; } printer;

int OpenPrinterA(const char *name, printer **handle, void *defaults)
{
    const char *dir = getenv("POS_PRINTER_DIR");
    (void)defaults;
    *handle = NULL;
    if (dir == NULL || name == NULL || name[0] == '\0')
        return 0;
    printer *p = calloc(1, sizeof(printer));
    snprintf(p->path, sizeof(p->path), "%s/%s.prn", dir, name);
    for (char *c = p->path + strlen(dir) + 1; *c; c++)
        if (*c == '/')
            *c = '_';
    *handle = p;
    return 1;
}

int StartDocPrinterA(printer *p, int level, void *docinfo)
{
    (void)level; (void)docinfo;
    if (p == NULL)
        return 0;
    p->file = fopen(p->path, "ab");
    return p->file != NULL;
}

int StartPagePrinter(printer *p) { return p != NULL && p->file != NULL; }

int EndPagePrinter(printer *p) { return p != NULL && p->file != NULL; }

int WritePrinter(printer *p, const void *bytes, int count, int *written)
{
    *written = 0;
    if (p == NULL || p->file == NULL)
        return 0;
    *written = (int)fwrite(bytes, 1, (size_t)count, p->file);
    return *written == count;
}

int EndDocPrinter(printer *p)
{
    if (p == NULL || p->file == NULL)
        return 0;
    fclose(p->file);
    p->file = NULL;
    return 1;
}

int ClosePrinter(printer *p)
{
    if (p == NULL)
        return 0;
    if (p->file != NULL)
        fclose(p->file);
    free(p);
    return 1;
}
