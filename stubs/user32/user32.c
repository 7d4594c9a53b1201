/*
 * Stand-in for Windows' user32.dll under Mono on Linux, built into libuser32.so next to the exe.
 * It holds only the calls the program makes: hot keys register without effect (no WM_HOTKEY
 * arrives), window dragging does nothing, and the foreground window is the whole X screen, so a
 * capture of it takes the real pixels from the display.
 */
#include <stdint.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

/* Xlib, from libX11.so.6 */
extern void *XOpenDisplay(const char *name);
extern int XCloseDisplay(void *display);
extern int XDefaultScreen(void *display);
extern int XDisplayWidth(void *display, int screen);
extern int XDisplayHeight(void *display, int screen);

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk) { return 1; }

int UnregisterHotKey(void *hWnd, int id) { return 1; }

int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }

int ReleaseCapture(void) { return 1; }

void *GetForegroundWindow(void) { return (void *)1; }

int GetWindowRect(void *hWnd, RECT *rect)
{
    void *display = XOpenDisplay(0);
    if (!display)
        return 0;
    int screen = XDefaultScreen(display);
    rect->left = 0;
    rect->top = 0;
    rect->right = XDisplayWidth(display, screen);
    rect->bottom = XDisplayHeight(display, screen);
    XCloseDisplay(display);
    return 1;
}
