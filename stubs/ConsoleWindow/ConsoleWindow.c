/*
 * Stand-in for the Windows console calls of TASimAdapter's Session: kernel32!GetConsoleWindow and
 * user32!ShowWindow. Under Mono, TASimAdapter.exe.config maps both DLLs to this library. A terminal
 * has no console window to show or hide: GetConsoleWindow gives no window (NULL), and ShowWindow
 * reports that the window was not visible before.
 */
#include <stddef.h>

void *GetConsoleWindow(void)
{
    return NULL;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    (void)hWnd;
    (void)nCmdShow;
    return 0;
}
