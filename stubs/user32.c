/* Stand-in for Windows' user32 under Mono on Linux: only the calls the program makes.
 * RegisterWindowMessage gives the same id in 0xC000-0xFFFF for the same name in every process;
 * PostMessage and FlashWindow return 0, since no other program's window or taskbar is reached. */
#include <stdint.h>

int RegisterWindowMessage(const char *nimi)
{
    /* FNV-1a over the name, folded into the registered-message range */
    uint32_t h = 2166136261u;
    for (; *nimi; nimi++) h = (h ^ (unsigned char)*nimi) * 16777619u;
    return 0xC000 + (int)(h % 0x4000);
}

int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 0;
}

int FlashWindow(void *hwnd, int invert)
{
    return 0;
}
