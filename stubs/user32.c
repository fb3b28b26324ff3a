/*
 * Stand-in for Windows' user32, Linux only: built by src/TorbeVel.csproj into libuser32.so
 * beside TorbeVel.exe, where Mono finds it for the program's [DllImport("user32")] lines.
 * It holds only the calls the program makes: the double-click time and the pointer speed,
 * kept in memory from Windows' defaults (500 ms, speed 10), and the message that tells the
 * driver's control program about a change. It prints one line per call on stderr.
 */
#include <stdio.h>
#include <string.h>
#include <stdint.h>

#define SPI_SETDOUBLECLICKTIME 0x0020
#define SPI_GETMOUSESPEED 0x0070
#define SPI_SETMOUSESPEED 0x0071

static unsigned int double_click_time = 500;
static unsigned int mouse_speed = 10;

unsigned int GetDoubleClickTime(void)
{
    fprintf(stderr, "user32: GetDoubleClickTime -> %u\n", double_click_time);
    return double_click_time;
}

int SetDoubleClickTime(unsigned int time)
{
    fprintf(stderr, "user32: SetDoubleClickTime %u\n", time);
    double_click_time = time ? time : 500;
    return 1;
}

int SystemParametersInfoA(unsigned int action, unsigned int uiParam, void *pvParam, unsigned int winIni)
{
    switch (action) {
    case SPI_SETDOUBLECLICKTIME:
        fprintf(stderr, "user32: SPI_SETDOUBLECLICKTIME %u (flags %u)\n", uiParam, winIni);
        double_click_time = uiParam ? uiParam : 500;
        return 1;
    case SPI_GETMOUSESPEED:
        fprintf(stderr, "user32: SPI_GETMOUSESPEED -> %u\n", mouse_speed);
        *(unsigned int *)pvParam = mouse_speed;
        return 1;
    case SPI_SETMOUSESPEED:
        fprintf(stderr, "user32: SPI_SETMOUSESPEED %u (flags %u)\n", (unsigned int)(uintptr_t)pvParam, winIni);
        if ((uintptr_t)pvParam < 1 || (uintptr_t)pvParam > 20)
            return 0;
        mouse_speed = (unsigned int)(uintptr_t)pvParam;
        return 1;
    }
    fprintf(stderr, "user32: SystemParametersInfo 0x%x not supported\n", action);
    return 0;
}

/* Registered messages share one range, 0xC000 to 0xFFFF, one number per name. */
static char message_names[64][128];
static unsigned int message_count;

unsigned int RegisterWindowMessageA(const char *name)
{
    unsigned int i;
    for (i = 0; i < message_count && strcmp(message_names[i], name) != 0; i++)
        ;
    if (i == message_count && message_count < 64)
        snprintf(message_names[message_count++], sizeof message_names[0], "%s", name);
    fprintf(stderr, "user32: RegisterWindowMessage \"%s\" -> 0x%x\n", name, 0xC000 + i);
    return 0xC000 + i;
}

int PostMessageA(void *hwnd, unsigned int msg, uintptr_t wParam, intptr_t lParam)
{
    fprintf(stderr, "user32: PostMessage hwnd %p msg 0x%x wParam %lu lParam %ld\n", hwnd, msg, (unsigned long)wParam, (long)lParam);
    return 1;
}
