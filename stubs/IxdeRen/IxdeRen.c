/* Stand-in for IxdeRen.exe, the desktop application the IxdeRen service watches (not part of this
 * project). Built natively so that Process.GetProcessesByName("ixderen") finds it. It runs until
 * the service's stop file kcwsfz.bin appears in its own folder, then deletes it, writes the exited
 * file kcwsfe.bin there and exits. The exited file is written before the stop file is deleted, so
 * that a service which sees the stop file gone also finds the exited file. Its argument,
 * "#<user>#<base directory>#", is not used. */
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <unistd.h>

int main(void)
{
    char self[PATH_MAX], stop[PATH_MAX + 16], exited[PATH_MAX + 16];
    ssize_t length = readlink("/proc/self/exe", self, sizeof self - 1);
    if (length < 0)
        return 1;
    self[length] = '\0';
    char *folder = dirname(self);
    snprintf(stop, sizeof stop, "%s/kcwsfz.bin", folder);
    snprintf(exited, sizeof exited, "%s/kcwsfe.bin", folder);

    while (access(stop, F_OK) != 0)
        usleep(200000);
    FILE *file = fopen(exited, "w");
    if (file != NULL)
        fclose(file);
    unlink(stop);
    return 0;
}
