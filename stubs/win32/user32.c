/* Stand-in for the Windows user32.dll: the window-style, layered-window, hot-key and
 * window-raising calls the program makes. gcc builds it into libuser32.so, which Mono loads for
 * DllImport("user32") and DllImport("user32.dll"). Under Mono's X11 windows these calls have
 * nothing to act on; each does nothing and reports success. */
#include <stdint.h>

int32_t GetWindowLong(void *hWnd, int nIndex)
{
    return 0;
}

/* The previous value: no style was ever set, so 0. */
intptr_t SetWindowLong(void *hWnd, int nIndex, int32_t dwNewLong)
{
    return 0;
}

int SetLayeredWindowAttributes(void *hwnd, int crKey, int bAlpha, int dwFlags)
{
    return 1;
}

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    return 1;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 1;
}

int SetForegroundWindow(void *hWnd)
{
    return 1;
}
