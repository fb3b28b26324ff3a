/*
 * Stand-in for Windows' winmm MCI video device, Linux only: built by src/TorbeVel.csproj into
 * libwinmm.so beside TorbeVel.exe, where Mono finds it for [DllImport("winmm")].
 * mciSendString keeps each alias's state (opened, playing, stopped) and answers as MCI does:
 * 0 on success, an MCI error number for an alias that was never opened. It decodes and shows
 * no video. It prints one line per command on stderr.
 */
#include <stdio.h>
#include <string.h>

#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_DUPLICATE_ALIAS 289

enum state { CLOSED, OPENED, PLAYING, STOPPED };
static const char *state_names[] = { "closed", "stopped", "playing", "stopped" };

static struct { char alias[128]; enum state state; } devices[64];
static int device_count;

static int find(const char *alias)
{
    for (int i = 0; i < device_count; i++)
        if (strcmp(devices[i].alias, alias) == 0 && devices[i].state != CLOSED)
            return i;
    return -1;
}

static int answer(const char *command, int result)
{
    fprintf(stderr, "winmm: %s -> %d\n", command, result);
    return result;
}

int mciSendStringA(const char *command, char *ret, unsigned int ret_len, void *callback)
{
    char verb[32] = "", alias[128] = "", *at;
    int d;

    if (ret && ret_len)
        ret[0] = 0;
    sscanf(command, "%31s %127s", verb, alias);
    if (strcmp(verb, "open") == 0) {
        at = strstr(command, " alias ");
        if (at)
            sscanf(at + 7, "%127s", alias);
        if (find(alias) >= 0)
            return answer(command, MCIERR_DUPLICATE_ALIAS);
        if (device_count == 64)
            return answer(command, MCIERR_INVALID_DEVICE_NAME);
        snprintf(devices[device_count].alias, sizeof devices[0].alias, "%s", alias);
        devices[device_count++].state = OPENED;
        return answer(command, 0);
    }
    d = find(alias);
    if (d < 0)
        return answer(command, MCIERR_INVALID_DEVICE_NAME);
    if (strcmp(verb, "play") == 0)
        devices[d].state = PLAYING;
    else if (strcmp(verb, "stop") == 0)
        devices[d].state = STOPPED;
    else if (strcmp(verb, "close") == 0)
        devices[d].state = CLOSED;
    else if (strcmp(verb, "status") == 0 && strstr(command, " mode") && ret)
        snprintf(ret, ret_len, "%s", state_names[devices[d].state]);
    else if (strcmp(verb, "put") != 0)
        return answer(command, MCIERR_UNRECOGNIZED_COMMAND);
    return answer(command, 0);
}
