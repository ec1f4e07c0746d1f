/*
 * Stand-in for winmm.DLL, the Windows interface of the sound device, which does not exist here.
 * Mono loads it as libwinmm.DLL.so beside the program. PlaySound reads the WAV file that it is
 * given and, in place of playing it, writes one line with the file's path and its length in
 * seconds to standard error. A missing file, or one that is not RIFF/WAVE, returns false.
 */
#include <stdio.h>
#include <string.h>

static unsigned long little(const unsigned char *b)
{
    return b[0] | b[1] << 8 | b[2] << 16 | (unsigned long)b[3] << 24;
}

int PlaySound(const char *sound, void *module, int flags)
{
    char path[4096];
    unsigned char header[12], chunk[8], format[16];
    unsigned long size, byteRate = 0;
    size_t i;
    FILE *file;

    /* Windows paths are given: a backslash stands for a slash here. */
    for (i = 0; sound[i] != '\0' && i < sizeof(path) - 1; i++)
        path[i] = (sound[i] == '\\') ? '/' : sound[i];
    path[i] = '\0';

    file = fopen(path, "rb");
    if (file == NULL)
        return 0;
    if (fread(header, 1, 12, file) != 12 || memcmp(header, "RIFF", 4) != 0 || memcmp(header + 8, "WAVE", 4) != 0) {
        fclose(file);
        return 0;
    }
    while (fread(chunk, 1, 8, file) == 8) {
        size = little(chunk + 4);
        if (memcmp(chunk, "fmt ", 4) == 0 && size >= 16 && fread(format, 1, 16, file) == 16) {
            byteRate = little(format + 8);
            size -= 16;
        } else if (memcmp(chunk, "data", 4) == 0 && byteRate != 0) {
            fprintf(stderr, "PlaySound: %s, %.2f s\n", path, (double)size / byteRate);
            fclose(file);
            return 1;
        }
        fseek(file, size + (size & 1), SEEK_CUR);
    }
    fclose(file);
    return 0;
}
