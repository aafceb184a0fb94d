/* Device stand-in for the Windows multimedia API winmm.dll (mciSendStringA), mapped in by a Mono
 * <dllmap> in the program's config. It handles the command strings the message form sends:
 * "open new Type waveaudio Alias recsound", "record recsound", "save recsound <path>",
 * "close <alias>", "open <file> Alias MediaFile" and "play MediaFile". As MCI does, it reads a
 * path up to the next space unless the path is in double quotes. There is no microphone:
 * "save" writes a valid silent WAV file as long as the time spent recording. */
#include <stdio.h>
#include <string.h>
#include <time.h>

#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_UNRECOGNIZED_KEYWORD 259
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define SAMPLE_RATE 8000

static time_t recordStarted;

static void put32(FILE *f, unsigned int v) { fputc(v & 255, f); fputc((v >> 8) & 255, f); fputc((v >> 16) & 255, f); fputc(v >> 24, f); }
static void put16(FILE *f, unsigned int v) { fputc(v & 255, f); fputc((v >> 8) & 255, f); }

/* The program joins folder and file name with '\', so the path is turned into a POSIX one. */
static void posix_path(const char *from, char *to, size_t size)
{
    size_t i;
    for (i = 0; from[i] && i < size - 1; i++)
        to[i] = from[i] == '\\' ? '/' : from[i];
    to[i] = 0;
}

/* Copies the path at the start of from into file, as a POSIX path, and returns what follows it,
 * or NULL when it does not fit. */
static const char *path_argument(const char *from, char *file, size_t size)
{
    const char *end = *from == '"' ? strchr(from + 1, '"') : strchr(from, ' ');
    size_t length;
    if (*from == '"') from++;
    if (end == NULL) end = from + strlen(from);
    length = (size_t)(end - from);
    if (length >= size) return NULL;
    memcpy(file, from, length);
    file[length] = 0;
    posix_path(file, file, size);
    return *end == '"' ? end + 1 : end;
}

static int save_wav(const char *path)
{
    char file[4096];
    unsigned int seconds = (unsigned int)(time(NULL) - recordStarted), samples, i;
    FILE *f;
    const char *rest = path_argument(path, file, sizeof file);
    if (rest == NULL) return MCIERR_FILE_NOT_FOUND;
    if (*rest) return MCIERR_UNRECOGNIZED_KEYWORD;
    if (seconds < 1) seconds = 1;
    samples = seconds * SAMPLE_RATE;
    f = fopen(file, "wb");
    if (!f) return MCIERR_FILE_NOT_FOUND;
    fwrite("RIFF", 1, 4, f); put32(f, 36 + samples);
    fwrite("WAVEfmt ", 1, 8, f); put32(f, 16); put16(f, 1); put16(f, 1);
    put32(f, SAMPLE_RATE); put32(f, SAMPLE_RATE); put16(f, 1); put16(f, 8);
    fwrite("data", 1, 4, f); put32(f, samples);
    for (i = 0; i < samples; i++) fputc(128, f); /* 8-bit silence */
    fclose(f);
    return 0;
}

int mciSendStringA(const char *command, char *returnString, int returnLength, int callback)
{
    char file[4096];
    const char *rest;
    FILE *f;
    if (strncmp(command, "open new ", 9) == 0 || strncmp(command, "record ", 7) == 0)
    {
        recordStarted = time(NULL);
        return 0;
    }
    if (strncmp(command, "save recsound ", 14) == 0)
        return save_wav(command + 14);
    if (strncmp(command, "close ", 6) == 0 || strncmp(command, "play ", 5) == 0)
        return 0;
    if (strncmp(command, "open ", 5) == 0)
    {
        rest = path_argument(command + 5, file, sizeof file);
        if (rest == NULL) return MCIERR_FILE_NOT_FOUND;
        if (strncmp(rest, " Alias ", 7) != 0) return MCIERR_UNRECOGNIZED_KEYWORD;
        f = fopen(file, "rb");
        if (!f) return MCIERR_FILE_NOT_FOUND;
        fclose(f);
        return 0;
    }
    return MCIERR_UNRECOGNIZED_COMMAND;
}
