/* Stand-in for Windows' user32 under Mono (mapped by <dllmap dll="user32"> in the programs' configs): the one call
   the program makes, GetWindowRect, answered from the X server. Mono's X11 driver hands a control's client X window
   as its Handle; that window's parent is the control's whole window (border and caption included), whose rectangle
   on the screen is returned, as Windows does. Built by stubs/start-services.sh with gcc against Xlib. */
#include <X11/Xlib.h>

typedef struct { int Left, Top, Right, Bottom; } RECT;

static Display *display;

int GetWindowRect(unsigned long hwnd, RECT *rect)
{
	Window root, parent, *children, child;
	unsigned int count;
	XWindowAttributes attributes;
	int x, y;

	if (!display && !(display = XOpenDisplay(NULL)))
		return 0;
	if (!XQueryTree(display, (Window)hwnd, &root, &parent, &children, &count))
		return 0;
	if (children)
		XFree(children);
	if (parent == root)
		parent = (Window)hwnd;
	if (!XGetWindowAttributes(display, parent, &attributes)
	    || !XTranslateCoordinates(display, parent, root, 0, 0, &x, &y, &child))
		return 0;
	rect->Left = x;
	rect->Top = y;
	rect->Right = x + attributes.width;
	rect->Bottom = y + attributes.height;
	return 1;
}
