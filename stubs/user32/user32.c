/* Stand-in for user32.dll's FindWindow and SetWindowPos, outside code that Linux doesn't have.
 * It finds and places X11 windows through libX11, for setFormPosition (006_IXVOFEN). */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <string.h>

#define HWND_TOPMOST ((Window)-1)
#define SWP_NOSIZE 0x0001
#define SWP_NOMOVE 0x0002
#define SWP_SHOWWINDOW 0x0040

static Display *display(void)
{
    static Display *d;
    if (!d)
        d = XOpenDisplay(NULL);
    return d;
}

/* A window that goes away while it is looked at is skipped, not fatal. */
static int ignore_errors(Display *d, XErrorEvent *e)
{
    (void)d;
    (void)e;
    return 0;
}

static int matches(Display *d, Window w, const char *class_name, const char *window_name)
{
    XTextProperty title;
    int found = 0;
    if (!XGetTextProperty(d, w, &title, XA_WM_NAME) || !title.value)
        return 0;
    if (strcmp((const char *)title.value, window_name) == 0) {
        found = 1;
        if (class_name) {
            XClassHint hint = { NULL, NULL };
            found = XGetClassHint(d, w, &hint) && hint.res_class && strcmp(hint.res_class, class_name) == 0;
            if (hint.res_name)
                XFree(hint.res_name);
            if (hint.res_class)
                XFree(hint.res_class);
        }
    }
    XFree(title.value);
    return found;
}

static Window search(Display *d, Window w, const char *class_name, const char *window_name)
{
    Window root, parent, *children = NULL, found = 0;
    unsigned int i, count = 0;
    if (matches(d, w, class_name, window_name))
        return w;
    if (!XQueryTree(d, w, &root, &parent, &children, &count))
        return 0;
    for (i = 0; i < count && !found; i++)
        found = search(d, children[i], class_name, window_name);
    if (children)
        XFree(children);
    return found;
}

/* The window whose title (WM_NAME) is lpWindowName and, where lpClassName is given, whose
 * WM_CLASS class is lpClassName; 0 where none is. */
void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *d = display();
    Window found;
    int (*old)(Display *, XErrorEvent *);
    if (!d || !lpWindowName)
        return 0;
    old = XSetErrorHandler(ignore_errors);
    found = search(d, DefaultRootWindow(d), lpClassName, lpWindowName);
    XSync(d, False);
    XSetErrorHandler(old);
    return (void *)found;
}

int SetWindowPos(void *hWnd, void *hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags)
{
    Display *d = display();
    Window w = (Window)hWnd;
    if (!d || !w)
        return 0;
    if (!(uFlags & SWP_NOMOVE))
        XMoveWindow(d, w, X, Y);
    if (!(uFlags & SWP_NOSIZE))
        XResizeWindow(d, w, cx, cy);
    if (uFlags & SWP_SHOWWINDOW)
        XMapWindow(d, w);
    if ((Window)hWndInsertAfter == HWND_TOPMOST)
        XRaiseWindow(d, w);
    XFlush(d);
    return 1;
}
